namespace TALSAVEL.Service.Properties
{
    using System.Drawing;

    /// <summary>
    /// 服务窗口用到的图片资源。原图不在源码中，每个资源是空白占位图；图标取自嵌入的 service.ico。
    /// </summary>
    internal class Resources
    {
        internal static Image bg
        {
            get { return new Bitmap(730, 410); }
        }

        internal static Icon service
        {
            get { return new Icon(typeof(Resources), "service.ico"); }
        }

        internal static Image wifi_on
        {
            get { return new Bitmap(156, 68); }
        }

        internal static Image wifi_off
        {
            get { return new Bitmap(156, 68); }
        }

        internal static Image printer_on
        {
            get { return new Bitmap(156, 50); }
        }

        internal static Image printer_off
        {
            get { return new Bitmap(156, 50); }
        }
    }
}
