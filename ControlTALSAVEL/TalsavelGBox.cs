/*
 * GroupBox with user painting, double buffering and a transparent back color, so the frame and
 * caption sit over the parent's background. UpdateStyles applies the new flags immediately.
 */
using System.Windows.Forms;

namespace ControlTALSAVEL
{
    /// <summary>
    /// 分组框
    /// </summary>
    public class TalsavelGBox : GroupBox
    {
        public TalsavelGBox()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();//更新器件
            this.DoubleBuffered = true;//取消闪
            this.BackColor = System.Drawing.Color.Transparent;
        }
    }
}
