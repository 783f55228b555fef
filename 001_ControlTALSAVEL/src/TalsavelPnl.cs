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
    }
}
