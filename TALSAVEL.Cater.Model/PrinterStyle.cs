/*
 * Groups a record of int settings keyed by its own PrinterStyle_id and a separate Printer_id, all
 * as properties over private fields. The members come as value and times pairs and as A- and
 * B-prefixed groups, but each property is an independent field: no member limits, derives or
 * resets another, and all start at zero.
 */
namespace TALSAVEL.Cater.Model
{
    public class PrinterStyle
    {
    
        public long PrinterStyle_id
        {
            get { return _printerstyle_id;}
            set { _printerstyle_id = value;}
        }
        private long _printerstyle_id;
    
        /// <summary>
        /// Printer_id is a long like PrinterStyle_id; nothing here checks that it refers to an
        /// existing record.
        /// </summary>
        public long Printer_id
        {
            get { return _printer_id;}
            set { _printer_id = value;}
        }
        private long _printer_id;
    
        /// <summary>
        /// FullPrn and FullPrn_Times, MidPart and MidPart_Times, and PartPrn and PartPrn_Times are
        /// stored separately, so a nonzero times value is kept even when its paired value is 0.
        /// </summary>
        public int FullPrn
        {
            get { return _fullprn;}
            set { _fullprn = value;}
        }
        private int _fullprn;
    
        /// <summary>
        /// Any int, including zero or a negative value, is accepted for these counts.
        /// </summary>
        public int FullPrn_Times
        {
            get { return _fullprn_times;}
            set { _fullprn_times = value;}
        }
        private int _fullprn_times;
    
        public int MidPart
        {
            get { return _midpart;}
            set { _midpart = value;}
        }
        private int _midpart;
    
        public int MidPart_Times
        {
            get { return _midpart_times;}
            set { _midpart_times = value;}
        }
        private int _midpart_times;
    
        public int PartPrn
        {
            get { return _partprn;}
            set { _partprn = value;}
        }
        private int _partprn;
    
        public int PartPrn_Times
        {
            get { return _partprn_times;}
            set { _partprn_times = value;}
        }
        private int _partprn_times;
    
        /// <summary>
        /// The A-prefixed and B-prefixed members are parallel but distinct fields; setting ABrief,
        /// for example, leaves BBrief unchanged.
        /// </summary>
        public int AFoodPrice
        {
            get { return _afoodprice;}
            set { _afoodprice = value;}
        }
        private int _afoodprice;
    
        public int AFoodTotalPrice
        {
            get { return _afoodtotalprice;}
            set { _afoodtotalprice = value;}
        }
        private int _afoodtotalprice;
    
        public int ACancelFood
        {
            get { return _acancelfood;}
            set { _acancelfood = value;}
        }
        private int _acancelfood;
    
        public int ABrief
        {
            get { return _abrief;}
            set { _abrief = value;}
        }
        private int _abrief;
    
        public int BFoodPrice
        {
            get { return _bfoodprice;}
            set { _bfoodprice = value;}
        }
        private int _bfoodprice;
    
        public int BFoodTotalPrice
        {
            get { return _bfoodtotalprice;}
            set { _bfoodtotalprice = value;}
        }
        private int _bfoodtotalprice;
    
        public int BCancelFood
        {
            get { return _bcancelfood;}
            set { _bcancelfood = value;}
        }
        private int _bcancelfood;
    
        public int BBrief
        {
            get { return _bbrief;}
            set { _bbrief = value;}
        }
        private int _bbrief;
    
        /// <summary>
        /// BTimes and BOrderPayWay have no A-prefixed counterparts in this class.
        /// </summary>
        public int BTimes
        {
            get { return _btimes;}
            set { _btimes = value;}
        }
        private int _btimes;
    
        public int BOrderPayWay
        {
            get { return _borderpayway;}
            set { _borderpayway = value;}
        }
        private int _borderpayway;
    

    }    
}
