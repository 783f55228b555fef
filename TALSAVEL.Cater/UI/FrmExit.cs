/*
 * Shows a borderless, topmost password prompt with an on-screen keypad made of plain panels.
 * Pressing a panel gives it a sunken border. Releasing it turns the panel's name into a key code,
 * and keybd_event sends that key press to whichever control has keyboard focus. OK sets the dialog
 * result to OK, and Cancel or Escape closes the form. Nothing here compares the entered text;
 * Txt_PassWord is public, so code outside the form can read it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ControlTALSAVEL;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.Common;

namespace TALSAVEL.Cater.UI
{
    /// <summary>
    /// 退出系统
    /// </summary>
    public class FrmExit : System.Windows.Forms.Form
    {
        private TalsavelImgBtn IBtn_Ok;
        private TalsavelImgBtn IBtn_Cancel;
        private TalsavelPnl cpl9;
        private TalsavelPnl cpl0;
        private TalsavelPnl cplDel;
        private TalsavelPnl cpl8;
        private TalsavelPnl cpl7;
        private TalsavelPnl cpl3;
        private TalsavelPnl cpl6;
        private TalsavelPnl cpl2;
        private TalsavelPnl cpl1;
        private TalsavelPnl cpl5;
        private TalsavelPnl cpl4;
        /// <summary>
        /// Public so code outside the form can read the typed password once the dialog returns.
        /// </summary>
        public TalsavelTxt Txt_PassWord;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 退出系统
        /// </summary>
        public FrmExit()
        {
            InitializeComponent();
            // Keeps the prompt above the other windows of the program while it is open.
            this.TopMost = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.IBtn_Ok = new TalsavelImgBtn();
            this.IBtn_Cancel = new TalsavelImgBtn();
            this.Txt_PassWord = new TalsavelTxt();
            this.cpl9 = new TalsavelPnl();
            this.cpl0 = new TalsavelPnl();
            this.cplDel = new TalsavelPnl();
            this.cpl8 = new TalsavelPnl();
            this.cpl7 = new TalsavelPnl();
            this.cpl3 = new TalsavelPnl();
            this.cpl6 = new TalsavelPnl();
            this.cpl2 = new TalsavelPnl();
            this.cpl1 = new TalsavelPnl();
            this.cpl5 = new TalsavelPnl();
            this.cpl4 = new TalsavelPnl();
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_Ok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_Cancel)).BeginInit();
            this.SuspendLayout();
            // 
            // IBtn_Ok
            // 
            this.IBtn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.IBtn_Ok.DownImage = null;
            this.IBtn_Ok.HoverImage = null;
            this.IBtn_Ok.Location = new System.Drawing.Point(41, 254);
            this.IBtn_Ok.Name = "IBtn_Ok";
            this.IBtn_Ok.NormalImage = null;
            this.IBtn_Ok.Size = new System.Drawing.Size(75, 46);
            this.IBtn_Ok.TabIndex = 0;
            this.IBtn_Ok.TabStop = false;
            this.IBtn_Ok.ToolTipText = null;
            this.IBtn_Ok.Click += new System.EventHandler(this.IBtn_Ok_Click);
            // 
            // IBtn_Cancel
            // 
            this.IBtn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.IBtn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IBtn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.IBtn_Cancel.DownImage = null;
            this.IBtn_Cancel.HoverImage = null;
            this.IBtn_Cancel.Location = new System.Drawing.Point(123, 254);
            this.IBtn_Cancel.Name = "IBtn_Cancel";
            this.IBtn_Cancel.NormalImage = null;
            this.IBtn_Cancel.Size = new System.Drawing.Size(75, 46);
            this.IBtn_Cancel.TabIndex = 1;
            this.IBtn_Cancel.TabStop = false;
            this.IBtn_Cancel.ToolTipText = null;
            this.IBtn_Cancel.Click += new System.EventHandler(this.IBtn_Cancel_Click);
            // 
            // Txt_PassWord
            // 
            this.Txt_PassWord.BackColor = System.Drawing.Color.FromArgb(140, 140, 152);
            this.Txt_PassWord.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Txt_PassWord.EmptyTextTip = "请输入密码";
            this.Txt_PassWord.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.Txt_PassWord.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Txt_PassWord.Location = new System.Drawing.Point(62, 19);
            this.Txt_PassWord.Name = "Txt_PassWord";
            this.Txt_PassWord.PasswordChar = '*';
            this.Txt_PassWord.Size = new System.Drawing.Size(174, 26);
            this.Txt_PassWord.TabIndex = 2;
            this.Txt_PassWord.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Txt_PassWord_KeyUp);
            // 
            // cpl9
            // 
            this.cpl9.BackColor = System.Drawing.Color.Transparent;
            this.cpl9.Location = new System.Drawing.Point(168, 154);
            this.cpl9.Name = "cpl9";
            this.cpl9.Size = new System.Drawing.Size(68, 38);
            this.cpl9.TabIndex = 32;
            // 
            // cpl0
            // 
            this.cpl0.BackColor = System.Drawing.Color.Transparent;
            this.cpl0.Location = new System.Drawing.Point(8, 201);
            this.cpl0.Name = "cpl0";
            this.cpl0.Size = new System.Drawing.Size(68, 38);
            this.cpl0.TabIndex = 23;
            // 
            // cplDel
            // 
            this.cplDel.BackColor = System.Drawing.Color.Transparent;
            this.cplDel.Location = new System.Drawing.Point(88, 201);
            this.cplDel.Name = "cplDel";
            this.cplDel.Size = new System.Drawing.Size(148, 38);
            this.cplDel.TabIndex = 25;
            // 
            // cpl8
            // 
            this.cpl8.BackColor = System.Drawing.Color.Transparent;
            this.cpl8.Location = new System.Drawing.Point(88, 154);
            this.cpl8.Name = "cpl8";
            this.cpl8.Size = new System.Drawing.Size(68, 38);
            this.cpl8.TabIndex = 31;
            // 
            // cpl7
            // 
            this.cpl7.BackColor = System.Drawing.Color.Transparent;
            this.cpl7.Location = new System.Drawing.Point(8, 154);
            this.cpl7.Name = "cpl7";
            this.cpl7.Size = new System.Drawing.Size(68, 38);
            this.cpl7.TabIndex = 30;
            // 
            // cpl3
            // 
            this.cpl3.BackColor = System.Drawing.Color.Transparent;
            this.cpl3.Location = new System.Drawing.Point(168, 58);
            this.cpl3.Name = "cpl3";
            this.cpl3.Size = new System.Drawing.Size(68, 38);
            this.cpl3.TabIndex = 29;
            // 
            // cpl6
            // 
            this.cpl6.BackColor = System.Drawing.Color.Transparent;
            this.cpl6.Location = new System.Drawing.Point(168, 106);
            this.cpl6.Name = "cpl6";
            this.cpl6.Size = new System.Drawing.Size(68, 38);
            this.cpl6.TabIndex = 28;
            // 
            // cpl2
            // 
            this.cpl2.BackColor = System.Drawing.Color.Transparent;
            this.cpl2.Location = new System.Drawing.Point(88, 58);
            this.cpl2.Name = "cpl2";
            this.cpl2.Size = new System.Drawing.Size(68, 38);
            this.cpl2.TabIndex = 27;
            // 
            // cpl1
            // 
            this.cpl1.BackColor = System.Drawing.Color.Transparent;
            this.cpl1.Location = new System.Drawing.Point(8, 58);
            this.cpl1.Name = "cpl1";
            this.cpl1.Size = new System.Drawing.Size(68, 38);
            this.cpl1.TabIndex = 22;
            // 
            // cpl5
            // 
            this.cpl5.BackColor = System.Drawing.Color.Transparent;
            this.cpl5.Location = new System.Drawing.Point(88, 106);
            this.cpl5.Name = "cpl5";
            this.cpl5.Size = new System.Drawing.Size(68, 38);
            this.cpl5.TabIndex = 26;
            // 
            // cpl4
            // 
            this.cpl4.BackColor = System.Drawing.Color.Transparent;
            this.cpl4.Location = new System.Drawing.Point(8, 106);
            this.cpl4.Name = "cpl4";
            this.cpl4.Size = new System.Drawing.Size(68, 38);
            this.cpl4.TabIndex = 24;
            // 
            // FrmExit
            // 
            this.AcceptButton = this.IBtn_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::TALSAVEL.Cater.Properties.Resources.close_bg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.IBtn_Cancel;
            this.ClientSize = new System.Drawing.Size(243, 317);
            this.Controls.Add(this.cpl9);
            this.Controls.Add(this.cpl0);
            this.Controls.Add(this.cplDel);
            this.Controls.Add(this.cpl8);
            this.Controls.Add(this.cpl7);
            this.Controls.Add(this.cpl3);
            this.Controls.Add(this.cpl6);
            this.Controls.Add(this.cpl2);
            this.Controls.Add(this.cpl1);
            this.Controls.Add(this.cpl5);
            this.Controls.Add(this.cpl4);
            this.Controls.Add(this.Txt_PassWord);
            this.Controls.Add(this.IBtn_Cancel);
            this.Controls.Add(this.IBtn_Ok);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmExit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "密码验证";
            this.Load += new System.EventHandler(this.FrmExit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_Ok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IBtn_Cancel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        ///退出系统
        /// </summary>
        private void FrmExit_Load(object sender, System.EventArgs e)
        {
            #region

            // All eleven keypad panels share the same three handlers, and each handler finds its
            // panel through sender.
            cpl0.MouseDown += new MouseEventHandler(KeyMouseDown);
            cpl1.MouseDown += new MouseEventHandler(KeyMouseDown);
            cpl2.MouseDown += new MouseEventHandler(KeyMouseDown);
            cpl3.MouseDown += new MouseEventHandler(KeyMouseDown);
            cpl4.MouseDown += new MouseEventHandler(KeyMouseDown);
            cpl5.MouseDown += new MouseEventHandler(KeyMouseDown);
            cpl6.MouseDown += new MouseEventHandler(KeyMouseDown);
            cpl7.MouseDown += new MouseEventHandler(KeyMouseDown);
            cpl8.MouseDown += new MouseEventHandler(KeyMouseDown);
            cpl9.MouseDown += new MouseEventHandler(KeyMouseDown);
            cplDel.MouseDown += new MouseEventHandler(KeyMouseDown);

            cpl0.MouseLeave += new EventHandler(KeyMouseLeave);
            cpl1.MouseLeave += new EventHandler(KeyMouseLeave);
            cpl2.MouseLeave += new EventHandler(KeyMouseLeave);
            cpl3.MouseLeave += new EventHandler(KeyMouseLeave);
            cpl4.MouseLeave += new EventHandler(KeyMouseLeave);
            cpl5.MouseLeave += new EventHandler(KeyMouseLeave);
            cpl6.MouseLeave += new EventHandler(KeyMouseLeave);
            cpl7.MouseLeave += new EventHandler(KeyMouseLeave);
            cpl8.MouseLeave += new EventHandler(KeyMouseLeave);
            cpl9.MouseLeave += new EventHandler(KeyMouseLeave);
            cplDel.MouseLeave += new EventHandler(KeyMouseLeave);

            cpl0.MouseUp += new MouseEventHandler(KeyMouseUp);
            cpl1.MouseUp += new MouseEventHandler(KeyMouseUp);
            cpl2.MouseUp += new MouseEventHandler(KeyMouseUp);
            cpl3.MouseUp += new MouseEventHandler(KeyMouseUp);
            cpl4.MouseUp += new MouseEventHandler(KeyMouseUp);
            cpl5.MouseUp += new MouseEventHandler(KeyMouseUp);
            cpl6.MouseUp += new MouseEventHandler(KeyMouseUp);
            cpl7.MouseUp += new MouseEventHandler(KeyMouseUp);
            cpl8.MouseUp += new MouseEventHandler(KeyMouseUp);
            cpl9.MouseUp += new MouseEventHandler(KeyMouseUp);
            cplDel.MouseUp += new MouseEventHandler(KeyMouseUp);
            #endregion
        }


        private void Txt_PassWord_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Escape also closes the form through CancelButton; this handler covers the key when
            // it reaches the text box as a KeyUp.
            if (e.KeyCode.Equals(Keys.Escape))
                this.IBtn_Cancel_Click(null, null);
        }

        private void IBtn_Cancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void IBtn_Ok_Click(object sender, System.EventArgs e)
        {
            // Setting DialogResult on a form shown with ShowDialog hides it and returns OK to the
            // caller.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        #region 拟态键盘
        private void KeyMouseDown(object sender, MouseEventArgs e)//标签选中效果
        {
            TalsavelPnl pnl = (sender as TalsavelPnl);
            // Fixed3D gives a pressed look that lasts until the mouse is released or leaves the
            // panel.
            pnl.BorderStyle = BorderStyle.Fixed3D;
        }

        private void KeyMouseLeave(object sender, EventArgs e)
        {
            TalsavelPnl pnl = (sender as TalsavelPnl);
            // Restores the flat border when the pointer is dragged off a pressed key, so the key
            // does not stay sunken.
            pnl.BorderStyle = BorderStyle.None;
        }

        private void pbxLogin_MouseUp(object sender, MouseEventArgs e)
        {
            TalsavelPnl pnl = (sender as TalsavelPnl);
            pnl.BorderStyle = BorderStyle.None;
        }

        private void pbxEscap_MouseUp(object sender, MouseEventArgs e)
        {
            TalsavelPnl pnl = (sender as TalsavelPnl);
            pnl.BorderStyle = BorderStyle.None;
        }

        private void KeyMouseUp(object sender, EventArgs e)//标签鼠标弹起
        {
            TalsavelPnl pnl = (sender as TalsavelPnl);
            pnl.BorderStyle = BorderStyle.None;
            // The key name is taken from the panel name after its three-letter prefix: "cpl7"
            // gives "7", and "cplDel" gives "Del", which becomes "DEL" and maps to 8. Renaming a
            // panel changes the key it sends.
            string name = pnl.Name.Trim().Substring(3);
            // The synthesized key goes to the control that has focus, not to the panel itself.
            this.KeyPress(this.ConvertToKeyByte(name.ToUpper()));
        }

        /// <summary>
        /// A single digit or capital letter returns its own character code, which equals its
        /// virtual-key code: "7" gives 55 and "A" gives 65. The listed longer names map to fixed
        /// codes, and anything else returns 0.
        /// </summary>
        public byte ConvertToKeyByte(string keystring)
        {
            char[] ch = keystring.ToCharArray();
            if (ch.Length == 1)
            {
                if (ch[0] >= '0' && ch[0] <= '9') return Convert.ToByte((48) + Convert.ToByte(ch[0]) - 48);
                if (ch[0] >= 'A' && ch[0] <= 'Z') return Convert.ToByte(65 + Convert.ToByte(ch[0]) - 65);
            }
            else
            {
                if (keystring.Equals("ETR")) return 13;
                if (keystring.Equals("MINUS")) return 109;
                if (keystring.Equals("SPACE")) return 32;
                if (keystring.Equals("DOT")) return 110;
                if (keystring.Equals("DEL")) return 8;
                if (keystring.Equals("CAPITAL")) return 20;
                if (keystring.Equals("ARROWL")) return 37;
                if (keystring.Equals("ARROWR")) return 39;
            }
            return 0;
        }

        #endregion
        #region 外链

        // constants

        private const int KEYEVENTF_EXTENDEDKEY = 1;
        /// <summary>
        /// Flag passed to keybd_event to mark a key release instead of a press.
        /// </summary>
        private const int KEYEVENTF_KEYUP = 2;

        /// <summary>
        /// Win32 call that injects a key event into the system input stream, as if typed on the
        /// physical keyboard.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto,
               CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern void keybd_event(byte key, byte scan, int flags, int extraInfo);

        #endregion

        #region 外部事件

        public void KeyDown(Keys key)
        {
            // The Keys overloads convert through ParseKey and then reuse the byte overloads.
            KeyDown(ParseKey(key));
        }
        public void KeyUp(Keys key)
        {
            KeyUp(ParseKey(key));
        }
        public void KeyPress(Keys key)
        {
            // A press is sent before its release; without the release the key would stay logically
            // held down.
            KeyDown(key);
            KeyUp(key);
        }

        public void KeyDown(byte key)
        {
            keybd_event(key, 0, 0, 0);

        }
        public void KeyUp(byte key)
        {
            keybd_event(key, 0, KEYEVENTF_KEYUP, 0);
        }
        public void KeyPress(byte key)
        {
            KeyDown(key);
            KeyUp(key);
        }

        /// <summary>
        /// Keys.Alt, Keys.Control and Keys.Shift are modifier flags whose values do not fit in a
        /// byte, so they are mapped to the codes 18, 17 and 16. Any other value is cast to byte,
        /// which keeps only its low eight bits.
        /// </summary>
        private byte ParseKey(Keys key)
        {
            switch (key)
            {
                case Keys.Alt:
                    return 18;
                case Keys.Control:
                    return 17;
                case Keys.Shift:
                    return 16;
                default:
                    return (byte)key;
            }
        }


        #endregion
    }
}
