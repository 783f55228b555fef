/*
 * A payment-mode row: a label docked to the left and a TalsavelTxt text box filling the rest. Its
 * designer-visible properties read and write straight through to the two children, so the children
 * hold all the state and there are no backing fields. Clicks and mouse presses on the label are
 * raised again as the panel's own events, so one handler on the panel covers the label too. Events
 * from the text box are not forwarded.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControlTALSAVEL
{
    /// <summary>
    /// 付款方式面板：名称标签加金额文本框
    /// </summary>
    public class TalsavelPayModePnl : UserControl
    {
        /// <summary>
        /// 付款方式名称
        /// </summary>
        public TalsavelLbl Lbl_PayMode;
        /// <summary>
        /// 金额/备注输入框
        /// </summary>
        public TalsavelTxt Txt_PayMode;

        public TalsavelPayModePnl()
        {
            // SupportsTransparentBackColor has to be on before BackColor is set to Transparent
            // below, because a control without it rejects a transparent back color with an
            // exception.
            SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();//更新器件
            this.DoubleBuffered = true;//取消闪
            this.BackColor = Color.Transparent;
            this.Size = new Size(228, 26);

            Lbl_PayMode = new TalsavelLbl();
            Lbl_PayMode.Dock = DockStyle.Left;
            // With AutoSize on, the label's width follows its text, and the text box gets whatever
            // is left of the 228-pixel width.
            Lbl_PayMode.AutoSize = true;
            Lbl_PayMode.TextAlign = ContentAlignment.MiddleLeft;
            Txt_PayMode = new TalsavelTxt();
            Txt_PayMode.Dock = DockStyle.Fill;
            // 点标签等于点面板
            Lbl_PayMode.Click += delegate(object sender, EventArgs e) { OnClick(e); };
            Lbl_PayMode.MouseDown += delegate(object sender, MouseEventArgs e) { OnMouseDown(e); };
            // The text box is added first on purpose: WinForms docks the last-added control first,
            // so the label claims its left strip and the Fill box then takes the remainder.
            // Reversing the two adds would give the whole area to the box before the label is
            // placed.
            this.Controls.Add(Txt_PayMode);
            this.Controls.Add(Lbl_PayMode);
        }

        /// <summary>
        /// 标签文字
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        public string LblRemark
        {
            get { return Lbl_PayMode.Text; }
            set { Lbl_PayMode.Text = value; }
        }

        /// <summary>
        /// 标签颜色
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        public Color LblRemarkColor
        {
            get { return Lbl_PayMode.ForeColor; }
            set { Lbl_PayMode.ForeColor = value; }
        }

        /// <summary>
        /// 文本框内容
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        public string TextRemark
        {
            get { return Txt_PayMode.Text; }
            set { Txt_PayMode.Text = value; }
        }

        /// <summary>
        /// 文本框文字颜色
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        public Color TextRemarkColor
        {
            get { return Txt_PayMode.ForeColor; }
            set { Txt_PayMode.ForeColor = value; }
        }

        /// <summary>
        /// 文本框水印提示
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        public string TextEmptyTextTip
        {
            get { return Txt_PayMode.EmptyTextTip; }
            set { Txt_PayMode.EmptyTextTip = value; }
        }

        /// <summary>
        /// 文本框最大长度
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        public int TextMaxLength
        {
            get { return Txt_PayMode.MaxLength; }
            // Passes straight to TextBox.MaxLength, which throws for a negative value.
            set { Txt_PayMode.MaxLength = value; }
        }
    }
}
