/*
 * A data holder for one FoodFeelGroup record: id, number, name, station, revoked flag, sort and
 * remark. Each value is stored and returned unchanged by its property, so a new object has null
 * strings and zero ints.
 */
namespace TALSAVEL.Cater.Model
{
    /// <summary>
    /// FoodFeelGroup:实体类
    /// </summary>
    public class FoodFeelGroup
    {
        public FoodFeelGroup()
        { }
        #region Model
        private string _foodfeelgroup_id;
        /// <summary>
        /// FeelGroupNO and FeelGroupName are stored separately; setting one does not change the
        /// other.
        /// </summary>
        private string _feelgroupno;
        private string _feelgroupname;
        private string _stationid;
        /// <summary>
        /// IsRevoked is an int with no range check, so values other than 0 and 1 can be stored.
        /// </summary>
        private int _isrevoked;
        private int _sort;
        private string _brief;
        public string FoodFeelGroup_id
        {
            set { _foodfeelgroup_id = value; }
            get { return _foodfeelgroup_id; }
        }
        public string FeelGroupNO
        {
            set { _feelgroupno = value; }
            get { return _feelgroupno; }
        }
        public string FeelGroupName
        {
            set { _feelgroupname = value; }
            get { return _feelgroupname; }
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
