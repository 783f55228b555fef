/*
 * Each read of caidan builds a new 17×17 bitmap, so every caller gets its own instance and owns
 * its disposal.
 */
namespace ControlTALSAVEL.Properties
{
    /// <summary>
    /// 控件库用到的图片资源。图片文件不在源码中，每个资源是一张空白占位图。
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// 表格左上角菜单按钮图标
        /// </summary>
        internal static System.Drawing.Bitmap caidan
        {
            get { return new System.Drawing.Bitmap(17, 17); }
        }
    }
}
