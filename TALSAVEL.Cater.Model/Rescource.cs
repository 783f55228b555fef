/*
 * Holds one record through read-write properties over private fields, with no validation or logic;
 * numeric members start at 0 and strings at null.
 */
namespace TALSAVEL.Cater.Model
{
    public class Rescource
    {
    
        /// <summary>
        /// Besides the long Rescource_id there is a separate string Id; the two are independent and
        /// neither is derived from the other.
        /// </summary>
        public long Rescource_id
        {
            get { return _rescource_id;}
            set { _rescource_id = value;}
        }
        private long _rescource_id;
    
        public string ResName
        {
            get { return _resname;}
            set { _resname = value;}
        }
        private string _resname;
    
        public string AnnexName
        {
            get { return _annexname;}
            set { _annexname = value;}
        }
        private string _annexname;
    
        public int TypeID
        {
            get { return _typeid;}
            set { _typeid = value;}
        }
        private int _typeid;
    
        /// <summary>
        /// ResSize and ResUrl are plain strings, so no size unit, number format or URL shape is
        /// enforced here.
        /// </summary>
        public string ResSize
        {
            get { return _ressize;}
            set { _ressize = value;}
        }
        private string _ressize;
    
        public string ResUrl
        {
            get { return _resurl;}
            set { _resurl = value;}
        }
        private string _resurl;
    
        /// <summary>
        /// ResFirstShow and IsRevoked are ints that accept any value, not only 0 or 1.
        /// </summary>
        public int ResFirstShow
        {
            get { return _resfirstshow;}
            set { _resfirstshow = value;}
        }
        private int _resfirstshow;
    
        /// <summary>
        /// Hits changes only by assignment; the getter never counts reads.
        /// </summary>
        public int Hits
        {
            get { return _hits;}
            set { _hits = value;}
        }
        private int _hits;
    
        public string Id
        {
            get { return _id;}
            set { _id = value;}
        }
        private string _id;
    
        /// <summary>
        /// CreateTime is text with no enforced date format.
        /// </summary>
        public string CreateTime
        {
            get { return _createtime;}
            set { _createtime = value;}
        }
        private string _createtime;
    
        public string StationID
        {
            get { return _stationid;}
            set { _stationid = value;}
        }
        private string _stationid;
    
        public int IsRevoked
        {
            get { return _isrevoked;}
            set { _isrevoked = value;}
        }
        private int _isrevoked;
    
        public int Sort
        {
            get { return _sort;}
            set { _sort = value;}
        }
        private int _sort;
    
    
    }    
}
