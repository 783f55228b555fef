/*
 * Holds one table record as a plain property bag: each property reads and writes its own private
 * field with no validation or side effects. Several fields hold string ids with the same names as
 * keys in other model classes, such as TableFloor_id, but this class only stores them and checks
 * no link. The constructor assigns nothing, so strings start null and ints start 0.
 */
namespace TALSAVEL.Cater.Model
{
    /// <summary>
    /// Tables:实体类
    /// </summary>
    public class Tables
    {
        public Tables()
        { }
        #region Model
        private string _tables_id;
        private string _tableno;
        private string _tablename;
        /// <summary>
        /// _tablefloor_id has the same name and string type as TableFloor.TableFloor_id; nothing
        /// here confirms that a matching floor exists.
        /// </summary>
        private string _tablefloor_id;
        /// <summary>
        /// _tablekind_id and _tablestate_id are plain string ids with no check on their values.
        /// </summary>
        private string _tablekind_id;
        private string _tablestate_id;
        /// <summary>
        /// _personnum is an int with no range check, so 0 and negative values are accepted; a fresh
        /// instance holds 0.
        /// </summary>
        private int _personnum;
        /// <summary>
        /// _price is a string, not a numeric type, so no parsing, rounding or sign check happens
        /// here; "12.50" and "abc" are stored alike.
        /// </summary>
        private string _price;
        /// <summary>
        /// _isbillaa and _canbook are ints rather than bools, so any integer is accepted; both
        /// start at 0.
        /// </summary>
        private int _isbillaa;
        private int _canbook;
        /// <summary>
        /// _bookno is held independently of _canbook; nothing stops a value being set here while
        /// _canbook is 0.
        /// </summary>
        private string _bookno;
        private string _picture;
        /// <summary>
        /// _stationid is a plain string, matched by name only to the StationID fields in the other
        /// model classes.
        /// </summary>
        private string _stationid;
        private int _isrevoked;
        /// <summary>
        /// _sort defaults to 0, so unsorted tables tie at 0 in any ordering by it.
        /// </summary>
        private int _sort;
        private string _brief;
        /// <summary>
        /// The numbered string and int fields have no meaning inside this class; they store
        /// whatever they are given, starting at null and 0.
        /// </summary>
        private string _tablestr1;
        private string _tablestr2;
        private string _tablestr3;
        private int _tableint1;
        private int _tableint2;
        private int _tableint3;
        public string Tables_id
        {
            set { _tables_id = value; }
            get { return _tables_id; }
        }
        public string TableNO
        {
            set { _tableno = value; }
            get { return _tableno; }
        }
        public string TableName
        {
            set { _tablename = value; }
            get { return _tablename; }
        }
        public string TableFloor_id
        {
            set { _tablefloor_id = value; }
            get { return _tablefloor_id; }
        }
        public string TableKind_id
        {
            set { _tablekind_id = value; }
            get { return _tablekind_id; }
        }
        public string TableState_id
        {
            set { _tablestate_id = value; }
            get { return _tablestate_id; }
        }
        public int PersonNum
        {
            set { _personnum = value; }
            get { return _personnum; }
        }
        public string Price
        {
            set { _price = value; }
            get { return _price; }
        }
        public int IsBillAA
        {
            set { _isbillaa = value; }
            get { return _isbillaa; }
        }
        public int CanBook
        {
            set { _canbook = value; }
            get { return _canbook; }
        }
        public string BookNo
        {
            set { _bookno = value; }
            get { return _bookno; }
        }
        public string Picture
        {
            set { _picture = value; }
            get { return _picture; }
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
        public string TableStr1
        {
            set { _tablestr1 = value; }
            get { return _tablestr1; }
        }
        public string TableStr2
        {
            set { _tablestr2 = value; }
            get { return _tablestr2; }
        }
        public string TableStr3
        {
            set { _tablestr3 = value; }
            get { return _tablestr3; }
        }
        public int TableInt1
        {
            set { _tableint1 = value; }
            get { return _tableint1; }
        }
        public int TableInt2
        {
            set { _tableint2 = value; }
            get { return _tableint2; }
        }
        public int TableInt3
        {
            set { _tableint3 = value; }
            get { return _tableint3; }
        }
        #endregion Model
    }
}
