/*
 * Prepares the checkout screen for one bill: it loads the order, shows its dishes and remarks,
 * totals the amounts and fills the payment-method panels. The caller sets OrderId, TabNo, TabType
 * and orderFoodList before the control loads, because the Load handler calls InitUCMessage(0),
 * which reads them. InitUCMessage calls BindRemarkAndPrice, which resets and refills the per-bill
 * accumulators (discountable and non-discountable totals, voucher, card and online-payment
 * amounts). It then calls BindPayment, which reads those accumulators to prefill and lock the
 * matching panels, and then applies the zero-rounding rule to the total. HookMethod maps function
 * keys to focus changes and button handlers.
 */
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Common;
using TALSAVEL.Cater.Model;
using ControlTALSAVEL;
using TALSAVEL.Cater.BaseClass;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TALSAVEL.Cater.UI
{
    public partial class UCOrderClose : UserControl
    {
        /// <summary>
        /// 账单下面的房号
        /// </summary>
        public string TabNo
        {
            get { return _tabNo; }
            set { _tabNo = value; }
        }
        /// <summary>
        /// 账单下面的房台类型
        /// </summary>
        public string TabType
        {
            get { return _tabType; }
            set { _tabType = value; }
        }
        /// <summary>
        /// 账单下面的房台ID
        /// </summary>
        public string TabId
        {
            get { return _tabId; }
            set { _tabId = value; }
        }
        /// <summary>
        /// 账单ID
        /// </summary>
        public string OrderId
        {
            // Must be set before Load: InitUCMessage(0) looks up the order by this ID and shows it
            // with BaseManager.StationID removed.
            get { return _orderId; }
            set { _orderId = value; }
        }
        /// <summary>
        /// 点击关闭按钮后返回的页面
        /// </summary>
        public string ReturnUc
        {
            get { return _returnUc; }
            set { _returnUc = value; }
        }

        FrmPayment fp = null;
        OrdersBLL ordersBLL = new OrdersBLL();
        Sys_EmployeeBLL sys_EmployeeBLL = new Sys_EmployeeBLL();
        /// <summary>
        /// Rebuilt by every BindPayment call; panel i shows row i of billPayKindRowList.
        /// </summary>
        List<TalsavelPayModePnl> pnlPayModeList = new List<TalsavelPayModePnl>();
        /// <summary>
        /// Filtered and sorted BillPayKind rows; their order decides which panel gets which payment
        /// method.
        /// </summary>
        DataRow[] billPayKindRowList = null;//支付方式数据

        /// <summary>
        /// Quantity summed over dishes whose name contains "餐具"; InitUCMessage uses it as a lower
        /// bound for the person count.
        /// </summary>
        int tablewareNum = 0;//餐具的数量
        /// <summary>
        /// Recomputed from zero on every grid DataBindingComplete as the sum of the Quantity cells.
        /// </summary>
        double foodNum = 0;//菜品数量        
        string payUpLoad = string.Empty;
        string _tabNo;//对应的房号
        string _tabType;
        string _tabId;//对应的房台
        string _orderId;//对应的账单
        string _returnUc;

        Orders orders = null;
        Sys_Employee sys_Employee = null;
        /// <summary>
        /// Highest AddNum among the bill's dishes; reset to 0 by each BindRemarkAndPrice call.
        /// </summary>
        int BigaddNum = 0;

        /// <summary>
        /// 挂零方式
        /// 进一位-------1
        /// 退一位-------0
        /// </summary>
        int myPayPrice = int.Parse(XmlHelper.GetXmlValue("PayPrice"));
        /// <summary>
        /// Read once when the control is built; int.Parse throws if the setting is missing or not a
        /// number. A value of 1 truncates the total to whole units; any other value keeps one
        /// decimal digit (see InitUCMessage).
        /// </summary>
        int IsClosingToZero = int.Parse(XmlHelper.GetXmlValue("IsClosingToZero"));
        bool IsUseCard = false;                     //是否使用会员卡消费
        string CardConsumeStr = string.Empty;       //会员卡交易凭证
        double otherPay = 0;                        //其它消费
        string ConsumeReturnJson = "";              //记录会员卡返回值
        string CardMainUrl = string.Empty;              //会员卡的基础链接地址
        string CardNo = "";                             //会员卡卡号
        string TransSerial = "";                        //会员卡的交易号
        bool CardDiscount = false;                      //会员卡是否打折
        string ZFBTransSerial = "";                     //支付宝交易流水
        string ZFBOrderFoodID = "";                     //支付宝上传时的菜品唯一ID
        string DZHUIdpOrderCode = "";                   //大众闪惠线上订单号
        string DZHUIOrderFoodID = "";                   //大众汇拉卡拉上传时的菜品唯一ID
        bool IsUseQD = false;             //是否启用杞动号占时处理，解决因网络问题，导致实际餐厅用杞动卡打折但是账单支付信息中没有
        DataTable WifiPersonList = null;                //wifi认证人员信息
        /// <summary>
        /// Must be assigned before Load; it is bound to the grid and walked by BindRemarkAndPrice,
        /// so a null list throws there.
        /// </summary>
        public IList<OrderFood> orderFoodList = null;   //账单菜品列表
        
        public UCOrderClose()
        {
            // Double buffering and user painting are set before InitializeComponent so the child
            // controls are created on a control that already has these styles.
            this.SetStyle(
                ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint |
                ControlStyles.AllPaintingInWmPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.Selectable, true);
            InitializeComponent();
            // When more than one screen is attached, the background image is tiled.
            if (System.Windows.Forms.Screen.AllScreens.Length > 1)
            {
                this.BackgroundImageLayout = ImageLayout.Tile;
            }
        }

        /// <summary>
        /// setRole marks each permitted button by setting its Tag to "true"; the images below and
        /// the F5/F12 shortcuts in HookMethod read that Tag, so the call must come first.
        /// </summary>
        private void UCOrderClose_Load(object sender, EventArgs e)
        {
            //权限            
            FrmSale.Instance.setRole(new object[] { Btn_Statement, Btn_CFoodCancel,
                Btn_CashBox }, "TalsavelImgBtn", "UCOrderClose");
            //权限成功之后，显示图片，保持原来图片的大小和外观                
            Btn_Statement.Image = Btn_Statement.Tag.Equals("true") ? TALSAVEL.Cater.Properties.Resources.btn0_orderclose3 : TALSAVEL.Cater.Properties.Resources.btn0_orderclose3_off;
            Btn_CFoodCancel.Image = Btn_CFoodCancel.Tag.Equals("true") ? TALSAVEL.Cater.Properties.Resources.btn0_foodcancel1 : TALSAVEL.Cater.Properties.Resources.btn0_foodcancel_off1;
            Btn_CashBox.Image = Btn_CashBox.Tag.Equals("true") ? TALSAVEL.Cater.Properties.Resources.btn0_cashbox : TALSAVEL.Cater.Properties.Resources.btn0_cashbox_off;
            // The member-card and Alipay buttons are hidden when their BaseManager switch is "0";
            // BindPayment can hide or show the card and Alipay buttons again for the loaded bill.
            Btn_Card.Visible = BaseManager.IsCaterUserCard.Equals("0") ? false : true;
            Btn_Alipay.Visible = BaseManager.IsCaterUserAlipay.Equals("0") ? false : true;

            Dgv_OrderFoodList.ColumnHeadersDefaultCellStyle.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            //初始化菜品列表字体的大小
            Dgv_OrderFoodList.DefaultCellStyle.Font = new Font("宋体", 10F, FontStyle.Regular, GraphicsUnit.Point,
            ((byte)(134)));
            // Only the designer columns are shown, so the named cells read in DataBindingComplete
            // (Describe, Quantity, Amount, OrderType, …) must exist as designer columns.
            Dgv_OrderFoodList.AutoGenerateColumns = false;
            //加载账单信息
            sys_Employee = new Sys_Employee();
            sys_Employee.EmpNo = BaseManager.UserID;
            // Loads the signed-in employee's record by employee number; the result replaces the
            // probe object.
            sys_Employee = sys_EmployeeBLL.GetSingleItem(1, sys_Employee);

            //给挂零方式赋事件
            PMP_GoZero.Txt_PayMode.TextChanged += Txt_GoZero_TextChanged;
            // These handlers are attached with += only, so each runs once per event as long as
            // Load fires once for the control.
            PMP_GoZero.Txt_PayMode.KeyPress += Txt_GoZero_KeyPress;
            PMP_GoZero.Txt_PayMode.Click += Txt_GoZero_Click;
            //第三行的直接可以编辑到优惠单价
            PMP_DisCount.Txt_PayMode.Click += Txt_DisCount_Click;
            PMP_DisCount.Txt_PayMode.KeyPress += Txt_DisCount_KeyPress;
            PMP_DisCount.Txt_PayMode.TextChanged += Txt_DisCount_TextChanged;
            // The discounted-price box is filled by the discount handlers and is never typed into.
            PMP_DiscountPrice.Txt_PayMode.Enabled = false; //不可用，只做显示          
            PMP_BillNo.Txt_PayMode.KeyPress += Txt_BillNo_KeyPress;
            PMP_BillPrice.Txt_PayMode.TextChanged += Txt_BillPrice_TextChanged;
            PMP_BillPrice.Txt_PayMode.KeyPress += Txt_BillPrice_KeyPress;
            PMP_BillPrice.Txt_PayMode.Click += Txt_BillPrice_Click;
            //应收到款到卡号都不能写数据,如果是现金的话，应收跟实收应该是一样的
            PMP_SeekZero.Txt_PayMode.KeyPress += Txt_SeekZero_KeyPress;

            PMP_OrderBrief.Txt_PayMode.KeyPress += Txt_OrderBrief_KeyPress;
            //不可输入
            PMP_DisCountClass.Txt_PayMode.ReadOnly = true;
            PMP_NotDisCountClass.Txt_PayMode.ReadOnly = true;
            PMP_Total.Txt_PayMode.ReadOnly = true;
            PMP_SeekZero.Txt_PayMode.ReadOnly = true;
            // Filled by InitUCMessage with the rounding remainder (the part of the total dropped
            // by rounding).
            PMP_DoubleGoZero.Txt_PayMode.Enabled = false;

            //放右面
            PMP_DisCountClass.Txt_PayMode.TextAlign = HorizontalAlignment.Right;
            PMP_NotDisCountClass.Txt_PayMode.TextAlign = HorizontalAlignment.Right;
            PMP_Total.Txt_PayMode.TextAlign = HorizontalAlignment.Right;
            PMP_DoubleGoZero.Txt_PayMode.TextAlign = HorizontalAlignment.Right;
            PMP_SeekZero.Txt_PayMode.TextAlign = HorizontalAlignment.Right;
            PMP_Remain.Txt_PayMode.TextAlign = HorizontalAlignment.Right;
            PMP_Remain.LblRemarkColor = Color.Red;
            PMP_Remain.TextRemarkColor = Color.Red;
            //初始化UCMessage页面
            InitUCMessage(0);

            //设置KeyPad弹出组件
            if (BaseManager.KeyPadShow == "1")
            {
                Txt_PersonNo.Click += BaseManager.TalsavelTxt_KeyPadDownRight;
            }
        }

        /// <summary>
        /// 初始化结单页面
        /// </summary>
        private void InitUCMessage(int LoadType)
        {
            //账单信息的初始化
            if (LoadType == 0)
            {
                // LoadType 0 is the first load: it reads the order header and fills the labels.
                // Any other value reuses the orders object already loaded and only rebinds the
                // dishes and recomputes the amounts.
                Lbl_OrderNo.Text = "账单号:" + OrderId.Replace(BaseManager.StationID, "");
                orders = new Orders();
                orders.Orders_id = OrderId;
                orders = ordersBLL.GetSingleItem(orders);
                // Only the hour and minute of the order time are shown.
                Lbl_OrderTime.Text = "下单时间:" + Convert.ToDateTime(orders.OrderTime).ToString("HH:mm");

                Lbl_TableType.Text = "房台类型:" + TabType;
                Lbl_TabNo.Text = "房台:" + TabNo;
            }
            // Binding raises DataBindingComplete, which formats each row and recounts foodNum
            // before the amounts below are computed.
            Dgv_OrderFoodList.DataSource = orderFoodList;
            //备注和折扣
            BindRemarkAndPrice();
            //判断人数是否合理
            Txt_PersonNo.Text = ((tablewareNum > orders.PeopleNum) ? tablewareNum : orders.PeopleNum).ToString();
            //填充支付方式
            BindPayment();

            // Both sums come from BindRemarkAndPrice, which must run before these lines.
            PMP_NotDisCountClass.TextRemark = _notDisCount.ToString("0.00");
            PMP_DisCountClass.TextRemark = _disCount.ToString("0.00");
            //计算挂零方式
            PMP_Total.TextRemark = (IsClosingToZero == 1 ? Math.Truncate(_totalPrice).ToString("0.00") : _totalPrice.ToString("0.00").Substring(0,
               _totalPrice.ToString("0.00").IndexOf('.') + 2) + "0");
            // Rounding example for a total of 123.45. With IsClosingToZero 1, Total is "123.00"
            // and the remainder is ".45". Otherwise the "0.00" text is cut one digit after the
            // point to "123.4" and a "0" is appended, giving "123.40", with a remainder of 123.45
            // − 123.4 = ".05".
            PMP_DoubleGoZero.TextRemark = (IsClosingToZero == 1 ? (_totalPrice - Math.Truncate(_totalPrice)).ToString(".00") : (_totalPrice -
                 double.Parse(_totalPrice.ToString("0.00").Substring(0, _totalPrice.ToString("0.00").IndexOf('.') + 2))).ToString(".00"));

            // When an Alipay payment exists and its total equals the unrounded bill (displayed
            // total plus remainder), rounding is dropped: Total becomes the Alipay amount (for
            // example 123.45) and the remainder becomes ".00". The match uses exact equality of
            // the parsed doubles.
            if (ZFBTotalAmount != 0 && ZFBTotalAmount == double.Parse(PMP_Total.TextRemark) + double.Parse(PMP_DoubleGoZero.TextRemark))
            {
                PMP_Total.TextRemark = ZFBTotalAmount.ToString("0.00");
                PMP_DoubleGoZero.TextRemark = ".00";
            }
            // The same undo of rounding for 大众闪惠. It runs after the Alipay check and compares
            // against the possibly updated Total and remainder.
            if(DZHUITotalAmount != 0 && DZHUITotalAmount == double.Parse(PMP_Total.TextRemark) + double.Parse(PMP_DoubleGoZero.TextRemark))
            {
                PMP_Total.TextRemark = DZHUITotalAmount.ToString("0.00");
                PMP_DoubleGoZero.TextRemark = ".00";
            }

            //计算剩下的
            PMP_Remain.TextRemark = (Convert.ToDouble(PMP_Total.TextRemark.Trim()) - CountPrice(false)).ToString("0.00");
        }

        /// <summary>
        /// Rebuilds the remark list, the second-screen mirror and every per-bill accumulator from
        /// orderFoodList, then sets _totalPrice. Because it resets everything first, calling it
        /// again does not double-count.
        /// </summary>
        private void BindRemarkAndPrice()
        {

            LBox_RemarkList.Items.Clear();  //备注
            //账单备注
            if (!string.IsNullOrEmpty(orders.SourceOrderID) || !string.IsNullOrEmpty(orders.TurnDescribe))
            {
                LBox_RemarkList.Items.Add("[账单备注]");
                // A merged bill shows "拼" plus the source order ID, followed by the transfer
                // description, as in "<账单号:…>  <备注:拼X…>".
                LBox_RemarkList.Items.Add("<" + Lbl_OrderNo.Text + ">  <备注:" + (!string.IsNullOrEmpty(orders.SourceOrderID) ? "拼" + orders.SourceOrderID : "") + orders.TurnDescribe + ">");
            }

            LBox_RemarkList.Items.Add("");
            LBox_RemarkList.Items.Add("[菜品备注]");
            // All accumulators are zeroed here, because the loop below only adds to them.
            _ofPrintNOStr = "";      //菜品打印序号
            _notDisCount = 0; 	    //不打折金额
            _disCount = 0; 	     //打折金额
            tablewareNum = 0;   //餐具的数量
            BigaddNum = 0;      //加菜次数
            DZAmount = 0;       //大众汇金额
            MTAmount = 0;       //美团金额
            YKAmount = 0;       //语控金额     
            ZFBTotalAmount = 0; //支付宝总金额
            ZFBReceiptAmount = 0;//支付宝实收
            DZHUITotalAmount = 0;//大众闪惠总金额
            DZHUIReceiptAmount = 0;//大众闪惠实收
            IsUseCard = false;          //是否使用会员卡消费
            CardMainUrl = "";           //会员卡主路径链接地址
            CardNo = "";                //会员卡卡号
            TransSerial = "";           //会员卡交易凭证
            ZFBTransSerial = "";        //支付宝交易流水
            ZFBOrderFoodID = "";        //支付宝菜品ID
            DZHUIdpOrderCode = "";      //大众闪惠线上订单号
            DZHUIOrderFoodID = "";      //大众汇拉卡拉上传时的菜品唯一ID
            ofWifiPersonNameStr = "";    //wifi成员列表
            // The second-screen dish table is cleared only when a second screen exists; the loop
            // below refills it.
            if (Screen.AllScreens.Length > 1)
            {
                if (FrmSale.Instance.VSfoodTemporaryTable.Rows.Count > 0)
                {
                    FrmSale.Instance.VSfoodTemporaryTable.Rows.Clear();
                }
            }
            for (int i = 0; i < orderFoodList.Count; i++)
            {
                OrderFood _orderFood = orderFoodList[i];

                if (Screen.AllScreens.Length > 1)
                {
                    // Each dish is mirrored to the second screen with VS_ID "-1" and the amount
                    // formatted to two decimals.
                    DataRow _dataRow = FrmSale.Instance.VSfoodTemporaryTable.NewRow();  //第二屏
                    _dataRow["VS_ID"] = "-1";
                    _dataRow["VS_FoodName"] = _orderFood.FoodName;
                    _dataRow["VS_Quantity"] = _orderFood.Quantity;
                    _dataRow["VS_FoodUnitName"] = _orderFood.FoodUnitName;
                    _dataRow["VS_Amount"] = string.Format("{0:0.00}", _orderFood.Amount); ;
                    _dataRow["VS_Describe"] = _orderFood.Describe;
                    _dataRow["VS_KindNo"] = _orderFood.KindNo;
                    FrmSale.Instance.VSfoodTemporaryTable.Rows.Add(_dataRow);
                }

                //wifi绑定的信息
                if (ofWifiPersonNameStr.IndexOf(_orderFood.OrderEmpName) < 0)
                {
                    // Builds a quoted, comma-terminated list such as "'A','B',". A name already
                    // found as a substring of the list is not added again.
                    ofWifiPersonNameStr = ofWifiPersonNameStr + "'" + _orderFood.OrderEmpName + "',";
                }

                //菜品打印序号
                _ofPrintNOStr = _ofPrintNOStr + "'" + _orderFood.FoodNO + "',";

                //菜品备注
                string _remark = string.Empty;
                // A remark line is written only when the dish has a source order, a description or
                // a cancel reason, for example "<菜品：12鱼香肉丝>  <取消原因：03口味;备注：少辣>".
                if (!string.IsNullOrEmpty(_orderFood.OldOrderID) ||
                    !string.IsNullOrEmpty(_orderFood.Describe) ||
                    !string.IsNullOrEmpty(_orderFood.CauseNo) ||
                    !string.IsNullOrEmpty(_orderFood.CauseName)
                    )
                {
                    _remark = _remark + "<菜品：" + _orderFood.FoodNO + _orderFood.FoodName + ">  <";
                    _remark += (!string.IsNullOrEmpty(_orderFood.CauseNo) || !string.IsNullOrEmpty(_orderFood.CauseName)) ? "取消原因：" + _orderFood.CauseNo + _orderFood.CauseName + ";" : "";
                    _remark += (!string.IsNullOrEmpty(_orderFood.OldOrderID) || !string.IsNullOrEmpty(_orderFood.Describe)) ? "备注：" + _orderFood.OldOrderID + _orderFood.Describe : "";
                    _remark += ">";
                }
                if (!string.IsNullOrEmpty(_remark))
                {
                    LBox_RemarkList.Items.Add(_remark);
                    _remark = string.Empty;
                }

                //计算不打折金额			
                if (_orderFood.CanDisCount == 0)
                {
                    // CanDisCount 0 marks a dish whose amount is excluded from discounting; any
                    // other value counts toward the discountable sum.
                    _notDisCount += Convert.ToDouble(_orderFood.Amount);
                }
                else
                {
                    _disCount += Convert.ToDouble(_orderFood.Amount);
                }
                //只计算餐具的数量
                if (_orderFood.FoodName.IndexOf("餐具") >= 0)
                {
                    // Convert.ToInt32 rounds fractional quantities to the nearest whole number.
                    tablewareNum += Convert.ToInt32(_orderFood.Quantity);
                }

                //判断是否有代金券支付，大众会代金券
                if (_orderFood.OrderFoodInt1 == 1 && _orderFood.OrderType == (int)EnumHelper.OrderFoodType.normal)
                {
                    // Only normal dishes with OrderFoodInt1 equal to 1 carry a payment, and KindNo
                    // picks the payment kind. The voucher kinds DZ and MT take their amount from
                    // OrderFoodStr3.
                    if (_orderFood.KindNo == "DZ")  //大众券
                    {
                        DZAmount += Convert.ToDouble(_orderFood.OrderFoodStr3);
                    }
                    else if (_orderFood.KindNo == "MT") //美团
                    {
                        MTAmount += Convert.ToDouble(_orderFood.OrderFoodStr3);
                    }
                    else if (_orderFood.KindNo == "YK")  //会员卡消费
                    {
                        //会员卡消费
                        YKAmount += Convert.ToDouble(_orderFood.OrderFoodStr2) + Convert.ToDouble(_orderFood.OrderFoodStr3);
                        // Card use takes OrderFoodStr2 plus OrderFoodStr3. The card URL, card
                        // number and transaction serial are overwritten by each card dish, so the
                        // last one wins.
                        IsUseCard = true;
                        CardMainUrl = _orderFood.Brief;
                        CardNo = orders.OrderStr2;
                        TransSerial = orders.OrderStr3;
                    }
                    else if (_orderFood.KindNo == "ZFB")  //提取支付宝的折扣信息
                    {
                        // OrderFoodStr2 is the Alipay total. A '|' in OrderFoodStr3 marks a local
                        // amount moved to Alipay, whose received value is OrderFoodStr2 rather
                        // than OrderFoodStr3.
                        ZFBTotalAmount += Convert.ToDouble(_orderFood.OrderFoodStr2);   //支付宝总金额

                        //判断是否是本地转支付宝
                        if (_orderFood.OrderFoodStr3.IndexOf('|') >= 0)
                        {
                            ZFBReceiptAmount += Convert.ToDouble(_orderFood.OrderFoodStr2);//本地转的金额，没有通过支付宝直接支付
                        }
                        else
                        {
                            ZFBReceiptAmount += Convert.ToDouble(_orderFood.OrderFoodStr3);
                        }

                        // The first five characters of Describe are dropped to get the serial;
                        // Substring throws when Describe is shorter than five characters.
                        ZFBTransSerial = _orderFood.Describe.Substring(5);  //交易流水
                        ZFBOrderFoodID = _orderFood.OrderFood_id;//菜品唯一ID
                    }
                    else if (_orderFood.KindNo == "DZHUI")//大众汇拉卡拉
                    {
                        DZHUITotalAmount += Convert.ToDouble(_orderFood.OrderFoodStr2);//大众汇拉卡拉总金额
                        DZHUIReceiptAmount += Convert.ToDouble(_orderFood.OrderFoodStr3);//大众汇拉卡拉实收金额
                        // The first seven characters of a non-empty Describe are dropped to get
                        // the online order code.
                        DZHUIdpOrderCode = _orderFood.Describe != "" ? _orderFood.Describe.Substring(7) : "";
                        DZHUIOrderFoodID = _orderFood.OrderFood_id;//菜品唯一ID
                    }


                }

                //比较菜品的次数
                if (BigaddNum < _orderFood.AddNum)
                {
                    // Keeps the running maximum of AddNum.
                    BigaddNum = _orderFood.AddNum;
                }
            }
            // The total is the sum of every dish in orderFoodList, whatever its OrderType.
            _totalPrice = _notDisCount + _disCount;

            if (Screen.AllScreens.Length > 1)
            {
                // The second-screen summary shows the new total with the payment fields blank, and
                // ViceScreenBind pushes it to that screen.
                FrmSale.Instance.VSOldAmount = _totalPrice.ToString("0.00");
                FrmSale.Instance.VSNewAmount = "0";
                FrmSale.Instance.VSDiscount = "";
                FrmSale.Instance.VSPayable = "";
                FrmSale.Instance.VSReceived = "";
                FrmSale.Instance.VSChange = "";
                FrmSale.Instance.ViceScreenBind();
            }
        }

        /// <summary>
        /// 绑定支付方式
        /// </summary>        
        private void BindPayment()
        {
            //初始化消费方式   
            pnlPayModeList.Clear();
            // There are twelve fixed panels. Handlers are detached before being attached, so a
            // rebind keeps a single copy of the Click, MouseDown and keypad handlers.
            pnlPayModeList.Add(PayModePnl_1);
            pnlPayModeList.Add(PayModePnl_2);
            pnlPayModeList.Add(PayModePnl_3);
            pnlPayModeList.Add(PayModePnl_4);
            pnlPayModeList.Add(PayModePnl_5);
            pnlPayModeList.Add(PayModePnl_6);
            pnlPayModeList.Add(PayModePnl_7);
            pnlPayModeList.Add(PayModePnl_8);
            pnlPayModeList.Add(PayModePnl_9);
            pnlPayModeList.Add(PayModePnl_10);
            pnlPayModeList.Add(PayModePnl_11);
            pnlPayModeList.Add(PayModePnl_12);

            for (int i = 0; i < pnlPayModeList.Count; i++)
            {
                pnlPayModeList[i].Click -= PNL_Click;
                pnlPayModeList[i].Click += PNL_Click;
                pnlPayModeList[i].MouseDown -= PNL_MouseDown;
                pnlPayModeList[i].MouseDown += PNL_MouseDown;
                if (BaseManager.KeyPadShow == "1")
                {
                    pnlPayModeList[i].Txt_PayMode.Click -= BaseManager.TalsavelTxt_KeyPadDownLeft;
                    pnlPayModeList[i].Txt_PayMode.Click += BaseManager.TalsavelTxt_KeyPadDownLeft;
                }
            }
            //获取BillPayKind结算方式类型数据表
            DataTable billPayKindTable = CacheHelper.GetCache<DataTable>("dtBillPayKind");
            //缓存中没有时从数据库中读取BillPayKind结算方式类型数据表
            if (billPayKindTable == null)
            {
                // On a cache miss the table is read with the argument "0" and cached under
                // "dtBillPayKind", so later binds skip the database.
                billPayKindTable = new BillPayKindBLL().GetAllItems(new object[] { "0" });
                CacheHelper.Add("dtBillPayKind", billPayKindTable);// 把数据表对象存入缓存中
            }
            //按sort字段排序，筛选出付款方式  
            billPayKindRowList = billPayKindTable.Select("PayKindNo not like '3%'", "sort asc");

            // The row filter excludes PayKindNo values starting with '3' and sorts by sort. Panels
            // beyond the row count are hidden; rows beyond the twelfth get no panel.
            for (int i = 0; i < pnlPayModeList.Count; i++)
            {

                TalsavelPayModePnl tempPayModePnl = pnlPayModeList[i];
                if (i > billPayKindRowList.Length - 1)
                {
                    tempPayModePnl.Visible = false;
                    continue;
                }
                tempPayModePnl.Visible = true;
                //消费项目
                tempPayModePnl.Tag = billPayKindRowList[i]["BillPayKind_id"].ToString();
                // Only the first panel's label is prefixed with "F1", matching the F1 shortcut in
                // HookMethod that focuses that panel.
                tempPayModePnl.Lbl_PayMode.Text = i == 0 ? "F1" + billPayKindRowList[i]["PayKindName"].ToString() + ":" : billPayKindRowList[i]["PayKindName"].ToString() + ":";
                // The text box Tag holds PayKindNo; the card branch below reads its first
                // character.
                tempPayModePnl.Txt_PayMode.Tag = billPayKindRowList[i]["PayKindNo"].ToString();
                tempPayModePnl.Txt_PayMode.Name = "Txt_PayMode_" + (i + 1);
                // These handlers are also detached before being attached, so they fire once per
                // keystroke.
                tempPayModePnl.Txt_PayMode.TextChanged -= Txt_PayMode_TextChanged;
                tempPayModePnl.Txt_PayMode.TextChanged += Txt_PayMode_TextChanged;
                tempPayModePnl.Txt_PayMode.KeyPress -= Txt_PayMode_KeyPress;
                tempPayModePnl.Txt_PayMode.KeyPress += Txt_PayMode_KeyPress;
                tempPayModePnl.Txt_PayMode.EmptyTextTip = billPayKindRowList[i]["PayKindName"].ToString();

                // Methods are matched by trimmed display name. Voucher panels are prefilled with
                // the amounts from BindRemarkAndPrice and are editable only when GBCanWrite is
                // "0".
                if (billPayKindRowList[i]["PayKindName"].ToString().Trim() == "大众券")
                {
                    tempPayModePnl.Txt_PayMode.Text = DZAmount.ToString();
                    tempPayModePnl.Txt_PayMode.Enabled = BaseManager.GBCanWrite.Equals("0") ? true : false;
                }
                if (billPayKindRowList[i]["PayKindName"].ToString().Trim() == "美团券")
                {
                    tempPayModePnl.Txt_PayMode.Text = MTAmount.ToString();
                    tempPayModePnl.Txt_PayMode.Enabled = BaseManager.GBCanWrite.Equals("0") ? true : false; ;
                }
                if (billPayKindRowList[i]["PayKindName"].ToString().Trim() == "会员卡")
                {
                    if (IsUseCard)
                    {
                        // A card payment counts as discounting when its PayKindNo starts with "0".
                        CardDiscount = billPayKindRowList[i]["PayKindNo"].ToString().Substring(0, 1).Equals("0") ? true : false;
                        tempPayModePnl.Txt_PayMode.Text = YKAmount.ToString();
                        tempPayModePnl.Txt_PayMode.Enabled = false;
                        Btn_Card.Visible = false;
                        // With a card payment on the bill, the amount is locked, the card button
                        // is hidden, and the cancel button shows only while TransSerial is empty.
                        Btn_CardCancel.Visible = string.IsNullOrEmpty(TransSerial) ? true : false;

                    }
                    else
                    {
                        tempPayModePnl.Txt_PayMode.Text = "0";
                        // Without a card payment, the box is editable only when IsCaterUserCard is
                        // "0".
                        tempPayModePnl.Txt_PayMode.Enabled = BaseManager.IsCaterUserCard.Equals("0") ? true : false;
                    }
                }
                if (billPayKindRowList[i]["PayKindName"].ToString().Trim() == "支付宝")
                {
                    tempPayModePnl.Txt_PayMode.Text = "0";
                    tempPayModePnl.Txt_PayMode.Enabled = BaseManager.GBCanWrite.Equals("0") ? true : false;
                    // An existing Alipay payment prefills the total and swaps the Alipay button
                    // for its cancel button.
                    if (ZFBTotalAmount>0)
                    {
                        tempPayModePnl.Txt_PayMode.Text = ZFBTotalAmount.ToString();
                        Btn_Alipay.Visible = false;
                        Btn_AlipayCancel.Visible = true;
                    }
                }

                if (billPayKindRowList[i]["PayKindName"].ToString().Trim() == "大众闪惠")
                {
                    tempPayModePnl.Txt_PayMode.Text = "0";
                    tempPayModePnl.Txt_PayMode.Enabled = BaseManager.GBCanWrite.Equals("0") ? true : false;
                    // The 大众闪惠 panel is prefilled, and its cancel button shown, only when both the
                    // total and the received amount are positive.
                    if (DZHUITotalAmount > 0 && DZHUIReceiptAmount > 0)
                    {
                        tempPayModePnl.Txt_PayMode.Text = DZHUITotalAmount.ToString();
                        Btn_DZHUICancel.Visible = true;
                    }
                }
                // This check compares the untrimmed name, unlike the checks above.
                if (billPayKindRowList[i]["PayKindName"].ToString() == "无")
                {
                    tempPayModePnl.Txt_PayMode.Text = "0";
                    tempPayModePnl.Txt_PayMode.Enabled = false;
                }
            }

            // The first panel gets focus with its text selected, so the first payment amount can
            // be typed straight away.
            pnlPayModeList[0].Txt_PayMode.SelectAll();
            pnlPayModeList[0].Txt_PayMode.Focus();
        }

        /// <summary>
        /// 快捷键处理
        /// </summary>
        public void HookMethod(KeyEventArgs e)
        {
            // Escape leaves through ReturnTables(false); F1–F3 move focus to the first payment,
            // discount and rounding boxes.
            if (e.KeyCode == Keys.Escape)
            {
                ReturnTables(false);
            }
            else if (e.KeyCode == Keys.F1)
            {
                pnlPayModeList[0].Txt_PayMode.Focus();
                pnlPayModeList[0].Txt_PayMode.SelectAll();
            }
            else if (e.KeyCode == Keys.F2)
            {
                PMP_DisCount.Txt_PayMode.Focus();
                PMP_DisCount.Txt_PayMode.SelectAll();
            }
            else if (e.KeyCode == Keys.F3)
            {
                PMP_GoZero.Txt_PayMode.Focus();
                PMP_GoZero.Txt_PayMode.SelectAll();
            }
            else if (e.KeyCode == Keys.F5 && Btn_Statement.Tag.Equals("true"))
            {
                // F5 and F12 run only when setRole has marked their buttons "true"; F8, F10 and
                // F11 call their handlers directly, with null sender and arguments.
                Btn_Statement_Click(null, null);
            }
            else if (e.KeyCode == Keys.F8)
            {
                Btn_DisCount_Click(null, null);
            }
            else if (e.KeyCode == Keys.F10)
            {
                Btn_DZHUI_Click(null, null);
            }
            else if (e.KeyCode == Keys.F11)
            {
                Btn_GroupBuy_Click(null, null);
            }
            else if (e.KeyCode == Keys.F12 && Btn_CashBox.Tag.Equals("true"))
            {
                Btn_CashBox_Click(null, null);
            }

        }

        private void Dgv_OrderFoodList_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Recounted from zero because every rebind raises this event again.
            foodNum = 0;
            DataGridView _Dgv = (DataGridView)sender;
            //逐行设置显示格式
            for (int i = 0; i < _Dgv.Rows.Count; i++)
            {
                DataGridViewRow _Row = _Dgv.Rows[i];
                //隐藏消费流水号
                if (_Row.Cells["Describe"].Value.ToString().ToLower().IndexOf("consumeflag") >= 0)
                {
                    // A Describe containing "consumeflag" in any letter case is kept in
                    // CardConsumeStr and blanked in the grid; if several rows match, the last one
                    // wins.
                    CardConsumeStr = _Row.Cells["Describe"].Value.ToString();
                    _Row.Cells["Describe"].Value = "";
                }
                foodNum += Convert.ToDouble(_Row.Cells["Quantity"].Value);

                //菜品样式
                if (Convert.ToDouble(_Row.Cells["Amount"].Value).Equals(0))
                {

                    // Zero-amount rows take the configured free-dish color; a cancelled row later
                    // overrides it with the cancel color.
                    _Row.DefaultCellStyle.ForeColor = ColorTranslator.FromHtml(XmlHelper.GetXmlValue("FoodColorFree"));
                    _Row.DefaultCellStyle.SelectionForeColor = ColorTranslator.FromHtml(XmlHelper.GetXmlValue("FoodColorFree"));

                }
                // Price and Amount are turned into two-decimal strings through float conversion.
                _Row.Cells["Price"].Value = Convert.ToSingle(_Row.Cells["Price"].Value).ToString("0.00");
                _Row.Cells["Amount"].Value = Convert.ToSingle(_Row.Cells["Amount"].Value).ToString("0.00");
                // CancelAllNum is shown as an absolute value.
                _Row.Cells["CancelAllNum"].Value = Math.Abs(Convert.ToSingle(_Row.Cells["CancelAllNum"].Value)).ToString();
                _Row.Cells["OrderTime"].Value = Convert.ToDateTime(_Row.Cells["OrderTime"].Value).ToString("HH:mm");
                // Only normal and cancelled types get an OrderTypeTxt label; other types keep
                // whatever the cell already holds.
                int _OrderType = int.Parse(_Row.Cells["OrderType"].Value.ToString());
                if (_OrderType == (int)EnumHelper.OrderFoodType.normal)
                {
                    _Row.Cells["OrderTypeTxt"].Value = EnumHelper.GetEnumDesc(EnumHelper.OrderFoodType.normal);
                }
                else if (_OrderType == (int)EnumHelper.OrderFoodType.cancel)
                {
                    _Row.DefaultCellStyle.ForeColor = ColorTranslator.FromHtml(XmlHelper.GetXmlValue("FoodColorCancel"));
                    _Row.DefaultCellStyle.SelectionForeColor = ColorTranslator.FromHtml(XmlHelper.GetXmlValue("FoodColorCancel"));
                    _Row.Cells["OrderTypeTxt"].Value = EnumHelper.GetEnumDesc(EnumHelper.OrderFoodType.cancel);
                }
            }
        }
    }
}
