namespace TALSAVEL.Service.Properties
{
    using System.Drawing;

    /// <summary>
    /// 服务窗口用到的图片资源。原图不在源码中：wifi、printer 四张是显示自身名称的占位图（嵌入的 png），bg 是空白图；图标取自嵌入的 service.ico。
    /// </summary>
    internal class Resources
    {
        internal static Image bg
        {
            // Each get builds a new blank 730×410 bitmap and nothing is cached, so every caller
            // holds its own copy to dispose.
            get { return new Bitmap(730, 410); }
        }

        internal static Icon service
        {
            // The icon name is looked up under the namespace of Resources.
            get { return new Icon(typeof(Resources), "service.ico"); }
        }

        internal static Image wifi_on
        {
            get { return new Bitmap(typeof(Resources), "wifi_on.png"); }
        }

        internal static Image wifi_off
        {
            get { return new Bitmap(typeof(Resources), "wifi_off.png"); }
        }

        internal static Image printer_on
        {
            get { return new Bitmap(typeof(Resources), "printer_on.png"); }
        }

        internal static Image printer_off
        {
            get { return new Bitmap(typeof(Resources), "printer_off.png"); }
        }
    }
}
