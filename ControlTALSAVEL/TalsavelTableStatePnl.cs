/*
 * A legend entry for a table state that paints a colored square with a text to its right. Both
 * values live in private fields whose setters invalidate, so the next paint shows the change.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControlTALSAVEL
{
    /// <summary>
    /// 桌台状态图例：颜色块加文字
    /// </summary>
    public class TalsavelTableStatePnl : UserControl
    {
        public TalsavelTableStatePnl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();//更新器件
            this.DoubleBuffered = true;//取消闪
            this.BackColor = Color.Transparent;
            this.Font = new Font("微软雅黑", 9F);
        }

        private Color _tableStateColor = Color.White;
        /// <summary>
        /// 状态颜色
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        public Color TableStateColor
        {
            get { return _tableStateColor; }
            set { _tableStateColor = value; this.Invalidate(); }
        }

        private string _tableStateTxt = "";
        /// <summary>
        /// 状态文字，如“空台:12”
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        [DefaultValue(typeof(string), "")]
        public string TableStateTxt
        {
            get { return _tableStateTxt; }
            // A null text is stored as an empty string, so OnPaint never receives null.
            set { _tableStateTxt = value ?? ""; this.Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The square is the control height less 2 pixels at top and bottom: at height 24 it is
            // 20 by 20, drawn at (2,2).
            int side = this.Height - 4;
            Rectangle swatch = new Rectangle(2, 2, side, side);
            using (SolidBrush brush = new SolidBrush(_tableStateColor))
            {
                e.Graphics.FillRectangle(brush, swatch);
            }
            // The gray outline goes on after the fill so it sits on top; DrawRectangle reaches one
            // pixel past the width, ending at x 22 in that example.
            e.Graphics.DrawRectangle(Pens.Gray, swatch);
            // The text starts 4 pixels after the square's edge, at x 26 for height 24, and keeps
            // the remaining width and the full height so it can be centered vertically.
            Rectangle text = new Rectangle(side + 6, 0, this.Width - side - 6, this.Height);
            TextRenderer.DrawText(e.Graphics, _tableStateTxt, this.Font, text, this.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }
}
