/*
 * Carries one printer job record as plain fields behind get/set properties, with no validation.
 * PrinterJob_id is a long while Printer_id is an int, so the two ids have different ranges.
 * OrderFoodIDs is one string stored as given, and a fresh instance has null strings and zero
 * numbers.
 */
namespace TALSAVEL.Cater.Model
{
    /// <summary>
    /// PrinterJob:实体类
    /// </summary>
    public class PrinterJob
    {
        public PrinterJob()
        { }
        #region Model
        private long _printerjob_id;
        private int _printer_id;
        /// <summary>
        /// PrintType is a bare int; the class defines no allowed values for it.
        /// </summary>
        private int _printtype;
        private string _orderid;
        private string _orderfoodids;
        private int _addnum;
        private string _remark;
        public long PrinterJob_id
        {
            set { _printerjob_id = value; }
            get { return _printerjob_id; }
        }
        public int Printer_id
        {
            set { _printer_id = value; }
            get { return _printer_id; }
        }
        public int PrintType
        {
            set { _printtype = value; }
            get { return _printtype; }
        }
        public string OrderID
        {
            set { _orderid = value; }
            get { return _orderid; }
        }
        public string OrderFoodIDs
        {
            set { _orderfoodids = value; }
            get { return _orderfoodids; }
        }
        public int AddNum
        {
            set { _addnum = value; }
            get { return _addnum; }
        }
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        #endregion Model
    }
}
