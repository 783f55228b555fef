/*
 * A tab control that paints its own tab headers. The selected tab is filled with ArrowColor and
 * lettered in white, the others use BaseColor with ArrowColor text, and every header gets a
 * BorderColor outline.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControlTALSAVEL
{
    /// <summary>
    /// 选项卡：自绘页签
    /// </summary>
    public class TalsavelTctl : TabControl
    {
        public TalsavelTctl()
        {
            // OwnerDrawFixed is what makes the control call OnDrawItem for each tab; without it
            // none of the colors below are used.
            this.DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        /// <summary>
        /// 选中页签的颜色
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        public Color ArrowColor { get; set; } = Color.FromArgb(0, 79, 125);

        /// <summary>
        /// 页签底色
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        public Color BaseColor { get; set; } = SystemColors.Window;

        /// <summary>
        /// 页签边框颜色
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        public Color BorderColor { get; set; } = Color.FromArgb(224, 224, 224);

        /// <summary>
        /// The three color properties have plain auto setters that do not invalidate, so a new
        /// color shows only when the tabs next repaint.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            Rectangle rect = this.GetTabRect(e.Index);
            // The selected look comes from SelectedIndex rather than from e.State.
            bool selected = e.Index == this.SelectedIndex;
            using (SolidBrush back = new SolidBrush(selected ? ArrowColor : BaseColor))
            using (Pen border = new Pen(BorderColor))
            {
                e.Graphics.FillRectangle(back, rect);
                e.Graphics.DrawRectangle(border, rect);
            }
            TextRenderer.DrawText(e.Graphics, this.TabPages[e.Index].Text, this.Font, rect,
                selected ? Color.White : ArrowColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            // Called after the custom drawing, so DrawItem subscribers paint over it.
            base.OnDrawItem(e);
        }
    }
}
