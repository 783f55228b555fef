namespace TALSAVEL.Cater.UI
{
    /// <summary>
    /// 菜品类别界面（此版本不含该界面，仅有 UCDept 重置其实例所用的成员）
    /// </summary>
    public class UCFoodKind : ControlTALSAVEL.TalsavelUC
    {
        public static UCFoodKind Instance { get; set; }
    }
}
