/*
 * PictureBox that behaves as an image button: it swaps its Image between the normal, hover and
 * pressed pictures as mouse events arrive, and draws Text centred over whichever picture is
 * showing. It implements IButtonControl so a form can use it as AcceptButton or CancelButton, with
 * Enter or Esc reaching PerformClick. NormalImage is the image restored after leave and release. A
 * null hover or pressed image leaves the current picture in place.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControlTALSAVEL
{
    /// <summary>
    /// 图片按钮：常态、悬停、按下三张图，文字画在图上
    /// </summary>
    public class TalsavelImgBtn : PictureBox, IButtonControl
    {
        private ToolTip toolTip;

        public TalsavelImgBtn()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();//更新器件
            this.DoubleBuffered = true;//取消闪
            this.BackColor = Color.Transparent;
        }

        private Image _normalImage;
        /// <summary>
        /// 常态图片
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        [Description("常态图片")]
        public Image NormalImage
        {
            get { return _normalImage; }
            set
            {
                // Setting the normal image also shows it immediately, so it doubles as the initial
                // Image.
                _normalImage = value;
                this.Image = value;
            }
        }

        /// <summary>
        /// 鼠标悬停图片，为空时不变
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        [Description("鼠标悬停图片")]
        public Image HoverImage { get; set; }

        /// <summary>
        /// 鼠标按下图片，为空时不变
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        [Description("鼠标按下图片")]
        public Image DownImage { get; set; }

        private string _toolTipText;
        /// <summary>
        /// 提示文字
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        [Description("提示文字")]
        public string ToolTipText
        {
            get { return _toolTipText; }
            set
            {
                _toolTipText = value;
                // 只有设了提示文字才建ToolTip
                if (toolTip == null && !string.IsNullOrEmpty(value)) toolTip = new ToolTip();
                if (toolTip != null) toolTip.SetToolTip(this, value);
            }
        }

        /// <summary>
        /// 按钮的对话框结果，只保存，由单击处理程序自己关闭窗体
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        [DefaultValue(typeof(DialogResult), "None")]
        public DialogResult DialogResult { get; set; }

        /// <summary>
        /// Left empty, so the button shows no default-button highlight when a form makes it its
        /// AcceptButton.
        /// </summary>
        public void NotifyDefault(bool value)
        {
        }

        /// <summary>
        /// 窗体的AcceptButton/CancelButton（回车、Esc）从这里引发Click
        /// </summary>
        public void PerformClick()
        {
            // Hidden or disabled buttons ignore keyboard activation. OnClick raises Click just as
            // a mouse click would.
            if (this.Visible && this.Enabled)
            {
                this.OnClick(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Overriding Text and Font with Invalidate makes the PictureBox repaint the caption right
        /// away.
        /// </summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                this.Invalidate();
            }
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public override Font Font
        {
            get { return base.Font; }
            set
            {
                base.Font = value;
                this.Invalidate();
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (HoverImage != null) this.Image = HoverImage;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (_normalImage != null) this.Image = _normalImage;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (DownImage != null) this.Image = DownImage;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Release returns to the normal image, not the hover one, even while the pointer is
            // still over the button.
            if (_normalImage != null) this.Image = _normalImage;
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // base.OnPaint draws the current Image first, so the caption lands above it.
            base.OnPaint(pe);
            // 文字居中画在图片之上
            if (!string.IsNullOrEmpty(this.Text))
            {
                TextRenderer.DrawText(pe.Graphics, this.Text, this.Font, this.ClientRectangle, this.ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the ToolTip only if one was created.
            if (disposing && toolTip != null) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
