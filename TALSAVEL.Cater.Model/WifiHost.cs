/*
 * Holds one host configuration row as private fields behind get/set properties, storing each value
 * exactly as given with no parsing or validation. Connection details are split across PortType
 * (int), Port (string) and IPaddr (string), so malformed address or port text is still accepted
 * here. HostType, Channel, IsRevoked and Sort are ints with no enforced range. WifiHost_id has the
 * same name and long type as WifiPalm.WifiHost_id. A new instance has null strings and zero
 * numbers.
 */
namespace TALSAVEL.Cater.Model
{
    /// <summary>
    /// WifiHost:实体类
    /// </summary>
    public class WifiHost
    {
        public WifiHost()
        { }
        #region Model
        private long _wifihost_id;
        private string _hostname;
        private int _hosttype;
        private string _stationid;
        private int _porttype;
        /// <summary>
        /// Port is text, not a number, so no numeric range check happens when it is set.
        /// </summary>
        private string _port;
        private string _ipaddr;
        private int _channel;
        private int _isrevoked;
        private int _sort;
        private string _brief;
        private string _hoststr1;
        private string _hoststr2;
        private int _hostint1;
        private int _hostint2;
        public long WifiHost_id
        {
            set { _wifihost_id = value; }
            get { return _wifihost_id; }
        }
        public string HostName
        {
            set { _hostname = value; }
            get { return _hostname; }
        }
        public int HostType
        {
            set { _hosttype = value; }
            get { return _hosttype; }
        }
        public string StationID
        {
            set { _stationid = value; }
            get { return _stationid; }
        }
        public int PortType
        {
            set { _porttype = value; }
            get { return _porttype; }
        }
        public string Port
        {
            set { _port = value; }
            get { return _port; }
        }
        public string IPaddr
        {
            set { _ipaddr = value; }
            get { return _ipaddr; }
        }
        public int Channel
        {
            set { _channel = value; }
            get { return _channel; }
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
        public string HostStr1
        {
            set { _hoststr1 = value; }
            get { return _hoststr1; }
        }
        public string HostStr2
        {
            set { _hoststr2 = value; }
            get { return _hoststr2; }
        }
        public int HostInt1
        {
            set { _hostint1 = value; }
            get { return _hostint1; }
        }
        public int HostInt2
        {
            set { _hostint2 = value; }
            get { return _hostint2; }
        }
        #endregion Model
    }
}
