namespace TALSAVEL.Cater.UI
{
    /// <summary>
    /// 菜品套餐界面（此版本不含该界面，仅有 UCFood 重置其实例所用的成员）
    /// </summary>
    public class UCFoodCombo : ControlTALSAVEL.TalsavelUC
    {
        public static UCFoodCombo Instance { get; set; }
    }
}
