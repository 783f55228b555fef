/*
 * Holds one station record as a plain property bag: each property reads and writes its own private
 * field with no checks or conversion, so every value, including those that look numeric or
 * boolean, is kept as the exact text a caller supplied. Because the constructor assigns nothing,
 * every field starts null until set.
 */
namespace TALSAVEL.Cater.Model
{
    /// <summary>
    /// Sys_Station:实体类
    /// </summary>
    public class Sys_Station
    {
        public Sys_Station()
        { }
        #region Model
        private string _sys_station_id;
        private string _stationname;
        /// <summary>
        /// _sys_area_id has the same name and string type as Sys_Area.Sys_Area_id; this class does
        /// not check that a matching area exists.
        /// </summary>
        private string _sys_area_id;
        /// <summary>
        /// _installtime is a string, not a DateTime, so no date parsing or validation happens here
        /// and any text is accepted.
        /// </summary>
        private string _installtime;
        private string _address;
        private string _telephone;
        private string _brief;
        private string _password;
        /// <summary>
        /// _ip and _port are both strings, so no address format or port range is enforced here; for
        /// example "abc" is stored for the port just as "8080" would be, and any conversion is left
        /// to whoever reads it.
        /// </summary>
        private string _ip;
        private string _port;
        /// <summary>
        /// _connected is a string rather than a bool, so it can hold any text, and null until it is
        /// set.
        /// </summary>
        private string _connected;
        /// <summary>
        /// _versionnum is a string, so comparing two versions through this property compares text,
        /// not numbers.
        /// </summary>
        private string _versionnum;
        public string Sys_Station_id
        {
            set { _sys_station_id = value; }
            get { return _sys_station_id; }
        }
        public string StationName
        {
            set { _stationname = value; }
            get { return _stationname; }
        }
        public string Sys_Area_id
        {
            set { _sys_area_id = value; }
            get { return _sys_area_id; }
        }
        public string InstallTime
        {
            set { _installtime = value; }
            get { return _installtime; }
        }
        public string Address
        {
            set { _address = value; }
            get { return _address; }
        }
        public string Telephone
        {
            set { _telephone = value; }
            get { return _telephone; }
        }
        public string Brief
        {
            set { _brief = value; }
            get { return _brief; }
        }
        public string Password
        {
            set { _password = value; }
            get { return _password; }
        }
        public string IP
        {
            set { _ip = value; }
            get { return _ip; }
        }
        public string Port
        {
            set { _port = value; }
            get { return _port; }
        }
        public string Connected
        {
            set { _connected = value; }
            get { return _connected; }
        }
        public string VersionNum
        {
            set { _versionnum = value; }
            get { return _versionnum; }
        }
        #endregion Model
    }
}
