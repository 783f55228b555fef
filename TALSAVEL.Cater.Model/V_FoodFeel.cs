/*
 * Holds one food feel record as a plain property bag: each property reads and writes its own
 * private field with no logic, so values come back exactly as they were set. The group number and
 * name sit alongside the group id without being derived from it, and the calculation fields are
 * stored as text with nothing here applying them to any amount. The constructor assigns nothing,
 * so strings start null and ints start 0.
 */
namespace TALSAVEL.Cater.Model
{
    /// <summary>
    /// V_FoodFeel:实体类
    /// </summary>
    public class V_FoodFeel
    {
        public V_FoodFeel()
        { }
        #region Model
        /// <summary>
        /// _feelgroupno and _feelgroupname are independent of _foodfeelgroup_id; changing one does
        /// not change the others.
        /// </summary>
        private string _feelgroupno;
        private string _feelgroupname;
        private string _foodfeel_id;
        /// <summary>
        /// _feelno, _feelname and _feelcode are three separate strings, with no uniqueness check
        /// and none derived from another.
        /// </summary>
        private string _feelno;
        private string _feelname;
        private string _feelcode;
        private string _foodfeelgroup_id;
        /// <summary>
        /// _calctype and _calcamt are both strings, so no type code or amount is parsed or checked
        /// here; "abc" is accepted for the amount just as "2.00" is, and any calculation is left to
        /// the reader.
        /// </summary>
        private string _calctype;
        private string _calcamt;
        private string _stationid;
        /// <summary>
        /// _isrevoked is an int, so any integer is accepted, not only 0 and 1.
        /// </summary>
        private int _isrevoked;
        /// <summary>
        /// _sort defaults to 0, so entries never given a sort value tie at 0 in any ordering by it.
        /// </summary>
        private int _sort;
        private string _brief;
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
        public string FoodFeel_id
        {
            set { _foodfeel_id = value; }
            get { return _foodfeel_id; }
        }
        public string FeelNO
        {
            set { _feelno = value; }
            get { return _feelno; }
        }
        public string FeelName
        {
            set { _feelname = value; }
            get { return _feelname; }
        }
        public string FeelCode
        {
            set { _feelcode = value; }
            get { return _feelcode; }
        }
        public string FoodFeelGroup_id
        {
            set { _foodfeelgroup_id = value; }
            get { return _foodfeelgroup_id; }
        }
        public string CalcType
        {
            set { _calctype = value; }
            get { return _calctype; }
        }
        public string CalcAmt
        {
            set { _calcamt = value; }
            get { return _calcamt; }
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
