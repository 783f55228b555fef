/*
 * Holds one order as a flat set of read-write properties, each reading and writing only its own
 * private field with no validation, calculation or change notification. Money values such as the
 * totals, oddment, change, discount amount and invoice amount are strings, while counts, flags,
 * Discount and InvoiceRate are ints, so nothing here keeps the amounts consistent with one another
 * or with Discount. Several string members hold ids of other orders or tables, but the class
 * neither looks them up nor checks them. New instances start with null strings and zero ints.
 */
namespace TALSAVEL.Cater.Model
{
    public class Orders
    {
    
        /// <summary>
        /// The key is a string, unlike the long ids of the other model classes, so any text,
        /// including null or empty, is accepted as Orders_id.
        /// </summary>
        public string Orders_id
        {
            get { return _orders_id;}
            set { _orders_id = value;}
        }
        private string _orders_id;
    
        /// <summary>
        /// Both times are stored as text; no format is imposed, and nothing checks that
        /// CheckOutTime falls after OrderTime.
        /// </summary>
        public string OrderTime
        {
            get { return _ordertime;}
            set { _ordertime = value;}
        }
        private string _ordertime;
    
        public string CheckOutTime
        {
            get { return _checkouttime;}
            set { _checkouttime = value;}
        }
        private string _checkouttime;
    
        public string TableID
        {
            get { return _tableid;}
            set { _tableid = value;}
        }
        private string _tableid;
    
        /// <summary>
        /// OldTableID is independent of TableID; setting one never changes the other.
        /// </summary>
        public string OldTableID
        {
            get { return _oldtableid;}
            set { _oldtableid = value;}
        }
        private string _oldtableid;
    
        /// <summary>
        /// The three order-reference strings are not linked to Orders_id or to each other; each is
        /// just stored.
        /// </summary>
        public string GoOrderID
        {
            get { return _goorderid;}
            set { _goorderid = value;}
        }
        private string _goorderid;
    
        public string SourceOrderID
        {
            get { return _sourceorderid;}
            set { _sourceorderid = value;}
        }
        private string _sourceorderid;
    
        public string RePayOrderID
        {
            get { return _repayorderid;}
            set { _repayorderid = value;}
        }
        private string _repayorderid;
    
        public int PeopleNum
        {
            get { return _peoplenum;}
            set { _peoplenum = value;}
        }
        private int _peoplenum;
    
        /// <summary>
        /// TotalAmount, DisTotalAmount and NoDisTotalAmount are separate strings, so setting
        /// TotalAmount to "100" does not force the other two to add up to it; this class does none
        /// of that arithmetic.
        /// </summary>
        public string TotalAmount
        {
            get { return _totalamount;}
            set { _totalamount = value;}
        }
        private string _totalamount;
    
        public string DisTotalAmount
        {
            get { return _distotalamount;}
            set { _distotalamount = value;}
        }
        private string _distotalamount;
    
        public string NoDisTotalAmount
        {
            get { return _nodistotalamount;}
            set { _nodistotalamount = value;}
        }
        private string _nodistotalamount;
    
        public string Oddment
        {
            get { return _oddment;}
            set { _oddment = value;}
        }
        private string _oddment;
    
        public string Change
        {
            get { return _change;}
            set { _change = value;}
        }
        private string _change;
    
        /// <summary>
        /// Discount is an int while DiscountAmount and FactAmount are strings, and none of the
        /// three is derived from the others when one is set.
        /// </summary>
        public int Discount
        {
            get { return _discount;}
            set { _discount = value;}
        }
        private int _discount;
    
        public string DiscountAmount
        {
            get { return _discountamount;}
            set { _discountamount = value;}
        }
        private string _discountamount;
    
        public string FactAmount
        {
            get { return _factamount;}
            set { _factamount = value;}
        }
        private string _factamount;
    
