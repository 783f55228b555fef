/*
 * Shows a paged list of orders in a grid and lets the cashier act on the selected one: settle it,
 * reopen a settled one, cancel it, cancel or move dishes, reprint receipts and member-card slips,
 * and view the day's income totals. BindDgv builds a filter from the search box and status radios,
 * queries one page, adds display-only columns and accumulates the income totals that
 * btn_OrderIncome_Click later shows. The SelectionChanged handler enables or disables the action
 * buttons for the selected row, and HookMethod maps function keys onto the same click handlers
 * using those enabled states. Actions that open another screen first call SetParameter, which
 * copies the selected row into TabNo, TabId, TabType, OrderId and orderFoodList, and then hand
 * those values to a new control loaded through FrmSale.LoadNewControl.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.ModalFormSale;
using TALSAVEL.Cater.Model;
using Newtonsoft.Json;

namespace TALSAVEL.Cater.UI
{
    public partial class UCOrderList : UserControl
    {
        //自动更改大小
        AutomaticSize automaticSizeMain = new AutomaticSize();

        #region 窗体对象
        /// <summary>
        /// Each of these is set when its dialog is opened and cleared only by the Escape branch of
        /// HookMethod; while either is non-null, Enter does not trigger settlement and Escape
        /// clears them instead of leaving the screen.
        /// </summary>
        private FrmOrderRePay frmOrderRePay = null;
        private FrmOrderCancel frmOrderCancel = null;
        #endregion

        #region 业务

        private OrdersBLL ordersBLL = new OrdersBLL();
        private V_OrdersBLL v_OrdersBLL = new V_OrdersBLL();
        private TablesBLL tablesBLL = new TablesBLL();
        private TableKindBLL tableKindBLL = new TableKindBLL();
        /// <summary>
        /// Set only by SetParameter from the selected row; btn_PrintOrder_Click and
        /// btn_OrderQRCode_Click iterate it, so SetParameter must run before either loop.
        /// </summary>
        private IList<Orders> ordersList = new List<Orders>();
        private Orders order = new Orders();
        public IList<OrderFood> orderFoodList = null;

        #endregion

        #region 菜单列表查询
        /// <summary>
        /// Initialised to "A" and not reassigned in this file, so BindDgv always takes its first
        /// branch, which queries ordersBLL and fills the OrderFrom column with "A".
        /// </summary>
        private string orderSource = "A";//来源标识
        #endregion

        #region 会员卡
        CardBLL gbBll = new CardBLL();
        /// <summary>
        /// Member-card working state shared between the steps of btn_PrintCard_Click; TransSerial
        /// is filled by the SelectionChanged handler from the OrderStr3 cell of a settled order.
        /// </summary>
        DataTable gbDT = null;
        DataRow[] gbDR = null;
        string gbpostData = string.Empty;
        string gbReturnJson = string.Empty;
        string TransSerial = "";
        #endregion

        #region 报表信息
        /// <summary>
        /// Running totals rebuilt on every BindDgv call from the rows of the current page only;
        /// btn_OrderIncome_Click passes them to the income dialog as they stood after the last
        /// bind.
        /// </summary>
        private Int32 myTabs = 0;
        private Int32 myTotalPeopleNum = 0;
        private Double myOffTotalAmount = 0;
        private Double myOffDiscountAmount = 0;
        private Double myOffOddment = 0;
        private Double myOffFactAmount = 0;
        /// <summary>
        /// Read from configuration in the Load handler; the SelectionChanged handler offers actions
        /// only for orders whose OrderTime lies strictly between these two values.
        /// </summary>
        private DateTime OrderSTime;
        private DateTime OrderETime;
        #endregion

        /// <summary>
        /// 加载页面
        /// </summary>
        public UCOrderList()
        {
            // Double buffering and user painting cut flicker when the background image and the
            // transparent image buttons repaint.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor, true);
            InitializeComponent();
            //双屏显示不拉伸背景
            if (Screen.AllScreens.Length > 1)
            {
                // The designer sets Stretch; with more than one screen attached the image is tiled
                // so it keeps its native size.
                this.BackgroundImageLayout = ImageLayout.Tile;
            }
        }

        /// <summary>
        /// Hook方法,外部程序通过调用该方法来进入本程序的操作
        /// </summary>
        /// <param name="e"></param>
        public void HookMethod(KeyEventArgs e)
        {
            // Each key only fires when its button is enabled and, for role-checked buttons, when
            // its Tag is "true", so keyboard shortcuts obey the same permissions as the mouse.
            if (e.KeyCode == Keys.F5 && btn_Search.Enabled == true)
            {
                // The handlers are called with null sender and args; none of them reads these
                // parameters, so the call behaves like a click.
                btn_Search_Click(null, null);
            }
            else if (e.KeyCode == Keys.Return && btn_Pay.Enabled == true && frmOrderCancel == null && frmOrderRePay == null
                && btn_Pay.Tag.Equals("true"))
            {
                btn_Pay_Click(null, null);
            }
            else if (e.KeyCode == Keys.F1 && btn_RePay.Enabled == true && btn_RePay.Tag.Equals("true"))
            {
                btn_RePay_Click(null, null);
            }
            else if (e.KeyCode == Keys.F2 && btn_OrderCancel.Enabled == true && btn_OrderCancel.Tag.Equals("true"))
            {
                btn_OrderCancel_Click(null, null);
            }
            else if (e.KeyCode == Keys.F3 && btn_FoodCancel.Enabled == true && btn_FoodCancel.Tag.Equals("true"))
            {
                btn_FoodCancel_Click(null, null);
            }
            else if (e.KeyCode == Keys.F4 && btn_TurnFood.Enabled == true && btn_TurnFood.Tag.Equals("true"))
            {
                btn_TurnFood_Click(null, null);
            }
            else if (e.KeyCode == Keys.F6 && btn_PrintOrder.Enabled == true && btn_PrintOrder.Tag.Equals("true"))
            {
                btn_PrintOrder_Click(null, null);
            }
            else if (e.KeyCode == Keys.F7)
            {
                // F7, F10 and F11 have no enabled or Tag check, so they work even when the
                // selection would disable other actions.
                btn_OrderIncome_Click(null, null);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // First Escape with a dialog reference still set only clears the references;
                // Escape with none set leaves this screen.
                if (frmOrderRePay == null && frmOrderCancel == null)
                {
                    ReturnToUCDefault();
                }
                frmOrderRePay = null;
                frmOrderCancel = null;
            }
            else if (e.KeyCode == Keys.F8 && btn_CaterFast.Enabled == true && btn_CaterFast.Tag.Equals("true"))
            {
                btn_CaterFast_Click(null, null);
            }
            else if (e.KeyCode == Keys.F9 && btn_PrintCard.Enabled == true && btn_PrintCard.Tag.Equals("true"))
            {
                btn_PrintCard_Click(null, null);
            }
            else if (e.KeyCode == Keys.F10)
            {
                btn_OrderPeople_Click(null, null);
            }
            else if (e.KeyCode == Keys.F11)
            {
                btn_OrderQRCode_Click(null, null);
            }
        }

        private void btn_Search_Click(object sender, EventArgs e)
        {
            // Search requires a non-empty order number, while radio and page changes call BindDgv
            // directly without this validation.
            if (ValidateControl())
            {
                BindDgv();
            }
        }

        private void btn_OrderCancel_Click(object sender, EventArgs e)
        {
            // Focus returns to the order number box so the next number can be typed straight after
            // the action.
            txt_OrderNo.SelectAll();
            txt_OrderNo.Focus();
            // Rows.Count guards the SelectedRows[0] reads below; with MultiSelect off and full-row
            // selection, a non-empty grid normally has one selected row.
            if (dgv_OrderList.Rows.Count > 0)
            {
                frmOrderCancel = new FrmOrderCancel();
                frmOrderCancel.currentTableNo = dgv_OrderList.SelectedRows[0].Cells["TableNo"].Value.ToString();
                frmOrderCancel.currentTableId = dgv_OrderList.SelectedRows[0].Cells["TableID"].Value.ToString();
                frmOrderCancel.currentorderID = dgv_OrderList.SelectedRows[0].Cells["Orders_id"].Value.ToString();
                DialogResult dr = frmOrderCancel.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // The table overview is refreshed so the freed table shows its new state; this
                    // grid is not rebound here.
                    UCDefault.Instance.RefreshTables();
                    BaseManager.ControlInfo(btn_OrderCancel, "取消成功！");
                }
            }
            else
            {
                BaseManager.ControlInfo(btn_OrderCancel, "列表中无账单！");
            }
        }

        private void btn_return_Click(object sender, EventArgs e)
        {
            ReturnToUCDefault();
        }

        private void btn_RePay_Click(object sender, EventArgs e)
        {
            txt_OrderNo.SelectAll();
            txt_OrderNo.Focus();

            if (dgv_OrderList.Rows.Count > 0)
            {
                frmOrderRePay = new FrmOrderRePay();
                frmOrderRePay.currentorderID = dgv_OrderList.SelectedRows[0].Cells["Orders_id"].Value.ToString();
                DialogResult dr = frmOrderRePay.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // Grid ids have the station prefix stripped by BindDgv, so it is added back
                    // before comparing with the dialog's new id; with station "S01" and cell "123"
                    // the compared value is "S01123".
                    for (int i = 0; i < dgv_OrderList.Rows.Count; i++)
                    {
                        if ((BaseManager.StationID + dgv_OrderList.Rows[i].Cells["Orders_id"].Value.ToString()).Equals(frmOrderRePay.newOrdersId))
                        {
                            // MultiSelect is off, so selecting the matching row replaces the
                            // selection, and btn_Pay_Click then settles that new order rather than
                            // the one first chosen.
                            dgv_OrderList.Rows[i].Selected = true;
                        }
                    }
                    btn_Pay_Click(null, null);
                }
            }
            else
            {
                BaseManager.ControlInfo(btn_RePay, "列表中无账单！");
            }
        }

        private void btn_Pay_Click(object sender, EventArgs e)
        {
            if (dgv_OrderList.Rows.Count > 0)
            {
                //调用正常结账方法
                UCDefault.Instance.uoc = new UCOrderClose();
                SetParameter();
                UCDefault.Instance.uoc.TabNo = TabNo;
                UCDefault.Instance.uoc.TabId = TabId;
                UCDefault.Instance.uoc.TabType = TabType;
                UCDefault.Instance.uoc.orderFoodList = orderFoodList;
                UCDefault.Instance.uoc.OrderId = BaseManager.StationID + OrderId;
                // ReturnUc names this control so the settlement screen knows where to go back to.
                UCDefault.Instance.uoc.ReturnUc = "UCOrderList";
                FrmSale.LoadNewControl(UCDefault.Instance.uoc);
            }
            else
            {
                BaseManager.ControlInfo(btn_Pay, "列表中无账单！");
            }
        }

        private void btn_FoodCancel_Click(object sender, EventArgs e)
        {
            if (dgv_OrderList.Rows.Count > 0)
            {
                // Same hand-off pattern as settlement: fill parameters from the selected row, then
                // swap in the dish-cancel control with the station-prefixed order id.
                UCDefault.Instance.ucf = new UCCancelFood();
                SetParameter();
                UCDefault.Instance.ucf.TabNo = TabNo;
                UCDefault.Instance.ucf.OrderId = BaseManager.StationID + OrderId;
                UCDefault.Instance.ucf.ReturnUc = "UCOrderList";
                FrmSale.LoadNewControl(UCDefault.Instance.ucf);
            }
            else
            {
                BaseManager.ControlInfo(btn_FoodCancel, "列表中无账单！");
            }
        }

        private void btn_TurnFood_Click(object sender, EventArgs e)
        {
            if (dgv_OrderList.Rows.Count > 0)
            {
                // The dish-transfer control gets the source table and order; the destination is
                // chosen on that screen.
                UCDefault.Instance.utf = new UCTurnFood();
                SetParameter();
                UCDefault.Instance.utf.oldTableNo = TabNo;
                UCDefault.Instance.utf.oldOrderID = BaseManager.StationID + OrderId;
                UCDefault.Instance.utf.ReturnUc = "UCOrderList";
                FrmSale.LoadNewControl(UCDefault.Instance.utf);
            }
            else
            {
                BaseManager.ControlInfo(btn_TurnFood, "列表中无账单！");
            }
        }

        private void btn_PrintOrder_Click(object sender, EventArgs e)
        {
            if (dgv_OrderList.SelectedRows.Count > 0)
            {
                SetParameter();
                string orderIds = string.Empty;
                // Builds a quoted, comma-separated list of dish numbers; two dishes "F1" and "F2"
                // give "'F1','F2'," with the trailing comma kept.
                foreach (OrderFood of in orderFoodList)
                {
                    orderIds += "'" + of.FoodNO + "',";
                }
                // An order with no dishes produces an empty list and nothing is printed.
                if (!string.IsNullOrEmpty(orderIds))
                {
                    // IsPayOff 0 prints the running consumption slip with the current user's name;
                    // any other value prints the checkout receipt with an empty final argument.
                    int isPayOff = int.Parse(dgv_OrderList.SelectedRows[0].Cells["IsPayOff"].Value.ToString());
                    if (isPayOff == 0)
                    {
                        PrintJobHelper.PrintJob(orderIds, EnumHelper.PrintType.expense, BaseManager.StationID + OrderId, 0, BaseManager.UserName);
                    }
                    else
                    {
                        PrintJobHelper.PrintJob(orderIds, EnumHelper.PrintType.orderClose, BaseManager.StationID + OrderId, 0, "");
                    }
                }
            }
        }

        private void btn_OrderIncome_Click(object sender, EventArgs e)
        {
            FrmOrderIncome frm = new FrmOrderIncome();
            // Array order is table count, total, discount, oddment, amount paid, people count; the
            // dialog reads them by position, so the order must match.
            frm.IncomeInfo = new double[] { myTabs, myOffTotalAmount, myOffDiscountAmount, myOffOddment, myOffFactAmount, myTotalPeopleNum };
            DialogResult dr = frm.ShowDialog();
        }

        private void btn_CaterFast_Click(object sender, EventArgs e)
        {
            // IsCaterFast "0" switches to "1", and any other value switches to "0"; the prompt
            // text follows the same test.
            string message = BaseManager.IsCaterFast == "0" ? "您确定要切换到【快餐版本】吗？" : "您确定要切换到【中餐版本】吗？";
            string isOk = BaseManager.IsCaterFast == "0" ? "1" : "0";
            DialogResult dr = ControlTALSAVEL.TalsavelMsgBox.Show(null, message, "提示信息", ControlTALSAVEL.TalsavelMsgBoxIcon.Information, ControlTALSAVEL.TalsavelMsgBoxButtons.OKCancel);
            if (dr == DialogResult.OK)
            {
                // The new mode is saved to configuration first, then BaseManager.CloseEvent is
                // called and, if the updater exists under rootPath, it is started after a
                // one-second pause.
                XmlHelper.SetXmlValue("IsCaterFast", isOk);
                BaseManager.CloseEvent();
                string caterPath = BaseManager.rootPath + @"TALSAVEL.Update.exe";
                if (File.Exists(caterPath))
                {
                    Thread.Sleep(1000);
                    System.Diagnostics.Process.Start(caterPath);
                }
            }
        }

        /// <summary>
        /// Win32 wininet call that returns false when the machine reports no network connection;
        /// the out value is not used here.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("wininet")]
        private extern static bool InternetGetConnectedState(out int connectionDescription, int reservedValue);
        private void btn_PrintCard_Click(object sender, EventArgs e)
        {
            int Description = 0;
            bool bl = InternetGetConnectedState(out Description, 0);
            if (!bl)
            {
                BaseManager.ControlInfo(btn_PrintCard, "本地网络不通,请联系相关人员处理！");
            }
            else
            {
                // The loading image is shown and the whole parent disabled during the network
                // calls; every exit path below hides it and re-enables the parent.
                pbWaiting.Visible = true;
                pbWaiting.Parent.Enabled = false;
                #region  判断是否可以获取数据
                // Card base data is fetched only once; when htCardBaseData already holds a
                // businessId the configuration lookup and baseData request are skipped.
                if (BaseManager.htCardBaseData[(object)"businessId"] == null)
                {
                    gbDT = gbBll.GetAllItems("0");
                    // The card configuration row is the one with Card_id 'YK'; without it, or with
                    // an empty ShopId, PosId or Url, the method stops with a message.
                    gbDR = gbDT.Select("Card_id = 'YK'");
                    if (gbDR.Length > 0)
                    {
                        if (gbDR[0]["ShopId"].ToString() == "" || gbDR[0]["PosId"].ToString() == "")
                        {
                            pbWaiting.Visible = false;
                            pbWaiting.Parent.Enabled = true;
                            BaseManager.ControlInfo(btn_PrintCard, "当前门店在[" + gbDR[0]["CardName"].ToString() + "]的门店编号和POS编号信息未填写，请到软件后台（会员卡管理>>会员卡设置）填写！");
                            return;
                        }
                        if (gbDR[0]["Url"].ToString() == "")
                        {
                            pbWaiting.Visible = false;
                            pbWaiting.Parent.Enabled = true;
                            BaseManager.ControlInfo(btn_PrintCard, "会员卡地址配置信息有误,请联系相关人员处理！");
                            return;
                        }
                        // These BaseManager values are reused by later card requests, including
                        // the reprint below, so they are set before the first post.
                        BaseManager.CardMainUrl = gbDR[0]["Url"].ToString();
                        BaseManager.ShopId = gbDR[0]["ShopId"].ToString();
                        BaseManager.PosId = gbDR[0]["PosId"].ToString();
                        BaseManager.PosPwd = gbDR[0]["CardStr1"].ToString();
                        try
                        {
                            gbpostData = "storeId=" + BaseManager.ShopId + "&posId=" + BaseManager.PosId;
                            // Posts with a 30-second timeout and UTF-8 both ways; the JSON reply
                            // is turned into a Hashtable that later supplies businessId and
                            // storeName.
                            gbReturnJson = BaseManager.PostRequest(BaseManager.CardMainUrl + "baseData", gbpostData, 30000, Encoding.UTF8, Encoding.UTF8);//会员卡接口
                            BaseManager.htCardBaseData = JsonConvert.DeserializeObject(gbReturnJson, typeof(Hashtable)) as Hashtable;
                        }
                        catch (Exception excep)
                        {
                            pbWaiting.Visible = false;
                            pbWaiting.Parent.Enabled = true;
                            LogErrorHelper.Add(excep);
                            MessageBox.Show(excep.Message);
                        }
                    }
                    else
                    {
                        pbWaiting.Visible = false;
                        pbWaiting.Parent.Enabled = true;
                        BaseManager.ControlInfo(btn_PrintCard, "会员卡配置信息有误,请联系相关人员处理！");
                        return;
                    }
                }
                #endregion

                try
                {
                    #region 补打功能
                    // Reprint request for the selected settled order's serial number; storeName is
                    // trimmed before it goes into the form data.
                    gbpostData = "printType=1" + "&transSerial=" + TransSerial + "&storeId=" + BaseManager.ShopId + "&posId=" + BaseManager.PosId + "&businessId=" + BaseManager.htCardBaseData[(object)"businessId"].ToString() + "&storeName=" + BaseManager.htCardBaseData[(object)"storeName"].ToString().Trim();
                    gbReturnJson = BaseManager.PostRequest(BaseManager.CardMainUrl + "rePrint", gbpostData, 30000, Encoding.UTF8, Encoding.UTF8);//会员卡接口
                    SetParameter();
                    // SetParameter refreshes OrderId from the selected row so the card slip is
                    // printed against that order, using the JSON reply as its content.
                    PrintJobHelper.PrintJob("", EnumHelper.PrintType.CardConsume, BaseManager.StationID + OrderId, 0, gbReturnJson);
                    #endregion
                    pbWaiting.Visible = false;
                    pbWaiting.Parent.Enabled = true;
                }
                catch (Exception excep)
                {
                    pbWaiting.Visible = false;
                    pbWaiting.Parent.Enabled = true;
                    LogErrorHelper.Add(excep);
                    MessageBox.Show(excep.Message);
                }
            }
        }

        private void btn_OrderPeople_Click(object sender, EventArgs e)
        {
            FrmOrderPeople frmPeople = new FrmOrderPeople();
            DialogResult dr = frmPeople.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // The grid is rebound so the people column shows the new assignments before the
                // success message appears.
                BindDgv();
                BaseManager.ControlInfo(btn_OrderPeople, "人员【" + frmPeople.ScanPeopleName + "】相关账单信息挂靠成功！");
            }
        }

        private void btn_OrderQRCode_Click(object sender, EventArgs e)
        {
            if (dgv_OrderList.SelectedRows.Count > 0)
            {
                SetParameter();
                string orderIds = string.Empty;
                // Same dish-number list as receipt printing; the QR slip is printed only when the
                // order has at least one dish.
                foreach (OrderFood of in orderFoodList)
                {
                    orderIds += "'" + of.FoodNO + "',";
                }
                if (!string.IsNullOrEmpty(orderIds))
                {
                    PrintJobHelper.PrintJob(orderIds, EnumHelper.PrintType.orderQRCode, BaseManager.StationID + OrderId, 0, BaseManager.UserName);
                }
            }
        }

        #region 窗体事件

        /// <summary>
        /// Shared by all three status radios; switching the choice raises CheckedChanged on both
        /// the radio turning off and the one turning on, so BindDgv runs twice per switch.
        /// </summary>
        private void rdo_All_CheckedChanged(object sender, EventArgs e)
        {
            BindDgv();
        }

        private void UCOrderList_Load(object sender, EventArgs e)
        {
            #region 按钮设置
            // setRole receives the buttons that need permission checks; the lines after it read
            // each button's Tag, and "true" picks the normal image while anything else picks the
            // greyed one.
            object[] btn = { btn_Pay, btn_RePay, btn_OrderCancel, btn_FoodCancel, btn_TurnFood, btn_PrintOrder, btn_CaterFast, btn_PrintCard };
            FrmSale.Instance.setRole(btn, "TalsavelImgBtn", "UCOrderList");
            btn_Pay.Image = btn_Pay.Tag.Equals("true") ? Properties.Resources.btn0_orderclose : Properties.Resources.btn0_orderclose_off;
            btn_RePay.Image = btn_RePay.Tag.Equals("true") ? Properties.Resources.btn0_orderrepay : Properties.Resources.btn0_orderrepay_off;
            btn_OrderCancel.Image = btn_OrderCancel.Tag.Equals("true") ? Properties.Resources.btn0_ordercancel : Properties.Resources.btn0_ordercancel_off;
            btn_FoodCancel.Image = btn_FoodCancel.Tag.Equals("true") ? Properties.Resources.btn0_foodcancel : Properties.Resources.btn0_foodcancel_off;
            btn_TurnFood.Image = btn_TurnFood.Tag.Equals("true") ? Properties.Resources.btn0_foodturn : Properties.Resources.btn0_foodturn_off;
            btn_PrintOrder.Image = btn_PrintOrder.Tag.Equals("true") ? Properties.Resources.btn0_printorder : Properties.Resources.btn0_printorder_off;
            // The mode toggle button shows the fast-food image in normal mode and the normal-mode
            // image in fast-food mode, each greyed when not permitted.
            if (BaseManager.IsCaterFast == "0")
            {
                btn_CaterFast.NormalImage = btn_CaterFast.Tag.Equals("true") ? Properties.Resources.btn0_caterfast : Properties.Resources.btn0_caterfast_off;
            }
            else
            {
                btn_CaterFast.NormalImage = btn_CaterFast.Tag.Equals("true") ? Properties.Resources.btn0_caternormal : Properties.Resources.btn0_caternormal_off;
            }
            btn_PrintCard.Image = btn_PrintCard.Tag.Equals("true") ? Properties.Resources.btn0_printcard : Properties.Resources.btn0_printcard_off;
            #endregion

            // With automatic columns off, only the designer's columns appear; extra DataTable
            // columns such as OrderTypeTxt show because a designer column binds to them by
            // DataPropertyName.
            dgv_OrderList.AutoGenerateColumns = false;
            // These configuration values must parse as dates and a number, otherwise the Load
            // handler throws before the first bind.
            OrderSTime = Convert.ToDateTime(XmlHelper.GetXmlValue("OrderSTime"));
            OrderETime = Convert.ToDateTime(XmlHelper.GetXmlValue("OrderETime"));
            PgrOrderList.PageSize = Convert.ToInt32(XmlHelper.GetXmlValue("OrderListSize"));
            BindDgv();
            if (BaseManager.KeyPadShow == "1")
            {
                // When the on-screen keypad option is "1", clicking the order box opens the
                // keypad.
                txt_OrderNo.Click += BaseManager.TalsavelTxt_KeyPadDownRight;
            }
        }

        private void dgv_OrderList_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after every DataSource assignment in BindDgv; rows are coloured using the
            // configured FoodColorCancel HTML colour, also for the selected state.
            for (int i = 0; i < dgv_OrderList.Rows.Count; i++)
            {
                //取消账单颜色变为红色
                if (int.Parse(dgv_OrderList.Rows[i].Cells["OrderType"].Value.ToString()) == (int)EnumHelper.OrderType.cancel)
                {
                    dgv_OrderList.Rows[i].DefaultCellStyle.ForeColor = ColorTranslator.FromHtml(XmlHelper.GetXmlValue("FoodColorCancel"));
                    dgv_OrderList.Rows[i].DefaultCellStyle.SelectionForeColor = ColorTranslator.FromHtml(XmlHelper.GetXmlValue("FoodColorCancel"));
                }
                //反结生成的单子，设置字体颜色为红色
                if (!string.IsNullOrEmpty(dgv_OrderList.Rows[i].Cells["RePayOrderID"].Value.ToString()))
                {
                    // Rows with a non-empty RePayOrderID get the same colour; BindDgv clears
                    // RePayOrderID on rows whose type falls to the rePay branch, so those rows are
                    // coloured only if they are cancelled.
                    dgv_OrderList.Rows[i].DefaultCellStyle.ForeColor = ColorTranslator.FromHtml(XmlHelper.GetXmlValue("FoodColorCancel"));
                    dgv_OrderList.Rows[i].DefaultCellStyle.SelectionForeColor = ColorTranslator.FromHtml(XmlHelper.GetXmlValue("FoodColorCancel"));
                }
            }
        }

        private void dgv_OrderList_SelectionChanged(object sender, EventArgs e)
        {
            // Buttons whose Tag is not "true" are never touched here and keep the greyed image set
            // in the Load handler.
            if (dgv_OrderList.SelectedRows.Count > 0)
            {
                // Actions are offered only for normal orders placed strictly between OrderSTime
                // and OrderETime; cancelled, joined or reopened orders and orders outside the
                // window fall to the else branch that disables everything.
                if (int.Parse(dgv_OrderList.SelectedRows[0].Cells["OrderType"].Value.ToString()) == (int)EnumHelper.OrderType.normal && Convert.ToDateTime(dgv_OrderList.SelectedRows[0].Cells["OrderTime"].Value.ToString()) > OrderSTime && Convert.ToDateTime(dgv_OrderList.SelectedRows[0].Cells["OrderTime"].Value.ToString()) < OrderETime)
                {
                    int isPayOff = int.Parse(dgv_OrderList.SelectedRows[0].Cells["IsPayOff"].Value.ToString());
                    // Unpaid: settle, cancel order, cancel dish and transfer dish are enabled,
                    // while reopen and card reprint are disabled.
                    if (isPayOff == 0)
                    {
                        if (btn_Pay.Tag.Equals("true"))
                        {
                            btn_Pay.Enabled = true;
                            btn_Pay.Image = Properties.Resources.btn0_orderclose;
                        }
                        if (btn_RePay.Tag.Equals("true"))
                        {
                            btn_RePay.Enabled = false;
                            btn_RePay.Image = Properties.Resources.btn0_orderrepay_off;
                        }
                        if (btn_OrderCancel.Tag.Equals("true"))
                        {
                            btn_OrderCancel.Enabled = true;
                            btn_OrderCancel.Image = Properties.Resources.btn0_ordercancel;
                        }
                        if (btn_FoodCancel.Tag.Equals("true"))
                        {
                            btn_FoodCancel.Enabled = true;
                            btn_FoodCancel.Image = Properties.Resources.btn0_foodcancel;
                        }
                        if (btn_TurnFood.Tag.Equals("true"))
                        {
                            btn_TurnFood.Enabled = true;
                            btn_TurnFood.Image = Properties.Resources.btn0_foodturn;
                        }
                        if (btn_PrintCard.Tag.Equals("true"))
                        {
                            btn_PrintCard.Enabled = false;
                            btn_PrintCard.Image = Properties.Resources.btn0_printcard_off;
                        }
                    }
                    else
                    {
                        // Paid: only reopen is enabled among the order actions.
                        if (btn_Pay.Tag.Equals("true"))
                        {
                            btn_Pay.Enabled = false;
                            btn_Pay.Image = Properties.Resources.btn0_orderclose_off;
                        }
                        if (btn_RePay.Tag.Equals("true"))
                        {
                            btn_RePay.Enabled = true;
                            btn_RePay.Image = Properties.Resources.btn0_orderrepay;
                        }
                        if (btn_OrderCancel.Tag.Equals("true"))
                        {
                            btn_OrderCancel.Enabled = false;
                            btn_OrderCancel.Image = Properties.Resources.btn0_ordercancel_off;
                        }
                        if (btn_FoodCancel.Tag.Equals("true"))
                        {
                            btn_FoodCancel.Enabled = false;
                            btn_FoodCancel.Image = Properties.Resources.btn0_foodcancel_off;
                        }
                        if (btn_TurnFood.Tag.Equals("true"))
                        {
                            btn_TurnFood.Enabled = false;
                            btn_TurnFood.Image = Properties.Resources.btn0_foodturn_off;
                        }
                        if (btn_PrintCard.Tag.Equals("true"))
                        {
                            // Card reprint needs the serial stored in OrderStr3; it is captured
                            // into TransSerial here because btn_PrintCard_Click reads that field,
                            // not the grid.
                            if (dgv_OrderList.SelectedRows[0].Cells["OrderStr3"].Value.ToString().Trim() != "")
                            {
                                btn_PrintCard.Enabled = true;
                                btn_PrintCard.Image = Properties.Resources.btn0_printcard;
                                //获取联机单号
                                TransSerial = dgv_OrderList.SelectedRows[0].Cells["OrderStr3"].Value.ToString().Trim();
                            }
                            else
                            {
                                btn_PrintCard.Enabled = false;
                                btn_PrintCard.Image = Properties.Resources.btn0_printcard_off;
                            }
                        }
                    }
                    // Receipt printing is enabled for both paid and unpaid orders inside the
                    // window.
                    if (btn_PrintOrder.Tag.Equals("true"))
                    {
                        btn_PrintOrder.Enabled = true;
                        btn_PrintOrder.Image = Properties.Resources.btn0_printorder;
                    }
                }
                else
                {
                    if (btn_Pay.Tag.Equals("true"))
                    {
                        btn_Pay.Enabled = false;
                        btn_Pay.Image = Properties.Resources.btn0_orderclose_off;
                    }
                    if (btn_RePay.Tag.Equals("true"))
                    {
                        btn_RePay.Enabled = false;
                        btn_RePay.Image = Properties.Resources.btn0_orderrepay_off;
                    }
                    if (btn_OrderCancel.Tag.Equals("true"))
                    {
                        btn_OrderCancel.Enabled = false;
                        btn_OrderCancel.Image = Properties.Resources.btn0_ordercancel_off;
                    }
                    if (btn_FoodCancel.Tag.Equals("true"))
                    {
                        btn_FoodCancel.Enabled = false;
                        btn_FoodCancel.Image = Properties.Resources.btn0_foodcancel_off;
                    }
                    if (btn_TurnFood.Tag.Equals("true"))
                    {
                        btn_TurnFood.Enabled = false;
                        btn_TurnFood.Image = Properties.Resources.btn0_foodturn_off;
                    }
                    if (btn_PrintOrder.Tag.Equals("true"))
                    {
                        btn_PrintOrder.Enabled = false;
                        btn_PrintOrder.Image = Properties.Resources.btn0_printorder_off;
                    }
                    if (btn_PrintCard.Tag.Equals("true"))
                    {
                        btn_PrintCard.Enabled = false;
                        btn_PrintCard.Image = Properties.Resources.btn0_printcard_off;
                    }
                }
            }
        }

        private void PgrOrderList_OnPageChanged(object sender, EventArgs e)
        {
            // The pager has already updated its PageIndex, which BindDgv passes to the query.
            BindDgv();
        }
        #endregion

        public void BindDgv()
        {
            // Every query excludes OrderType 5; further conditions are appended with " and ".
            string whereStr = " OrderType != 5 ";
            #region 账单查询
            int rCount = 0;
            DataTable dt = null;
            if (orderSource.Equals("A"))
            {
                // A typed order number takes precedence over the status radios and matches as a
                // substring; single quotes are doubled before being placed in the SQL text.
                if (!txt_OrderNo.Text.Trim().Equals(string.Empty))
                {
                    whereStr += " and Orders_id LIKE '%" + txt_OrderNo.Text.Trim().Replace("'", "''") + "%'";
                }
                else
                {
                    //全部
                    if (rdo_All.Checked)
                    {
                        // "All" returns orders placed inside the configured business-day window,
                        // any unpaid order, and paid OrderType 1 orders checked out since the
                        // window start.
                        whereStr += " and (datetime(OrderTime) >=  datetime('" + XmlHelper.GetXmlValue("OrderDaySTime") + "') and datetime(OrderTime) <=  datetime('" + XmlHelper.GetXmlValue("OrderDayETime") + "')) or IsPayOff = 0 or (IsPayOff=1 and OrderType=1 and datetime(CheckOutTime) >=  datetime('" + XmlHelper.GetXmlValue("OrderDaySTime") + "'))";
                    }
                    else if (rdo_Payed.Checked)
                    {
                        // "Paid" keeps paid orders placed inside the window plus paid OrderType 1
                        // orders checked out since the window start; "Unpaid" below keeps every
                        // unpaid order regardless of date.
                        whereStr += " and (datetime(OrderTime) >=  datetime('" + XmlHelper.GetXmlValue("OrderDaySTime") + "') and datetime(OrderTime) <=  datetime('" + XmlHelper.GetXmlValue("OrderDayETime") + "') and IsPayOff = 1) or (IsPayOff=1 and OrderType=1 and datetime(CheckOutTime) >=  datetime('" + XmlHelper.GetXmlValue("OrderDaySTime") + "'))";
                    }
                    else
                    {
                        whereStr += " and IsPayOff = 0";
                    }
                }
                // Returns one page of rows and the total record count through rCount; the pager
                // uses that count to draw its page links.
                dt = ordersBLL.GetPageList(PgrOrderList.PageSize, PgrOrderList.PageIndex, whereStr, out rCount).Tables[0];
                dt.Columns.Add("OrderFrom");
            }
            else
            {
                if (!txt_OrderNo.Text.Trim().Equals(string.Empty))
                {
                    if (whereStr.Equals(string.Empty))
                    {
                        whereStr = " Orders_id LIKE '%" + txt_OrderNo.Text.Trim().Replace("'", "''") + "%'";
                    }
                    else
                    {
                        whereStr += " and Orders_id LIKE '%" + txt_OrderNo.Text.Trim().Replace("'", "''") + "%'";
                    }
                    dt = ordersBLL.GetPageList(PgrOrderList.PageSize, PgrOrderList.PageIndex, whereStr, out rCount).Tables[0];
                    dt.Columns.Add("OrderFrom");
                }
                else
                {
                    // The view-based query returns its own OrderFrom column, so it is not added on
                    // this path.
                    dt = v_OrdersBLL.GetPageList(PgrOrderList.PageSize, PgrOrderList.PageIndex, whereStr, out rCount).Tables[0];
                }
            }
            // Display-only columns filled in the loop below; they exist so the grid can show text
            // instead of raw codes and a separate date column.
            dt.Columns.Add("OrderTypeTxt");
            dt.Columns.Add("IsPayOffTxt");
            dt.Columns.Add("OrderDate");
            dt.Columns.Add("OrderInt1Txt");
            #endregion

            #region 报表信息初始化
            // Totals are reset before the loop so that each rebind, including a page change,
            // reflects only the rows now shown.
            myTabs = 0;
            myTotalPeopleNum = 0;
            myOffTotalAmount = 0;
            myOffDiscountAmount = 0;
            myOffOddment = 0;
            myOffFactAmount = 0;
            #endregion

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                // The station prefix is removed for display; with station "S01", "S01123" shows as
                // "123", and every action adds the prefix back.
                dr["Orders_id"] = dr["Orders_id"].ToString().Replace(BaseManager.StationID, string.Empty);//将门店拼接号替换掉
                if (dr["RePayOrderID"] != null)//mySql 方式没有该列
                {
                    dr["RePayOrderID"] = dr["RePayOrderID"].ToString().Replace(BaseManager.StationID, string.Empty);
                }
                // The date column is derived from OrderTime; a row whose OrderTime cannot be
                // converted to a date throws here.
                dr["OrderDate"] = Convert.ToDateTime(dr["OrderTime"]).ToString("yyyy-MM-dd");
                if (int.Parse(dr["OrderType"].ToString()) == (int)EnumHelper.OrderType.normal)
                {
                    dr["OrderTypeTxt"] = EnumHelper.GetEnumDesc(EnumHelper.OrderType.normal);
                    // Only normal orders placed inside the business-day window count; two such
                    // rows with TotalAmount 100 and 50 give myTabs 2 and myOffTotalAmount 150.
                    if (Convert.ToDateTime(dr["OrderTime"]) >= Convert.ToDateTime(XmlHelper.GetXmlValue("OrderDaySTime")) && Convert.ToDateTime(dr["OrderTime"]) <= Convert.ToDateTime(XmlHelper.GetXmlValue("OrderDayETime")))
                    {
                        myTabs++;
                        myOffTotalAmount += Convert.ToDouble(dr["TotalAmount"]);
                        myOffDiscountAmount += Convert.ToDouble(dr["DiscountAmount"]);
                        myOffOddment += Convert.ToDouble(dr["Oddment"]);
                        myOffFactAmount += Convert.ToDouble(dr["FactAmount"]);
                        myTotalPeopleNum += Convert.ToInt32(dr["PeopleNum"]);
                    }
                }
                else if (int.Parse(dr["OrderType"].ToString()) == (int)EnumHelper.OrderType.cancel)
                {
                    dr["OrderTypeTxt"] = EnumHelper.GetEnumDesc(EnumHelper.OrderType.cancel);
                }
                else if (int.Parse(dr["OrderType"].ToString()) == (int)EnumHelper.OrderType.tableJoin)
                {
                    dr["OrderTypeTxt"] = EnumHelper.GetEnumDesc(EnumHelper.OrderType.tableJoin);
                }
                else
                {
                    // Any type other than normal, cancel or table join is labelled as a reopened
                    // order, and its RePayOrderID is cleared.
                    dr["OrderTypeTxt"] = EnumHelper.GetEnumDesc(EnumHelper.OrderType.rePay);
                    dr["RePayOrderID"] = string.Empty;
                }
                // IsPayOff 0 maps to the unpaid label and every other value to the paid label,
                // matching the test used for printing and button states.
                if (int.Parse(dr["IsPayOff"].ToString()) == 0)
                {
                    dr["IsPayOffTxt"] = EnumHelper.GetEnumDesc(EnumHelper.IsPayOff.no);
                }
                else
                {
                    dr["IsPayOffTxt"] = EnumHelper.GetEnumDesc(EnumHelper.IsPayOff.yes);
                }
                if (orderSource.Equals("A"))
                {
                    dr["OrderFrom"] = "A";
                }
                // Equals on the boxed cell value matches only when the column holds Int32 values 0
                // to 3; other values leave OrderInt1Txt empty.
                if (dr["OrderInt1"].Equals(0))
                {
                    dr["OrderInt1Txt"] = "";
                }
                if (dr["OrderInt1"].Equals(1))
                {
                    dr["OrderInt1Txt"] = "中市";
                }
                if (dr["OrderInt1"].Equals(2))
                {
                    dr["OrderInt1Txt"] = "晚市";
                }
                if (dr["OrderInt1"].Equals(3))
                {
                    dr["OrderInt1Txt"] = "夜市";
                }
            }
            // Setting DataSource raises DataBindingComplete and typically SelectionChanged, so row
            // colours and button states update from the new rows.
            dgv_OrderList.DataSource = dt;
            PgrOrderList.DrawControl(rCount);
        }

        #region 页面属性
        /// <summary>
        /// TabNo, TabType, TabId and OrderId are written by SetParameter from the selected row and
        /// read by the hand-off code in the click handlers; OrderId holds the id without the
        /// station prefix.
        /// </summary>
        public string TabNo
        {
            get;
            set;
        }
        public string TabType
        {
            get;
            set;
        }
        public string TabId
        {
            get;
            set;
        }
        public string OrderId
        {
            get;
            set;
        }
        #endregion

        #region PrivateMethod
        /// <summary>
        /// 给控制器参数赋值
        /// </summary>
        private void SetParameter()
        {
            // Reads SelectedRows[0], so callers must ensure a row is selected; each hand-off
            // handler calls this right before reading the properties.
            OrderId = dgv_OrderList.SelectedRows[0].Cells["Orders_id"].Value.ToString();
            TabNo = dgv_OrderList.SelectedRows[0].Cells["TableNo"].Value.ToString();
            TabId = dgv_OrderList.SelectedRows[0].Cells["TableID"].Value.ToString();
            // TabType joins the hidden KindName column and the table number with a hyphen; kind
            // "A" and table "8" give "A-8".
            TabType = dgv_OrderList.SelectedRows[0].Cells["KindName"].Value.ToString() + "-" + TabNo;
            OrderFood of = new OrderFood();
            // The dish query needs the full station-prefixed id and the current fast-food mode
            // flag; the first argument 2 is passed unchanged to OrderFoodBLL.GetAllItems.
            of.OrderID = BaseManager.StationID + OrderId;
            of.OrderFoodStr1 = BaseManager.IsCaterFast;
            orderFoodList = new OrderFoodBLL().GetAllItems(2, of);
        }

        /// <summary>
        /// 页面控件验证
        /// </summary>
        private bool ValidateControl()
        {
            // Both checks use the trimmed text, so an all-space entry counts as empty.
            if (txt_OrderNo.Text.Trim().Equals(string.Empty))
            {
                BaseManager.ControlWarning(txt_OrderNo, "账单号不能为空！");
                return false;
            }
            else if (TALSAVEL.Cater.Common.Strings.IsSqlFilter(txt_OrderNo.Text.Trim()))
            {
                BaseManager.ControlWarning(txt_OrderNo, "账单号中包含特殊字符！");
                return false;
            }
            return true;
        }

        private void ReturnToUCDefault()
        {
            // This control is disposed before the default screen is loaded and its tables
            // refreshed, so nothing should use this instance after the call.
            this.Dispose();
            FrmSale.LoadNewControl(UCDefault.Instance);
            UCDefault.Instance.RefreshTables();
        }
        #endregion
    }
}
