/*
 * Holds one row as private fields behind get/set properties that store values unchanged. Its long
 * WifiHost_id has the same name and type as WifiHost.WifiHost_id, so the two can be compared to
 * match rows, but nothing here checks that such a host exists. PalmNO and StationID are strings,
 * and IsRevoked and Sort are ints with no enforced range. A new instance starts with null strings
 * and zero numbers.
 */
namespace TALSAVEL.Cater.Model
{
    /// <summary>
    /// WifiPalm:实体类
    /// </summary>
    public class WifiPalm
    {
        public WifiPalm()
        { }
        #region Model
        private long _wifipalm_id;
        private string _palmno;
        /// <summary>
        /// Stored as given; 0 is just the long default and gets no special treatment here.
        /// </summary>
        private long _wifihost_id;
        private string _stationid;
        private int _isrevoked;
        private int _sort;
        private string _brief;
        private string _palmstr1;
        private string _palmstr2;
        private int _palmint1;
        private int _palmint2;
        public long WifiPalm_id
        {
            set { _wifipalm_id = value; }
            get { return _wifipalm_id; }
        }
        public string PalmNO
        {
            set { _palmno = value; }
            get { return _palmno; }
        }
        public long WifiHost_id
        {
            set { _wifihost_id = value; }
            get { return _wifihost_id; }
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
        public string PalmStr1
        {
            set { _palmstr1 = value; }
            get { return _palmstr1; }
        }
        public string PalmStr2
        {
            set { _palmstr2 = value; }
            get { return _palmstr2; }
        }
        public int PalmInt1
        {
            set { _palmint1 = value; }
            get { return _palmint1; }
        }
        public int PalmInt2
        {
            set { _palmint2 = value; }
            get { return _palmint2; }
        }
        #endregion Model
    }
}
