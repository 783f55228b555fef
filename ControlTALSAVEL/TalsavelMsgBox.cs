/*
 * Builds a small modal dialog in code for each call, with an optional system icon, a message
 * label, and either OK alone or OK plus Cancel. It returns the DialogResult of the button that
 * closed it. The form is disposed when Show returns. The shorter overloads fill in OK-only buttons
 * or a null owner.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ControlTALSAVEL
{
    /// <summary>
    /// 消息框图标
    /// </summary>
    public enum TalsavelMsgBoxIcon
    {
        None,
        Information,
        Question,
        Warning,
        Error
    }

    /// <summary>
    /// 消息框按钮
    /// </summary>
    public enum TalsavelMsgBoxButtons
    {
        OK,
        OKCancel
    }

    /// <summary>
    /// 消息框，返回DialogResult.OK或DialogResult.Cancel
    /// </summary>
    public static class TalsavelMsgBox
    {
        public static DialogResult Show(IWin32Window owner, string text, string caption, TalsavelMsgBoxIcon icon, TalsavelMsgBoxButtons buttons)
        {
            using (Form frm = new Form())
            {
                frm.Text = caption;
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                // With no owner there is no parent to centre on, so the dialog centres on the
                // screen.
                frm.StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
                frm.MinimizeBox = false;
                frm.MaximizeBox = false;
                frm.ShowInTaskbar = false;
                // TopMost keeps the box above other windows even without an owner.
                frm.TopMost = true;
                frm.Font = new Font("微软雅黑", 9F);
                frm.ClientSize = new Size(320, 140);

                int left = 12;
                Icon sysIcon = GetIcon(icon);
                if (sysIcon != null)
                {
                    PictureBox pic = new PictureBox();
                    pic.Image = sysIcon.ToBitmap();
                    pic.SizeMode = PictureBoxSizeMode.CenterImage;
                    pic.Location = new Point(12, 20);
                    pic.Size = new Size(40, 40);
                    frm.Controls.Add(pic);
                    // The icon takes the first 60 pixels, so the label shifts from x=12 to x=60
                    // and narrows from 296 to 248 pixels.
                    left = 60;
                }
                Label lbl = new Label();
                lbl.Text = text;
                lbl.Location = new Point(left, 12);
                lbl.Size = new Size(frm.ClientSize.Width - left - 12, 80);
                lbl.TextAlign = ContentAlignment.MiddleLeft;
                frm.Controls.Add(lbl);

                Button btnOK = new Button();
                btnOK.Text = "确定";
                btnOK.DialogResult = DialogResult.OK;
                btnOK.Size = new Size(80, 28);
                frm.Controls.Add(btnOK);
                frm.AcceptButton = btnOK;
                // With two buttons, Cancel sits at x=228 and OK moves left to x=140; Esc maps to
                // Cancel.
                if (buttons == TalsavelMsgBoxButtons.OKCancel)
                {
                    Button btnCancel = new Button();
                    btnCancel.Text = "取消";
                    btnCancel.DialogResult = DialogResult.Cancel;
                    btnCancel.Size = new Size(80, 28);
                    btnCancel.Location = new Point(frm.ClientSize.Width - 92, 102);
                    frm.Controls.Add(btnCancel);
                    frm.CancelButton = btnCancel;
                    btnOK.Location = new Point(frm.ClientSize.Width - 180, 102);
                }
                else
                {
                    // In OK-only mode, OK is also the cancel button, so Esc closes the box and
                    // returns OK.
                    frm.CancelButton = btnOK;
                    btnOK.Location = new Point(frm.ClientSize.Width - 92, 102);
                }
                // 关闭按钮关掉的窗体返回Cancel
                return frm.ShowDialog(owner);
            }
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, TalsavelMsgBoxIcon icon)
        {
            return Show(owner, text, caption, icon, TalsavelMsgBoxButtons.OK);
        }

        public static DialogResult Show(string text, string caption, TalsavelMsgBoxIcon icon, TalsavelMsgBoxButtons buttons)
        {
            return Show(null, text, caption, icon, buttons);
        }

        /// <summary>
        /// None, or any value not listed, yields null, which skips the picture box.
        /// </summary>
        private static Icon GetIcon(TalsavelMsgBoxIcon icon)
        {
            switch (icon)
            {
                case TalsavelMsgBoxIcon.Information: return SystemIcons.Information;
                case TalsavelMsgBoxIcon.Question: return SystemIcons.Question;
                case TalsavelMsgBoxIcon.Warning: return SystemIcons.Warning;
                case TalsavelMsgBoxIcon.Error: return SystemIcons.Error;
                default: return null;
            }
        }
    }
}
