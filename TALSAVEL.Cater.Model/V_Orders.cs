/*
 * Flattens an opened-table order together with the table it sits on. It covers order identity,
 * times, links to merged, moved or re-settled orders, amounts, discount, staff, payment and
 * invoice state, the upload flag, descriptions, spare slots, and the table's number and kind.
 * Every property is a straight pass-through of its private field, with no validation, no derived
 * values and no link between related fields. Money amounts and times are strings while flags and
 * rates are ints, so arithmetic and date handling happen in the code that reads the object.
 */
namespace TALSAVEL.Cater.Model
{
    /// <summary>
    /// 开台单+台位
    /// </summary>
    public class V_Orders 
    {
        /// <summary>
        /// Stored as given; the composite layout in the summary is not built or checked here.
        /// </summary>
        private string _Orders_id;
        /// <summary>
        /// 开台单号（记录酒楼16 位编号+日期+编号）
        /// </summary>
        public string Orders_id
        {
            get { return _Orders_id; }
            set { _Orders_id = value; }
        }

        /// <summary>
        /// Both order and check-out times are strings, and a new object leaves them null.
        /// </summary>
        private string _OrderTime;
        /// <summary>
        /// 开台单日期
        /// </summary>
        public string OrderTime
        {
            get { return _OrderTime; }
            set { _OrderTime = value; }
        }

        private string _CheckOutTime;
        /// <summary>
        /// 结账时间
        /// </summary>
        public string CheckOutTime
        {
            get { return _CheckOutTime; }
            set { _CheckOutTime = value; }
        }

        /// <summary>
        /// TableID and Tables_id further down are separate fields. Setting one leaves the other
        /// unchanged, so a reader must know which one its source filled.
        /// </summary>
        private string _TableID;
        /// <summary>
        /// 台位ID
        /// </summary>
        public string TableID
        {
            get { return _TableID; }
            set { _TableID = value; }
        }

        /// <summary>
        /// The links to a merged table or to moved, transferred or re-settled orders are
        /// independent strings. Each stays null when never set.
        /// </summary>
        private string _OldTableID;
        /// <summary>
        /// 并台时如,另一台
        /// </summary>
        public string OldTableID
        {
            get { return _OldTableID; }
            set { _OldTableID = value; }
        }

        private string _GoOrderID;
        /// <summary>
        /// 转台时记录
        /// </summary>
        public string GoOrderID
        {
            get { return _GoOrderID; }
            set { _GoOrderID = value; }
        }

        private string _SourceOrderID;
        /// <summary>
        /// 转菜时来源订单
        /// </summary>
        public string SourceOrderID
        {
            get { return _SourceOrderID; }
            set { _SourceOrderID = value; }
        }

        private string _RePayOrderID;
        /// <summary>
        /// 反结账时原订单
        /// </summary>
        public string RePayOrderID
        {
            get { return _RePayOrderID; }
            set { _RePayOrderID = value; }
        }

        private int _PeopleNum;
        /// <summary>
        /// 就餐人数
        /// </summary>
        public int PeopleNum
        {
            get { return _PeopleNum; }
            set { _PeopleNum = value; }
        }

        /// <summary>
        /// TotalAmount, Oddment and FactAmount are strings, so summing or comparing them needs
        /// parsing first. Compared as text, "100.00" sorts before "99.00".
        /// </summary>
        private string _TotalAmount;
        /// <summary>
        /// 消费总额
        /// </summary>
        public string TotalAmount
        {
            get { return _TotalAmount; }
            set { _TotalAmount = value; }
        }

        private string _Oddment;
        /// <summary>
        /// 抹零后差额
        /// </summary>
        public string Oddment
        {
            get { return _Oddment; }
            set { _Oddment = value; }
        }

        private string _FactAmount;
        /// <summary>
        /// 执行金额
        /// </summary>
        public string FactAmount
        {
            get { return _FactAmount; }
            set { _FactAmount = value; }
        }

        /// <summary>
        /// An int percentage per the summary, so only whole percents fit.
        /// </summary>
        private int _Discount;
        /// <summary>
        /// 打折百分数
        /// </summary>
        public int Discount
        {
            get { return _Discount; }
            set { _Discount = value; }
        }

        private string _OrderEmpNo;
        /// <summary>
        /// 开台员工编号
        /// </summary>
        public string OrderEmpNo
        {
            get { return _OrderEmpNo; }
            set { _OrderEmpNo = value; }
        }

        private string _OrderEmpName;
        /// <summary>
        /// 开台员工名
        /// </summary>
        public string OrderEmpName
        {
            get { return _OrderEmpName; }
            set { _OrderEmpName = value; }
        }

        private string _CheckOutEmpNo;
        /// <summary>
        /// 结账员工编号
        /// </summary>
        public string CheckOutEmpNo
        {
            get { return _CheckOutEmpNo; }
            set { _CheckOutEmpNo = value; }
        }

        private string _CheckOutEmpName;
        /// <summary>
        /// 结账员工名
        /// </summary>
        public string CheckOutEmpName
        {
            get { return _CheckOutEmpName; }
            set { _CheckOutEmpName = value; }
        }

        /// <summary>
        /// Only 0 and 1 are named in the summary; a new object starts at 0.
        /// </summary>
        private int _OrderType;
        /// <summary>
        /// 单类型 0-正台，1-自助
        /// </summary>
        public int OrderType
        {
            get { return _OrderType; }
            set { _OrderType = value; }
        }

        /// <summary>
        /// Only 1 is named as paid, so a new object, which holds 0, reads as not paid.
        /// </summary>
        private int _IsPayOff;
        /// <summary>
        /// 结账标识。1表示已结账
        /// </summary>
        public int IsPayOff
        {
            get { return _IsPayOff; }
            set { _IsPayOff = value; }
        }

