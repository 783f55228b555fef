/*
 * A data holder for one bill pay kind record. Each private field is read and written through a
 * property with no checks or conversion, so a new object has null strings and zero ints.
 */
namespace TALSAVEL.Cater.Model
{
    /// <summary>
    /// BillPayKind:实体类
    /// </summary>
    public class BillPayKind
    {
        public BillPayKind()
        { }
        #region Model
        /// <summary>
        /// The id is a string, as it is in the other record types here.
        /// </summary>
        private string _billpaykind_id;
        private string _paykindno;
        private string _paykindname;
        private string _stationid;
        /// <summary>
        /// IsRevoked and Sort are plain ints rather than bool or nullable, so an unset value reads
        /// 0 and cannot be told apart from a stored 0.
        /// </summary>
        private int _isrevoked;
        private int _sort;
        private string _brief;
        public string BillPayKind_id
        {
            set { _billpaykind_id = value; }
            get { return _billpaykind_id; }
        }
        public string PayKindNo
        {
            set { _paykindno = value; }
            get { return _paykindno; }
        }
        public string PayKindName
        {
            set { _paykindname = value; }
            get { return _paykindname; }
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
        #endregion Model
    }
}
