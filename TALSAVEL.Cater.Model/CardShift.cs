/*
 * Holds one record as read-write properties, each backed by its own private field with no checks,
 * conversion or events, so whatever is assigned is returned unchanged. A new instance starts with
 * zero in the long and int members and null in the string members until they are set.
 */
namespace TALSAVEL.Cater.Model
{
    public class CardShift
    {
    
        public long CardShift_id
        {
            get { return _cardshift_id;}
            set { _cardshift_id = value;}
        }
        private long _cardshift_id;
    
        public string OtransSerial
        {
            get { return _otransserial;}
            set { _otransserial = value;}
        }
        private string _otransserial;
    
        /// <summary>
        /// CreateTime is kept as a string, so no date format or range is enforced here; any text,
        /// including null or empty, round-trips as given.
        /// </summary>
        public string CreateTime
        {
            get { return _createtime;}
            set { _createtime = value;}
        }
        private string _createtime;
    
        public int BelongShift
        {
            get { return _belongshift;}
            set { _belongshift = value;}
        }
        private int _belongshift;
    
        public string StationID
        {
            get { return _stationid;}
            set { _stationid = value;}
        }
        private string _stationid;
    
        /// <summary>
        /// An int rather than a bool, so any integer is stored as given, not only 0 or 1.
        /// </summary>
        public int IsUpload
        {
            get { return _isupload;}
            set { _isupload = value;}
        }
        private int _isupload;
    
        public string CardShiftStr1
        {
            get { return _cardshiftstr1;}
            set { _cardshiftstr1 = value;}
        }
        private string _cardshiftstr1;
    
        public string CardShiftStr2
        {
            get { return _cardshiftstr2;}
            set { _cardshiftstr2 = value;}
        }
        private string _cardshiftstr2;
    
        public int CardShiftInt1
        {
            get { return _cardshiftint1;}
            set { _cardshiftint1 = value;}
        }
        private int _cardshiftint1;
    
        public int CardShiftInt2
        {
            get { return _cardshiftint2;}
            set { _cardshiftint2 = value;}
        }
        private int _cardshiftint2;
    

    }    
}