        /// <summary>
        /// Employee number and name are stored apart; changing one leaves the other as it was.
        /// </summary>
        public string OrderEmpNo
        {
            get { return _orderempno;}
            set { _orderempno = value;}
        }
        private string _orderempno;
    
        public string OrderEmpName
        {
            get { return _orderempname;}
            set { _orderempname = value;}
        }
        private string _orderempname;
    
        public string CheckOutEmpNo
        {
            get { return _checkoutempno;}
            set { _checkoutempno = value;}
        }
        private string _checkoutempno;
    
        public string CheckOutEmpName
        {
            get { return _checkoutempname;}
            set { _checkoutempname = value;}
        }
        private string _checkoutempname;
    
        /// <summary>
        /// OrderType and the flag members that follow are plain ints, so any integer, not just 0 or
        /// 1, is stored as given.
        /// </summary>
        public int OrderType
        {
            get { return _ordertype;}
            set { _ordertype = value;}
        }
        private int _ordertype;
    
        public int IsPayOff
        {
            get { return _ispayoff;}
            set { _ispayoff = value;}
        }
        private int _ispayoff;
    
        public int IsInvoice
        {
            get { return _isinvoice;}
            set { _isinvoice = value;}
        }
        private int _isinvoice;
    
        public string InvoiceCode
        {
            get { return _invoicecode;}
            set { _invoicecode = value;}
        }
        private string _invoicecode;
    
        public string InvoiceAmount
        {
            get { return _invoiceamount;}
            set { _invoiceamount = value;}
        }
        private string _invoiceamount;
    
        /// <summary>
        /// InvoiceRate is an int and InvoiceAmount a string; neither is computed from the other or
        /// from the order totals.
        /// </summary>
        public int InvoiceRate
        {
            get { return _invoicerate;}
            set { _invoicerate = value;}
        }
        private int _invoicerate;
    
        public string StationID
        {
            get { return _stationid;}
            set { _stationid = value;}
        }
        private string _stationid;
    
        public int IsUpload
        {
            get { return _isupload;}
            set { _isupload = value;}
        }
        private int _isupload;
    
        public string TurnDescribe
        {
            get { return _turndescribe;}
            set { _turndescribe = value;}
        }
        private string _turndescribe;
    
        public string PayWayDescribe
        {
            get { return _paywaydescribe;}
            set { _paywaydescribe = value;}
        }
        private string _paywaydescribe;
    
        public string CancelDescribe
        {
            get { return _canceldescribe;}
            set { _canceldescribe = value;}
        }
        private string _canceldescribe;
    
        public string RePayDescribe
        {
            get { return _repaydescribe;}
            set { _repaydescribe = value;}
        }
        private string _repaydescribe;
    
        /// <summary>
        /// PrintNum starts at 0 and changes only by assignment; no getter increments it.
        /// </summary>
        public int PrintNum
        {
            get { return _printnum;}
            set { _printnum = value;}
        }
        private int _printnum;
    
        /// <summary>
        /// The three spare string and three spare int members have no rules of their own here; each
        /// simply round-trips what is assigned.
        /// </summary>
        public string OrderStr1
        {
            get { return _orderstr1;}
            set { _orderstr1 = value;}
        }
        private string _orderstr1;
    
        public string OrderStr2
        {
            get { return _orderstr2;}
            set { _orderstr2 = value;}
        }
        private string _orderstr2;
    
        public string OrderStr3
        {
            get { return _orderstr3;}
            set { _orderstr3 = value;}
        }
        private string _orderstr3;
    
        public int OrderInt1
        {
            get { return _orderint1;}
            set { _orderint1 = value;}
        }
        private int _orderint1;
    
        public int OrderInt2
        {
            get { return _orderint2;}
            set { _orderint2 = value;}
        }
        private int _orderint2;
    
        public int OrderInt3
        {
            get { return _orderint3;}
            set { _orderint3 = value;}
        }
        private int _orderint3;
    

    }    
}
