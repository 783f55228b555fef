/*
 * Scales every nested child of a container in proportion to a size change. SetTag must run first:
 * it walks the control tree and records each control's bounds and font size in a dictionary keyed
 * by the control. ControlResize then works out the ratios and walks the tree again, rebuilding
 * each recorded control from its stored originals, so repeated resizes never compound. The
 * container itself is never moved or resized.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TALSAVEL.Cater.BaseClass
{
    /// <summary>
    /// 控件按屏幕比例自动缩放：SetTag记下各子控件原来的位置、大小和字号，ControlResize按比例缩放
    /// </summary>
    public class AutomaticSize
    {
        /// <summary>
        /// 宽度比例（未设原宽度Width时使用）
        /// </summary>
        public double WidthDifference { get; set; }
        /// <summary>
        /// 高度比例（未设原高度Height时使用）
        /// </summary>
        public double HeightDifference { get; set; }
        /// <summary>
        /// 容器原宽度，设了则比例为现宽度/原宽度
        /// </summary>
        public int Width { get; set; }
        /// <summary>
        /// 容器原高度
        /// </summary>
        public int Height { get; set; }

        // 子控件原来的位置大小与字号（不占用控件的Tag）
        private Dictionary<Control, KeyValuePair<Rectangle, float>> tags = new Dictionary<Control, KeyValuePair<Rectangle, float>>();

        /// <summary>
        /// 记录容器内所有子控件的原始位置、大小与字号
        /// </summary>
        public void SetTag(Control cons)
        {
            foreach (Control con in cons.Controls)
            {
                // The indexer overwrites rather than adds, so calling SetTag again on the same
                // tree just refreshes the stored originals.
                tags[con] = new KeyValuePair<Rectangle, float>(con.Bounds, con.Font.Size);
                if (con.Controls.Count > 0)
                    SetTag(con);
            }
        }

        /// <summary>
        /// 按比例缩放容器内所有子控件
        /// </summary>
        public void ControlResize(Control cons)
        {
            // Example: with Width 800 and the container now 1024 wide, w is 1.28. When Width is 0
            // the preset WidthDifference is used instead, and if that is also unset, w is 0 and
            // every child collapses to zero width.
            double w = Width > 0 ? (double)cons.Width / Width : WidthDifference;
            double h = Height > 0 ? (double)cons.Height / Height : HeightDifference;
            Resize(cons, w, h);
        }

        private void Resize(Control cons, double w, double h)
        {
            foreach (Control con in cons.Controls)
            {
                KeyValuePair<Rectangle, float> tag;
                if (tags.TryGetValue(con, out tag))
                {
                    Rectangle r = tag.Key;
                    // Scales the stored rectangle, not the current one: a child recorded at X 100
                    // with width 200 lands at X 128 with width 256 when w is 1.28. The int casts
                    // truncate any fraction.
                    con.Bounds = new Rectangle((int)(r.X * w), (int)(r.Y * h), (int)(r.Width * w), (int)(r.Height * h));
                    // A Font cannot be built with a size of zero or less, so the font is left
                    // alone when h is not positive. Otherwise a 10-point font at h 1.2 becomes 12.
                    if (h > 0)
                        con.Font = new Font(con.Font.FontFamily, (float)(tag.Value * h), con.Font.Style, con.Font.Unit);
                }
                if (con.Controls.Count > 0)
                    Resize(con, w, h);
            }
        }
    }
}
