/*
 * A transparent, double-buffered panel that paints its own border. The BorderStyle setter only
 * stores the value and repaints, and OnPaint draws a 3D frame or a one-pixel black line around the
 * client area, or nothing for None.
 */
using System.Windows.Forms;

namespace ControlTALSAVEL
{
    /// <summary>
    /// 面板
    /// </summary>
    public class TalsavelPnl : Panel
    {
        public TalsavelPnl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();//更新器件
            this.DoubleBuffered = true;//取消闪
            this.BackColor = System.Drawing.Color.Transparent;
        }

        // 边框自绘：Mono改Panel.BorderStyle会重建窗口，按下时改边框会丢掉随后的MouseUp
        private BorderStyle border;
        /// <summary>
        /// Declared with new, so code that holds this control as a plain Panel reaches the base
        /// property and gets none of this drawing.
        /// </summary>
        public new BorderStyle BorderStyle
        {
            get { return border; }
            set { border = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (border == BorderStyle.Fixed3D) ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle);
            else if (border == BorderStyle.FixedSingle) ControlPaint.DrawBorder(e.Graphics, ClientRectangle, System.Drawing.Color.Black, ButtonBorderStyle.Solid);
        }
    }
}
