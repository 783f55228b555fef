/*
 * Pairs an order id with a pay-kind id, a value and a station id, all strings passed through
 * unchanged by plain property accessors.
 */
namespace TALSAVEL.Cater.Model
{
    public class OrderPayWay
    {
    
        public string OrderID
        {
            get { return _orderid;}
            set { _orderid = value;}
        }
        private string _orderid;
    
        public string BillPayKind_id
        {
            get { return _billpaykind_id;}
            set { _billpaykind_id = value;}
        }
        private string _billpaykind_id;
    
        /// <summary>
        /// PayValue is text, so no numeric parsing, rounding or sign check happens here.
        /// </summary>
        public string PayValue
        {
            get { return _payvalue;}
            set { _payvalue = value;}
        }
        private string _payvalue;
    
        public string StationID
        {
            get { return _stationid;}
            set { _stationid = value;}
        }
        private string _stationid;
    

    }    
}
