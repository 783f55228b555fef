/*
 * A data holder for one food unit record: id, unit number and name, station, revoked flag, sort
 * and remark, with plain properties that store and return values unchanged.
 */
namespace TALSAVEL.Cater.Model
{
    /// <summary>
    /// FoodUnit:实体类
    /// </summary>
    public class FoodUnit
    {
        public FoodUnit()
        { }
        #region Model
        /// <summary>
        /// FoodUnit_id is a string, the same type as Food.FoodUnit_id, so the two can be compared
        /// without conversion.
        /// </summary>
        private string _foodunit_id;
        private string _foodunitno;
        private string _foodunitname;
        private string _stationid;
        private int _isrevoked;
        /// <summary>
        /// Sort is an int that starts at 0, so unsorted records all share that value until it is
        /// set.
        /// </summary>
        private int _sort;
        private string _brief;
        public string FoodUnit_id
        {
            set { _foodunit_id = value; }
            get { return _foodunit_id; }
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
