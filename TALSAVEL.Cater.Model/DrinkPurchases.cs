/*
 * A data holder for one drink purchase line: time, kind, food, unit, price, quantity and amount,
 * plus station, an upload flag, a remark and three spare string and int slots. The properties
 * store and return values as given.
 */
namespace TALSAVEL.Cater.Model
{
    /// <summary>
    /// DrinkPurchases:实体类
    /// </summary>
    public class DrinkPurchases
    {
        public DrinkPurchases()
        { }
        #region Model
        private string _drinkpurchases_id;
        /// <summary>
        /// BuyTime is a string, so its date format is whatever the caller writes; nothing here
        /// parses it.
        /// </summary>
        private string _buytime;
        /// <summary>
        /// KindNo and KindName, like FoodNO and FoodName, are stored side by side; changing a
        /// number here does not update its name.
        /// </summary>
        private string _kindno;
        private string _kindname;
        private string _foodno;
        private string _foodname;
        private string _foodunitname;
        /// <summary>
        /// Price, Quantity and Amount are strings, not numbers, and no arithmetic happens here.
        /// Amount is not computed from Price times Quantity, so a caller that changes one must keep
        /// the others in step.
        /// </summary>
        private string _price;
        private string _quantity;
        private string _amount;
        private string _stationid;
        /// <summary>
        /// IsUpload is an int that starts at 0 on a new object.
        /// </summary>
        private int _isupload;
        private string _brief;
        /// <summary>
        /// The PurchasesStr and PurchasesInt slots have no meaning set in this class.
        /// </summary>
        private string _purchasesstr1;
        private string _purchasesstr2;
        private string _purchasesstr3;
        private int _purchasesint1;
        private int _purchasesint2;
        private int _purchasesint3;
        /// <summary>
        /// The id is a string that starts null; nothing here assigns it.
        /// </summary>
        public string DrinkPurchases_id
        {
            set { _drinkpurchases_id = value; }
            get { return _drinkpurchases_id; }
        }
        public string BuyTime
        {
            set { _buytime = value; }
            get { return _buytime; }
        }
        public string KindNo
        {
            set { _kindno = value; }
            get { return _kindno; }
        }
        public string KindName
        {
            set { _kindname = value; }
            get { return _kindname; }
        }
        public string FoodNO
        {
            set { _foodno = value; }
            get { return _foodno; }
        }
        public string FoodName
        {
            set { _foodname = value; }
            get { return _foodname; }
        }
        public string FoodUnitName
        {
            set { _foodunitname = value; }
            get { return _foodunitname; }
        }
        public string Price
        {
            set { _price = value; }
            get { return _price; }
        }
        public string Quantity
        {
            set { _quantity = value; }
            get { return _quantity; }
        }
        public string Amount
        {
            set { _amount = value; }
            get { return _amount; }
        }
        public string StationID
        {
            set { _stationid = value; }
            get { return _stationid; }
        }
        public int IsUpload
        {
            set { _isupload = value; }
            get { return _isupload; }
        }
        public string Brief
        {
            set { _brief = value; }
            get { return _brief; }
        }
        public string PurchasesStr1
        {
            set { _purchasesstr1 = value; }
            get { return _purchasesstr1; }
        }
        public string PurchasesStr2
        {
            set { _purchasesstr2 = value; }
            get { return _purchasesstr2; }
        }
        public string PurchasesStr3
        {
            set { _purchasesstr3 = value; }
            get { return _purchasesstr3; }
        }
        public int PurchasesInt1
        {
            set { _purchasesint1 = value; }
            get { return _purchasesint1; }
        }
        public int PurchasesInt2
        {
            set { _purchasesint2 = value; }
            get { return _purchasesint2; }
        }
        public int PurchasesInt3
        {
            set { _purchasesint3 = value; }
            get { return _purchasesint3; }
        }
        #endregion Model
    }
}
