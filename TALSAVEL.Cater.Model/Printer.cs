/*
 * Describes one printer configured for a branch. It holds how the printer is connected, its serial
 * line settings, network address, paper width, display order and a revoked flag, plus three spare
 * text and three spare integer slots. Every property passes its private field straight through.
 * Coded values such as port type, paper width or the revoked flag are not range-checked, and any
 * int is accepted. Which settings matter depends on the connection code held in PortType.
 */
namespace TALSAVEL.Cater.Model
{
    /// <summary>
    /// 打印机设置
    /// </summary>
    public class Printer 
    {
        /// <summary>
        /// A long, unlike the string ids used by the other branch objects in this namespace.
        /// </summary>
        private long _Printer_id;
        /// <summary>
        /// 打印机编号
        /// </summary>
        public long Printer_id
        {
            get { return _Printer_id; }
            set { _Printer_id = value; }
        }

        private string _PrinterName;
        /// <summary>
        /// 打印机名称
        /// </summary>
        public string PrinterName
        {
            get { return _PrinterName; }
            set { _PrinterName = value; }
        }

        /// <summary>
        /// An int rather than a yes/no flag. Per the summary only the value 2 marks a
        /// production-ticket printer, so a non-zero test is not the same as a test for 2.
        /// </summary>
        private int _IsBarPrinter;
        /// <summary>
        /// 等于2时才是出品单
        /// </summary>
        public int IsBarPrinter
        {
            get { return _IsBarPrinter; }
            set { _IsBarPrinter = value; }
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
        /// The summary names codes 1 to 4. A new object holds 0, which matches none of them.
        /// </summary>
        private int _PortType;
        /// <summary>
        /// 连接方式。1-串口，2-LPT口，3-USB口，4-网口
        /// </summary>
        public int PortType
        {
            get { return _PortType; }
            set { _PortType = value; }
        }

        /// <summary>
        /// Free text such as a port name. It is not parsed or tied to PortType here.
        /// </summary>
        private string _Port;
        /// <summary>
        /// 端口号。如COM1，LPT1等
        /// </summary>
        public string Port
        {
            get { return _Port; }
            set { _Port = value; }
        }

        /// <summary>
        /// The serial settings from here down to Parity are all strings. Turning them into numbers
        /// or enum values is left to whatever code opens the port.
        /// </summary>
        private string _BaudRate;
        /// <summary>
        /// 波特率
        /// </summary>
        public string BaudRate
        {
            get { return _BaudRate; }
            set { _BaudRate = value; }
        }

        private string _DataBit;
        /// <summary>
        /// 数据位
        /// </summary>
        public string DataBit
        {
            get { return _DataBit; }
            set { _DataBit = value; }
        }

        private string _StopBit;
        /// <summary>
        /// 停止位
        /// </summary>
        public string StopBit
        {
            get { return _StopBit; }
            set { _StopBit = value; }
        }

        private string _FlowCtrl;
        /// <summary>
        /// 流控
        /// </summary>
        public string FlowCtrl
        {
            get { return _FlowCtrl; }
            set { _FlowCtrl = value; }
        }

        private string _Parity;
        /// <summary>
        /// 校验
        /// </summary>
        public string Parity
        {
            get { return _Parity; }
            set { _Parity = value; }
        }

        /// <summary>
        /// The address fields are unchecked text. PortType code 4 is the one the summary names as
        /// the network connection.
        /// </summary>
        private string _IPaddr;
        /// <summary>
        /// IP地址
        /// </summary>
        public string IPaddr
        {
            get { return _IPaddr; }
            set { _IPaddr = value; }
        }

        private string _MACaddr;
        /// <summary>
        /// MAC地址
        /// </summary>
        public string MACaddr
        {
            get { return _MACaddr; }
            set { _MACaddr = value; }
        }
        
        /// <summary>
        /// Codes 1 and 2 per the summary. A new object holds 0, which matches neither width.
        /// </summary>
        private int _PaperWidth;
        /// <summary>
        /// 纸张宽度 1-58mm,2-80mm
        /// </summary>
        public int PaperWidth
        {
            get { return _PaperWidth; }
            set { _PaperWidth = value; }
        }

        /// <summary>
        /// Only 0 and 1 have a meaning in the summary, but nothing here stops other values.
        /// </summary>
        private int _IsRevoked;
        /// <summary>
        /// 撤销标记 0-未撤销，1-已撤销
        /// </summary>
        public int IsRevoked
        {
            get { return _IsRevoked; }
            set { _IsRevoked = value; }
        }

        /// <summary>
        /// Defaults to 0, so every entry whose order was never set ties with the others.
        /// </summary>
        private int _Sort;
        /// <summary>
        /// 显示顺序
        /// </summary>
        public int Sort
        {
            get { return _Sort; }
            set { _Sort = value; }
        }

        private string _Brief;
        /// <summary>
        /// 简  介
        /// </summary>
        public string Brief
        {
            get { return _Brief; }
            set { _Brief = value; }
        }

        /// <summary>
        /// Spare text slots that carry no meaning in this class; a new object leaves them null.
        /// </summary>
        private string _PrinterStr1;
        /// <summary>
        /// 备用str
        /// </summary>
        public string PrinterStr1
        {
            get { return _PrinterStr1; }
            set { _PrinterStr1 = value; }
        }

        private string _PrinterStr2;
        /// <summary>
        /// 备用str
        /// </summary>
        public string PrinterStr2
        {
            get { return _PrinterStr2; }
            set { _PrinterStr2 = value; }
        }

        private string _PrinterStr3;
        /// <summary>
        /// 备用str
        /// </summary>
        public string PrinterStr3
        {
            get { return _PrinterStr3; }
            set { _PrinterStr3 = value; }
        }

        /// <summary>
        /// Spare integer slots; a new object leaves them at 0.
        /// </summary>
        private int _PrinterInt1;
        /// <summary>
        /// 备用整数
        /// </summary>
        public int PrinterInt1
        {
            get { return _PrinterInt1; }
            set { _PrinterInt1 = value; }
        }

        private int _PrinterInt2;
        /// <summary>
        /// 备用整数
        /// </summary>
        public int PrinterInt2
        {
            get { return _PrinterInt2; }
            set { _PrinterInt2 = value; }
        }

        private int _PrinterInt3;
        /// <summary>
        /// 备用整数
        /// </summary>
        public int PrinterInt3
        {
            get { return _PrinterInt3; }
            set { _PrinterInt3 = value; }
        }
    }
}
