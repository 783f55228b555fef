/*
 * Binds a food item to a production ticket through an int ticket id and a string food id. Both are
 * stored as given, with no check that either exists.
 */
namespace TALSAVEL.Cater.Model
{
    /// <summary>
    /// 出品单菜式绑定
    /// </summary>
    public class  PrinterFood 
    {
        private int _PrinterID;
        /// <summary>
        /// 出品单编号
        /// </summary>
        public int PrinterID
        {
            get { return _PrinterID; }
            set { _PrinterID = value; }
        }
        private string _FoodID;
        /// <summary>
        /// 菜式编号
        /// </summary>
        public string FoodID
        {
            get { return _FoodID; }
            set { _FoodID = value; }
        }
    }
}
