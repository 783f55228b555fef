namespace TALSAVEL.Cater.UI
{
    /// <summary>
    /// 酒水进货界面（此版本不含该界面，仅有 UCFood 重置其实例所用的成员）
    /// </summary>
    public class UCDrinkPurchases : ControlTALSAVEL.TalsavelUC
    {
        public static UCDrinkPurchases Instance { get; set; }
    }
}
