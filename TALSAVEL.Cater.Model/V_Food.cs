/*
 * Holds one food record as a plain property bag, with no logic beyond each property storing and
 * returning its own field. Each instance carries kind and unit number and name fields next to the
 * food's own kind and unit ids, so one object holds both the references and their text values;
 * nothing in the class keeps the pairs in step. Money values are kept as strings while rates,
 * discounts and flags are ints, and since the constructor assigns nothing, strings start null and
 * ints start 0.
 */
namespace TALSAVEL.Cater.Model
{
    /// <summary>
    /// V_Food:实体类
    /// </summary>
    public class V_Food
    {
        public V_Food()
        { }
        #region Model
        /// <summary>
        /// _kindno and _kindname are stored apart from _foodkind_id; setting one does not update
        /// the others.
        /// </summary>
        private string _kindno;
        private string _kindname;
        /// <summary>
        /// _foodunitno and _foodunitname are likewise independent of _foodunit_id.
        /// </summary>
        private string _foodunitno;
        private string _foodunitname;
        private string _food_id;
        /// <summary>
        /// _foodno, _foodname and _foodcode are three separate strings; none is derived from
        /// another and none is checked for uniqueness here.
        /// </summary>
        private string _foodno;
        private string _foodname;
        private string _foodcode;
        private string _foodkind_id;
        private string _foodunit_id;
        /// <summary>
        /// _price, _memberprice and _cost are strings, so no numeric check or comparison happens in
        /// this class; a member price higher than the price is stored without complaint.
        /// </summary>
        private string _price;
        private string _memberprice;
        private string _cost;
        /// <summary>
        /// _profitrate is not computed from _price and _cost: setting Price to "10" and Cost to "6"
        /// leaves ProfitRate at 0 until a caller sets it.
        /// </summary>
        private int _profitrate;
        private string _picture;
        /// <summary>
        /// _feelgroup is a single string; this class neither splits it nor checks it against any
        /// feel group.
        /// </summary>
        private string _feelgroup;
        /// <summary>
        /// _candiscount and _discount are independent ints, so a nonzero discount can be stored
        /// while _candiscount is 0, and no range is enforced on either.
        /// </summary>
        private int _candiscount;
        private int _discount;
        /// <summary>
        /// The quantity and amount change flags are ints rather than bools and accept any integer;
        /// both start at 0.
        /// </summary>
        private int _canchgqty;
        private int _canchgamt;
        /// <summary>
        /// The four print flags are stored independently of one another, with no rule here tying
        /// local and non-local printing together.
        /// </summary>
        private int _canmakeprint;
        private int _canlocalmakeprint;
        private int _canbillprint;
        private int _cansumprint;
        /// <summary>
        /// _stationid is a plain string, matched by name only to StationID in the other model
        /// classes.
        /// </summary>
        private string _stationid;
        private int _isrevoked;
        /// <summary>
        /// _sort starts at 0, so foods never given a sort value tie at 0 when ordered by it.
        /// </summary>
        private int _sort;
        private string _brief;
        /// <summary>
        /// The numbered string and int fields have no meaning inside this class; they hold whatever
        /// they are given, starting at null and 0.
        /// </summary>
        private string _foodstr1;
        private string _foodstr2;
        private string _foodstr3;
        private int _foodint1;
        private int _foodint2;
        private int _foodint3;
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
        public string FoodUnitNO
        {
            set { _foodunitno = value; }
            get { return _foodunitno; }
        }
        public string FoodUnitName
        {
            set { _foodunitname = value; }
            get { return _foodunitname; }
        }
        public string Food_id
        {
            set { _food_id = value; }
            get { return _food_id; }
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
        public string FoodCode
        {
            set { _foodcode = value; }
            get { return _foodcode; }
        }
        public string FoodKind_id
        {
            set { _foodkind_id = value; }
            get { return _foodkind_id; }
        }
        public string FoodUnit_id
        {
            set { _foodunit_id = value; }
            get { return _foodunit_id; }
        }
        public string Price
        {
            set { _price = value; }
            get { return _price; }
        }
        public string MemberPrice
        {
            set { _memberprice = value; }
            get { return _memberprice; }
        }
        public string Cost
        {
            set { _cost = value; }
            get { return _cost; }
        }
        public int ProfitRate
        {
            set { _profitrate = value; }
            get { return _profitrate; }
        }
        public string Picture
        {
            set { _picture = value; }
            get { return _picture; }
        }
        public string FeelGroup
        {
            set { _feelgroup = value; }
            get { return _feelgroup; }
        }
        public int CanDisCount
        {
            set { _candiscount = value; }
            get { return _candiscount; }
        }
        public int DisCount
        {
            set { _discount = value; }
            get { return _discount; }
        }
        public int CanChgQty
        {
            set { _canchgqty = value; }
            get { return _canchgqty; }
        }
        public int CanChgAmt
        {
            set { _canchgamt = value; }
            get { return _canchgamt; }
        }
        public int CanMakePrint
        {
            set { _canmakeprint = value; }
            get { return _canmakeprint; }
        }
        public int CanLocalMakePrint
        {
            set { _canlocalmakeprint = value; }
            get { return _canlocalmakeprint; }
        }
        public int CanBillPrint
        {
            set { _canbillprint = value; }
            get { return _canbillprint; }
        }
        public int CanSumPrint
        {
            set { _cansumprint = value; }
            get { return _cansumprint; }
        }
        public string StationID
        {
            set { _stationid = value; }
            get { return _stationid; }
        }
        public int IsRevoked
        {
            set { _isrevoked = value; }
            get { return _isrevoked; }
        }
        public int Sort
        {
            set { _sort = value; }
            get { return _sort; }
        }
        public string Brief
        {
            set { _brief = value; }
            get { return _brief; }
        }
        public string FoodStr1
        {
            set { _foodstr1 = value; }
            get { return _foodstr1; }
        }
        public string FoodStr2
        {
            set { _foodstr2 = value; }
            get { return _foodstr2; }
        }
        public string FoodStr3
        {
            set { _foodstr3 = value; }
            get { return _foodstr3; }
        }
        public int FoodInt1
        {
            set { _foodint1 = value; }
            get { return _foodint1; }
        }
        public int FoodInt2
        {
            set { _foodint2 = value; }
            get { return _foodint2; }
        }
        public int FoodInt3
        {
            set { _foodint3 = value; }
            get { return _foodint3; }
        }
        #endregion Model
    } 
}
