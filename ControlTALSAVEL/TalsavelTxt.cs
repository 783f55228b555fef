/*
 * A text box with a placeholder: after the native control paints, the hint is drawn over the empty
 * box in its own color. The hint is never put into Text, so an empty box still returns an empty
 * string. The hint setters and every text change invalidate, so the hint appears when the box
 * empties and is wiped once typing starts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControlTALSAVEL
{
    /// <summary>
    /// 带水印提示的文本框
    /// </summary>
    public class TalsavelTxt : TextBox
    {
        /// <summary>
        /// Win32 paint message id, matched in WndProc.
        /// </summary>
        private const int WM_PAINT = 0x000F;

        private string _emptyTextTip = "";
        /// <summary>
        /// 文本为空时显示的提示文字，只画在框内，不放进Text
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        [DefaultValue(typeof(string), "")]
        [Description("文本为空时显示的提示文字")]
        public string EmptyTextTip
        {
            get { return _emptyTextTip; }
            set
            {
                // Null is stored as an empty string, so the Length test in WndProc needs no null
                // check.
                _emptyTextTip = value ?? "";
                this.Invalidate();
            }
        }

        private Color _emptyTextTipColor = Color.DarkGray;
        /// <summary>
        /// 提示文字颜色
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        [DefaultValue(typeof(Color), "DarkGray")]
        [Description("提示文字颜色")]
        public Color EmptyTextTipColor
        {
            get { return _emptyTextTipColor; }
            set
            {
                _emptyTextTipColor = value;
                this.Invalidate();
            }
        }

        protected override void WndProc(ref Message m)
        {
            // The base call runs first so the native paint is finished; drawing before it would be
            // painted over.
            base.WndProc(ref m);
            // 文本框自己画完后，在空框上补画提示文字
            if (m.Msg == WM_PAINT && this.Text.Length == 0 && _emptyTextTip.Length > 0)
            {
                using (Graphics g = Graphics.FromHwnd(this.Handle))
                {
                    // Multiline boxes keep the hint at the top, while single-line ones center it
                    // vertically. Left alignment adds no flag because left is the default.
                    TextFormatFlags flags = this.Multiline ? TextFormatFlags.NoPadding : TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding;
                    if (this.TextAlign == HorizontalAlignment.Center) flags |= TextFormatFlags.HorizontalCenter;
                    else if (this.TextAlign == HorizontalAlignment.Right) flags |= TextFormatFlags.Right;
                    Rectangle rect = this.ClientRectangle;
                    // Shrinks the area by one pixel on each side: a 100-pixel-wide box draws the
                    // hint from x 1 across 98 pixels.
                    rect.Inflate(-1, 0);
                    TextRenderer.DrawText(g, _emptyTextTip, this.Font, rect, _emptyTextTipColor, flags);
                }
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            this.Invalidate();
        }
    }
}
