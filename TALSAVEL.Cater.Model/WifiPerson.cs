/*
 * Holds one person record through read-write properties over private fields; each accessor stores
 * and returns the value exactly as given, with no checks, so strings may be null or empty and ints
 * start at 0.
 */
namespace TALSAVEL.Cater.Model
{
    public class WifiPerson
    {
    
        public long WifiPerson_id
        {
            get { return _wifiperson_id;}
            set { _wifiperson_id = value;}
        }
        private long _wifiperson_id;
    
        public string PersonNO
        {
            get { return _personno;}
            set { _personno = value;}
        }
        private string _personno;
    
        public string PersonName
        {
            get { return _personname;}
            set { _personname = value;}
        }
        private string _personname;
    
        /// <summary>
        /// PersonPWD and PersonPower are plain strings returned exactly as assigned; nothing here
        /// parses PersonPower.
        /// </summary>
        public string PersonPWD
        {
            get { return _personpwd;}
            set { _personpwd = value;}
        }
        private string _personpwd;
    
        public string PersonPower
        {
            get { return _personpower;}
            set { _personpower = value;}
        }
        private string _personpower;
    
        public string StationID
        {
            get { return _stationid;}
            set { _stationid = value;}
        }
        private string _stationid;
    
        /// <summary>
        /// IsRevoked is an int, so any integer is kept; nothing here limits it to 0 or 1 or ties it
        /// to Sort.
        /// </summary>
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
    
        public string Brief
        {
            get { return _brief;}
            set { _brief = value;}
        }
        private string _brief;
    

    }    
}
