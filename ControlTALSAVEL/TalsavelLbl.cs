/*
 * Label preset with a transparent background, a blue 9pt font and double-buffered painting. The
 * tile builds all four of its text labels from it.
 */
using System.Windows.Forms;

namespace ControlTALSAVEL
{
    public class TalsavelLbl : Label
    {
        public TalsavelLbl()
        {
            this.BackColor = System.Drawing.Color.Transparent;
            this.ForeColor = System.Drawing.Color.Blue;
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();//更新器件
            this.DoubleBuffered = true;//取消闪
        }
    }
}
