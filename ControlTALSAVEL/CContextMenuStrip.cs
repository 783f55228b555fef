using System.Windows.Forms;

namespace ControlTALSAVEL
{
    /// <summary>
    /// 右键菜单
    /// </summary>
    public class CContextMenuStrip : ContextMenuStrip
    {
    }
}
