/*
 * Enumerates nine background color types, bg_01 to bg_09, implicitly numbered 0 to 8.
 */
using System.Windows.Forms;

namespace TALSAVEL.Cater.UI
{
    /// <summary>
    /// 背景色类型
    /// </summary>
    public enum BgType
    {
        bg_01,
        bg_02,
        bg_03,
        bg_04,
        bg_05,
        bg_06,
        bg_07,
        bg_08,
        bg_09
    }
}
