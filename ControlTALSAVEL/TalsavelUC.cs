/*
 * Base user control that paints transparently with double buffering and holds two display
 * durations for a bottom information area. The durations are static, so they are shared by every
 * instance.
 */
using System.Windows.Forms;

namespace ControlTALSAVEL
{
    public class TalsavelUC : UserControl
    {
        private static int _verificationShowTime;   //底部信息区显示校验信息的时间

        public static int VerificationShowTime
        {
            get { return _verificationShowTime; }
            set { _verificationShowTime = value; }
        }

        private static int _submitShowTime;         //底部信息区显示消息的时间

        public static int SubmitShowTime
        {
            get { return _submitShowTime; }
            set { _submitShowTime = value; }
        }

        public TalsavelUC()
        {
            this.BackColor = System.Drawing.Color.Transparent;
            // Each new instance resets both shared values to these defaults, replacing any value
            // set earlier; before the first instance exists both read 0.
            TalsavelUC.VerificationShowTime = 3800;
            TalsavelUC.SubmitShowTime = 2500;
            //设置UC支持透明
            SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();//更新器件
            this.DoubleBuffered = true;//取消闪
        }
    }
}
