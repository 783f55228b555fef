namespace TALSAVEL.Service.PrintClass
{
    /// <summary>
    /// 隐藏USB打印机（替身）：厂商 USB 驱动不在本项目中，按并口方式打开 Port 中的设备路径写入。
    /// </summary>
    public class USBHelper : LPTHelper
    {
    }
}
