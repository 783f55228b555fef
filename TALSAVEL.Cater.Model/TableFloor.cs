/*
 * Holds one floor record as a plain property bag with no logic: each property stores and returns
 * its own field unchanged, strings start null and ints start 0.
 */
namespace TALSAVEL.Cater.Model
{
    /// <summary>
    /// TableFloor:实体类
    /// </summary>
    public class TableFloor
    {
        public TableFloor()
        { }
        #region Model
        private string _tablefloor_id;
        /// <summary>
        /// _floorno is separate from the _tablefloor_id key; nothing here keeps either value unique
        /// across instances or relates one to the other.
        /// </summary>
        private string _floorno;
        private string _floorname;
        private string _stationid;
        /// <summary>
        /// _isrevoked is an int, so any integer is accepted, not only 0 and 1.
        /// </summary>
        private int _isrevoked;
        /// <summary>
        /// _sort starts at 0, so floors never given a sort value all tie at 0 when ordered by it.
        /// </summary>
        private int _sort;
        private string _brief;
        public string TableFloor_id
        {
            set { _tablefloor_id = value; }
            get { return _tablefloor_id; }
        }
        public string FloorNo
        {
            set { _floorno = value; }
            get { return _floorno; }
        }
        public string FloorName
        {
            set { _floorname = value; }
            get { return _floorname; }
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
