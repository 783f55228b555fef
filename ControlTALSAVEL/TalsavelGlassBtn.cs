/*
 * PictureBox that acts as a flat button: the base draws its image, a translucent white layer is
 * added while the pointer is over it, and Text is drawn centred on top. The hover flag set by the
 * mouse enter and leave handlers drives the overlay. The Text and Font overrides invalidate the
 * control so changes repaint at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControlTALSAVEL
{
    /// <summary>
    /// 玻璃按钮：图片上画文字，鼠标悬停时加一层高光
    /// </summary>
    public class TalsavelGlassBtn : PictureBox
    {
        private ToolTip toolTip;
        private bool hover;

        public TalsavelGlassBtn()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();//更新器件
            this.DoubleBuffered = true;//取消闪
            this.BackColor = Color.Transparent;
        }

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
        /// 按钮的对话框结果
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        [DefaultValue(typeof(DialogResult), "None")]
        public DialogResult DialogResult { get; set; }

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
            hover = true;
            this.Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hover = false;
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (hover)
            {
                // Alpha 60 of 255 lightens the image by roughly a quarter. The overlay is painted
                // before the text so the caption is not washed out.
                using (SolidBrush glass = new SolidBrush(Color.FromArgb(60, Color.White)))
                {
                    pe.Graphics.FillRectangle(glass, this.ClientRectangle);
                }
            }
            if (!string.IsNullOrEmpty(this.Text))
            {
                // WordBreak lets long captions wrap inside the client area while staying centred
                // both ways.
                TextRenderer.DrawText(pe.Graphics, this.Text, this.Font, this.ClientRectangle, this.ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The lazily created ToolTip is disposed only if it was ever made.
            if (disposing && toolTip != null) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