        /// <summary>
        /// A new object holds 0, the value the summary names as not issued.
        /// </summary>
        private int _IsInvoice;
        /// <summary>
        /// 发票标识 0-未开，1-已开
        /// </summary>
        public int IsInvoice
        {
            get { return _IsInvoice; }
            set { _IsInvoice = value; }
        }

        private string _InvoiceCode;
        /// <summary>
        /// 发票代码
        /// </summary>
        public string InvoiceCode
        {
            get { return _InvoiceCode; }
            set { _InvoiceCode = value; }
        }

        private string _InvoiceAmount;
        /// <summary>
        /// 发票金额
        /// </summary>
        public string InvoiceAmount
        {
            get { return _InvoiceAmount; }
            set { _InvoiceAmount = value; }
        }

        /// <summary>
        /// An int holding a ratio, so only whole numbers fit. Nothing here recomputes it when
        /// InvoiceAmount or TotalAmount change.
        /// </summary>
        private int _InvoiceRate;
        /// <summary>
        /// 发票金额/消费总额
        /// </summary>
        public int InvoiceRate
        {
            get { return _InvoiceRate; }
            set { _InvoiceRate = value; }
        }

        private string _StationID;
        /// <summary>
        /// 所属分店
        /// </summary>
        public string StationID
        {
            get { return _StationID; }
            set { _StationID = value; }
        }
        
        /// <summary>
        /// The summary names 0, 1 and 3 and skips 2; a new object starts at 0.
        /// </summary>
        private int _IsUpload;
        /// <summary>
        /// 根台上传标记 0-是否新单，1-正常，3-已同步
        /// </summary>
        public int IsUpload
        {
            get { return _IsUpload; }
            set { _IsUpload = value; }
        }

        /// <summary>
        /// Free-text notes for table move, payment, cancellation and re-settlement; nothing in this
        /// class fills them.
        /// </summary>
        private string _TurnDescribe;
        /// <summary>
        /// 转台描述
        /// </summary>
        public string TurnDescribe
        {
            get { return _TurnDescribe; }
            set { _TurnDescribe = value; }
        }

        private string _PayWayDescribe;
        /// <summary>
        /// 结账方式描述
        /// </summary>
        public string PayWayDescribe
        {
            get { return _PayWayDescribe; }
            set { _PayWayDescribe = value; }
        }

        private string _CancelDescribe;
        /// <summary>
        /// 撤销描述
        /// </summary>
        public string CancelDescribe
        {
            get { return _CancelDescribe; }
            set { _CancelDescribe = value; }
        }

        private string _RePayDescribe;
        /// <summary>
        /// 反结账描述
        /// </summary>
        public string RePayDescribe
        {
            get { return _RePayDescribe; }
            set { _RePayDescribe = value; }
        }

        /// <summary>
        /// Spare text slots with no meaning in this class; null until set.
        /// </summary>
        private string _OrderStr1;
        /// <summary>
        /// 备用str
        /// </summary>
        public string OrderStr1
        {
            get { return _OrderStr1; }
            set { _OrderStr1 = value; }
        }

        private string _OrderStr2;
        /// <summary>
        /// 备用str
        /// </summary>
        public string OrderStr2
        {
            get { return _OrderStr2; }
            set { _OrderStr2 = value; }
        }

        private string _OrderStr3;
        /// <summary>
        /// 备用str
        /// </summary>
        public string OrderStr3
        {
            get { return _OrderStr3; }
            set { _OrderStr3 = value; }
        }
        
        /// <summary>
        /// Spare integer slots; 0 until set.
        /// </summary>
        private int _OrderInt1;
        /// <summary>
        /// 备用整数
        /// </summary>
        public int OrderInt1
        {
            get { return _OrderInt1; }
            set { _OrderInt1 = value; }
        }

        private int _OrderInt2;
        /// <summary>
        /// 备用整数
        /// </summary>
        public int OrderInt2
        {
            get { return _OrderInt2; }
            set { _OrderInt2 = value; }
        }

        private int _OrderInt3;
        /// <summary>
        /// 备用整数
        /// </summary>
        public int OrderInt3
        {
            get { return _OrderInt3; }
            set { _OrderInt3 = value; }
        }

        /// <summary>
        /// The codes are stored as strings, unlike OrderType and the other int flags. A check must
        /// compare with "1" or "2", not with the numbers.
        /// </summary>
        private string _OrderFrom;
        /// <summary>
        /// 1-PC客户端;2-安卓客户端
        /// </summary>
        public string OrderFrom
        {
            get { return _OrderFrom; }
            set { _OrderFrom = value; }
        }

        /// <summary>
        /// The table's own columns start here. Tables_id is not tied to TableID above.
        /// </summary>
        private string _Tables_id;
        /// <summary>
        /// 台位ID
        /// </summary>
        public string Tables_id
        {
            get { return _Tables_id; }
            set { _Tables_id = value; }
        }

        private string _TableNO;
        /// <summary>
        /// 台位编号
        /// </summary>
        public string TableNO
        {
            get { return _TableNO; }
            set { _TableNO = value; }
        }

        /// <summary>
        /// The kind id and its name sit side by side, and changing one does not update the other.
        /// </summary>
        private string _TableKind_id;
        /// <summary>
        /// 台位种类ID
        /// </summary>
        public string TableKind_id
        {
            get { return _TableKind_id; }
            set { _TableKind_id = value; }
        }

        private string _KindName;
        /// <summary>
        /// 台位种类名
        /// </summary>
        public string KindName
        {
            get { return _KindName; }
            set { _KindName = value; }
        }
    }

}
