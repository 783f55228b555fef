/*
 * Holds one order-people row as plain fields. Each public property reads and writes exactly one
 * private field, with no conversion, validation or change notification. A new instance from the
 * empty constructor has every string null and every number zero, so a property read before it is
 * set returns those defaults. Nothing here ties the fields to each other: OrderID, StationID and
 * the rest are stored exactly as given.
 */
namespace TALSAVEL.Cater.Model
{
    /// <summary>
    /// OrderPeople:实体类
    /// </summary>
    public class OrderPeople
    {
        /// <summary>
        /// Leaves every field at its language default: strings start null, not empty, and ints
        /// start at 0.
        /// </summary>
        public OrderPeople()
        { }
        #region Model
        private string _orderpeople_id;
        private string _orderid;
        /// <summary>
        /// Order time is kept as a string, so this class never parses or formats a date; the text
        /// goes in and comes out unchanged.
        /// </summary>
        private string _ordertime;
        private int _addnum;
        /// <summary>
        /// Food numbers and food names are each a single string; nothing here splits them or keeps
        /// the two in step.
        /// </summary>
        private string _foodnos;
        private string _foodnames;
        private string _ucardnum;
        private string _uname;
        private int _usex;
        private string _uprovince;
        private string _describe;
        private string _stationid;
        /// <summary>
        /// Upload state is an int rather than a bool, so any integer can be stored and no range is
        /// enforced here.
        /// </summary>
        private int _isupload;
        private string _orderpeoplestr1;
        private string _orderpeoplestr2;
        private string _orderpeoplestr3;
        private int _orderpeopleint1;
        private int _orderpeopleint2;
        private int _orderpeopleint3;
        public string OrderPeople_id
        {
            set { _orderpeople_id = value; }
            get { return _orderpeople_id; }
        }
        public string OrderID
        {
            set { _orderid = value; }
            get { return _orderid; }
        }
        public string OrderTime
        {
            set { _ordertime = value; }
            get { return _ordertime; }
        }
        public int AddNum
        {
            set { _addnum = value; }
            get { return _addnum; }
        }
        public string FoodNOs
        {
            set { _foodnos = value; }
            get { return _foodnos; }
        }
        public string FoodNames
        {
            set { _foodnames = value; }
            get { return _foodnames; }
        }
        public string Ucardnum
        {
            set { _ucardnum = value; }
            get { return _ucardnum; }
        }
        public string Uname
        {
            set { _uname = value; }
            get { return _uname; }
        }
        public int Usex
        {
            set { _usex = value; }
            get { return _usex; }
        }
        public string Uprovince
        {
            set { _uprovince = value; }
            get { return _uprovince; }
        }
        public string Describe
        {
            set { _describe = value; }
            get { return _describe; }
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
        public string OrderPeopleStr1
        {
            set { _orderpeoplestr1 = value; }
            get { return _orderpeoplestr1; }
        }
        public string OrderPeopleStr2
        {
            set { _orderpeoplestr2 = value; }
            get { return _orderpeoplestr2; }
        }
        public string OrderPeopleStr3
        {
            set { _orderpeoplestr3 = value; }
            get { return _orderpeoplestr3; }
        }
        public int OrderPeopleInt1
        {
            set { _orderpeopleint1 = value; }
            get { return _orderpeopleint1; }
        }
        public int OrderPeopleInt2
        {
            set { _orderpeopleint2 = value; }
            get { return _orderpeopleint2; }
        }
        public int OrderPeopleInt3
        {
            set { _orderpeopleint3 = value; }
            get { return _orderpeopleint3; }
        }
        #endregion Model
    }
}
