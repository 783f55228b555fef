/*
 * Holds one record of named settings in memory as a plain property bag: each public property reads
 * and writes only its own private backing field, with no validation, conversion or side effects,
 * so whatever a caller sets is returned unchanged. The class links its values to nothing else and
 * keeps no rules between them, so any consistency among them is up to the code that fills and
 * reads an instance.
 */
namespace TALSAVEL.Cater.Model
{
    /// <summary>
    /// GroupBuy:实体类
    /// </summary>
    public class GroupBuy
    {
        /// <summary>
        /// The constructor assigns nothing, so until a caller sets them every string property reads
        /// null and every int property reads 0.
        /// </summary>
        public GroupBuy()
        { }
        #region Model
        private string _groupbuy_id;
        private string _gbname;
        private string _shopid;
        private string _shopaccount;
        private string _shopname;
        private string _appid;
        private string _appkey;
        /// <summary>
        /// The three address fields are plain strings; nothing here checks that they are
        /// well-formed or non-empty, so a bad value only surfaces where it is later used.
        /// </summary>
        private string _verifyurl;
        private string _speedqueryurl;
        private string _speedverifyurl;
        /// <summary>
        /// _stationid has the same name and string type as the StationID values in the other model
        /// classes, but nothing in this class checks it against any station.
        /// </summary>
        private string _stationid;
        /// <summary>
        /// _isrevoked is an int rather than a bool, so any integer is accepted here, not only 0 and
        /// 1; a fresh instance holds 0.
        /// </summary>
        private int _isrevoked;
        /// <summary>
        /// _sort defaults to 0, so instances never given a sort value all tie at 0 in any ordering
        /// by this field.
        /// </summary>
        private int _sort;
        private string _brief;
        /// <summary>
        /// The four numbered string fields and the two numbered int fields carry no meaning inside
        /// this class; they store whatever they are given and start at null and 0.
        /// </summary>
        private string _groupbuystr1;
        private string _groupbuystr2;
        private string _groupbuystr3;
        private string _groupbuystr4;
        private int _groupbuyint1;
        private int _groupbuyint2;
        public string GroupBuy_id
        {
            set { _groupbuy_id = value; }
            get { return _groupbuy_id; }
        }
        public string GBName
        {
            set { _gbname = value; }
            get { return _gbname; }
        }
        public string shopId
        {
            set { _shopid = value; }
            get { return _shopid; }
        }
        public string shopAccount
        {
            set { _shopaccount = value; }
            get { return _shopaccount; }
        }
        public string shopName
        {
            set { _shopname = value; }
            get { return _shopname; }
        }
        public string appId
        {
            set { _appid = value; }
            get { return _appid; }
        }
        public string appKey
        {
            set { _appkey = value; }
            get { return _appkey; }
        }
        public string VerifyUrl
        {
            set { _verifyurl = value; }
            get { return _verifyurl; }
        }
        public string SpeedQueryUrl
        {
            set { _speedqueryurl = value; }
            get { return _speedqueryurl; }
        }
        public string SpeedVerifyUrl
        {
            set { _speedverifyurl = value; }
            get { return _speedverifyurl; }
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
        public string GroupBuyStr1
        {
            set { _groupbuystr1 = value; }
            get { return _groupbuystr1; }
        }
        public string GroupBuyStr2
        {
            set { _groupbuystr2 = value; }
            get { return _groupbuystr2; }
        }
        public string GroupBuyStr3
        {
            set { _groupbuystr3 = value; }
            get { return _groupbuystr3; }
        }
        public string GroupBuyStr4
        {
            set { _groupbuystr4 = value; }
            get { return _groupbuystr4; }
        }
        public int GroupBuyInt1
        {
            set { _groupbuyint1 = value; }
            get { return _groupbuyint1; }
        }
        public int GroupBuyInt2
        {
            set { _groupbuyint2 = value; }
            get { return _groupbuyint2; }
        }
        #endregion Model

    }
}
