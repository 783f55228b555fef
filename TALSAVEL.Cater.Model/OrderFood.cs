/*
 * A data holder for one ordered dish line. It holds the order id and an earlier order id, an add
 * count, the food and kind numbers and names, unit, price, quantity, discount and amount, and a
 * note. It also holds the order time, employee and type, a cause, two cancel counts, station, a
 * remark and three spare string and int slots. Each property stores and returns its field
 * unchanged; nothing here computes, checks or links the values.
 */
namespace TALSAVEL.Cater.Model
{
    /// <summary>
    /// OrderFood:实体类
    /// </summary>
    public class OrderFood
    {
        public OrderFood()
        { }
        #region Model
        private string _orderfood_id;
        /// <summary>
        /// OrderID and OldOrderID are separate strings that both start null; setting one leaves the
        /// other as it was.
        /// </summary>
        private string _orderid;
        private string _oldorderid;
        /// <summary>
        /// AddNum is an int that starts at 0; no code here increments it.
        /// </summary>
        private int _addnum;
        /// <summary>
        /// The food and kind names are held as copies beside their numbers; changing FoodNO does
        /// not update FoodName.
        /// </summary>
        private string _foodno;
        private string _foodname;
        private string _kindno;
        private string _kindname;
        private string _foodunitname;
        /// <summary>
        /// Price, Quantity and Amount are strings, and Amount is not derived here from Price,
        /// Quantity or DisCount, so callers must set it themselves.
        /// </summary>
        private string _price;
        private string _quantity;
        /// <summary>
        /// DisCount and CanDisCount are independent ints; the class does not stop a discount from
        /// being stored on a line whose CanDisCount is 0.
        /// </summary>
        private int _discount;
        private string _amount;
        private string _describe;
        private int _candiscount;
        /// <summary>
        /// OrderTime is text in whatever format the caller writes.
        /// </summary>
        private string _ordertime;
        private string _orderempno;
        private string _orderempname;
        /// <summary>
        /// OrderType is an int that starts at 0; its values are not named in this class.
        /// </summary>
        private int _ordertype;
        /// <summary>
        /// CauseNo and CauseName are two plain strings, stored without any check that they match.
        /// </summary>
        private string _causeno;
        private string _causename;
        /// <summary>
        /// CancelCurrentNum and CancelAllNum are strings, not numbers, so no count arithmetic or
        /// range check happens here.
        /// </summary>
        private string _cancelcurrentnum;
        private string _cancelallnum;
        private string _stationid;
        private string _brief;
        /// <summary>
        /// The OrderFoodStr and OrderFoodInt slots carry no meaning in this class.
        /// </summary>
        private string _orderfoodstr1;
        private string _orderfoodstr2;
        private string _orderfoodstr3;
        private int _orderfoodint1;
        private int _orderfoodint2;
        private int _orderfoodint3;
        public string OrderFood_id
        {
            set { _orderfood_id = value; }
            get { return _orderfood_id; }
        }
        public string OrderID
        {
            set { _orderid = value; }
            get { return _orderid; }
        }
        public string OldOrderID
        {
            set { _oldorderid = value; }
            get { return _oldorderid; }
        }
        public int AddNum
        {
            set { _addnum = value; }
            get { return _addnum; }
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
        public int DisCount
        {
            set { _discount = value; }
            get { return _discount; }
        }
        public string Amount
        {
            set { _amount = value; }
            get { return _amount; }
        }
        public string Describe
        {
            set { _describe = value; }
            get { return _describe; }
        }
        public int CanDisCount
        {
            set { _candiscount = value; }
            get { return _candiscount; }
        }
        public string OrderTime
        {
            set { _ordertime = value; }
            get { return _ordertime; }
        }
        public string OrderEmpNo
        {
            set { _orderempno = value; }
            get { return _orderempno; }
        }
        public string OrderEmpName
        {
            set { _orderempname = value; }
            get { return _orderempname; }
        }
        public int OrderType
        {
            set { _ordertype = value; }
            get { return _ordertype; }
        }
        public string CauseNo
        {
            set { _causeno = value; }
            get { return _causeno; }
        }
        public string CauseName
        {
            set { _causename = value; }
            get { return _causename; }
        }
        public string CancelCurrentNum
        {
            set { _cancelcurrentnum = value; }
            get { return _cancelcurrentnum; }
        }
        public string CancelAllNum
        {
            set { _cancelallnum = value; }
            get { return _cancelallnum; }
        }
        public string StationID
        {
            set { _stationid = value; }
            get { return _stationid; }
        }
        public string Brief
        {
            set { _brief = value; }
            get { return _brief; }
        }
        public string OrderFoodStr1
        {
            set { _orderfoodstr1 = value; }
            get { return _orderfoodstr1; }
        }
        public string OrderFoodStr2
        {
            set { _orderfoodstr2 = value; }
            get { return _orderfoodstr2; }
        }
        public string OrderFoodStr3
        {
            set { _orderfoodstr3 = value; }
            get { return _orderfoodstr3; }
        }
        public int OrderFoodInt1
        {
            set { _orderfoodint1 = value; }
            get { return _orderfoodint1; }
        }
        public int OrderFoodInt2
        {
            set { _orderfoodint2 = value; }
            get { return _orderfoodint2; }
        }
        public int OrderFoodInt3
        {
            set { _orderfoodint3 = value; }
            get { return _orderfoodint3; }
        }
        #endregion Model
    }
}
