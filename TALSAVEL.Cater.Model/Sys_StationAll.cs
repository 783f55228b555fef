/*
 * Carries the full record of one branch or terminal: its identity, area, install time, contact
 * details, network address and port, connection kind and version string. All values, including
 * times, ports and the version, are plain strings passed through unchanged, so callers parse or
 * compare them themselves.
 */
namespace TALSAVEL.Cater.Model
{
    /// <summary>
    /// Sys_Station
    /// </summary>
    public class Sys_StationAll
    {
        /// <summary>
        /// A string id, the same type as the StationID that the other objects here use to name
        /// their owning branch.
        /// </summary>
        private string _Sys_Station_id;
        /// <summary>
        /// 分店机台编号
        /// </summary>
        public string Sys_Station_id
        {
            get { return _Sys_Station_id; }
            set { _Sys_Station_id = value; }
        }
        private string _StationName;
        /// <summary>
        /// 分店（机台）名称
        /// </summary>
        public string StationName
        {
            get { return _StationName; }
            set { _StationName = value; }
        }
        private string _Sys_Area_id;
        /// <summary>
        /// 所属地
        /// </summary>
        public string Sys_Area_id
        {
            get { return _Sys_Area_id; }
            set { _Sys_Area_id = value; }
        }
        /// <summary>
        /// Stored as text, so its format is not checked. Text ordering need not follow time order.
        /// </summary>
        private string _InstallTime;
        /// <summary>
        /// 安装时间
        /// </summary>
        public string InstallTime
        {
            get { return _InstallTime; }
            set { _InstallTime = value; }
        }
        private string _Address;
        /// <summary>
        /// 地址
        /// </summary>
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }
        private string _Telephone;
        /// <summary>
        /// 电话
        /// </summary>
        public string Telephone
        {
            get { return _Telephone; }
            set { _Telephone = value; }
        }
        private string _Brief;
        /// <summary>
        /// 简介
        /// </summary>
        public string Brief
        {
            get { return _Brief; }
            set { _Brief = value; }
        }
        private string _Password;
        /// <summary>
        /// 口令
        /// </summary>
        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }
        /// <summary>
        /// IP and Port are separate strings; neither is validated nor combined here.
        /// </summary>
        private string _IP;
        /// <summary>
        /// 分店（机台IP）
        /// </summary>
        public string IP
        {
            get { return _IP; }
            set { _IP = value; }
        }
        private string _Port;
        /// <summary>
        /// 端口
        /// </summary>
        public string Port
        {
            get { return _Port; }
            set { _Port = value; }
        }
        /// <summary>
        /// Free text for the connection kind, unlike Printer.PortType, which uses int codes.
        /// </summary>
        private string _Connected;
        /// <summary>
        /// 连接方式
        /// </summary>
        public string Connected
        {
            get { return _Connected; }
            set { _Connected = value; }
        }
        /// <summary>
        /// Compared as text unless parsed elsewhere. As strings, "10" sorts before "9".
        /// </summary>
        private string _VersionNum;
        /// <summary>
        /// 机台版本序列
        /// </summary>
        public string VersionNum
        {
            get { return _VersionNum; }
            set { _VersionNum = value; }
        }
    }
}
