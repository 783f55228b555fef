/*
 * Runs the dish-ordering screen for one table. The kind buttons page through the food kind table,
 * and a chosen kind loads its dish buttons. The quantity, price, preparation string and remarks
 * for the current dish are turned into a row of an in-memory DataTable shown in one grid, while
 * dishes already sent arrive through orderFoodList and are shown in a second grid. Sending builds
 * one batch of parameterised statements: either an Orders insert plus a table-state update, or an
 * Orders update, together with one OrderFood insert per staged row. The batch goes to
 * OrdersBLL.Edit, and then a print job starts and the screen returns to the tables view. TabNo,
 * TabId, OrderId and orderFoodList are read during Load, and key presses arrive through
 * HookMethod. When more than one screen is attached, both dish lists are mirrored into
 * FrmSale.Instance's customer-display table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.Properties;
using ControlTALSAVEL;

namespace TALSAVEL.Cater.UI
{
    public partial class UCOrderDishes : UserControl
    {
        #region ==成员变量
        /// <summary>
        /// Reads a single order for its guest count, lists all orders to find the current add
        /// number, and executes the batched send statements.
        /// </summary>
        private readonly OrdersBLL ordersBLL = new OrdersBLL();

        private readonly RescourceBLL rescourceBLL = new RescourceBLL();

        private readonly TablesBLL tablesBLL = new TablesBLL();

        //以下对应为菜品类别显示
        private int foodKindListCount = 0;
        /// <summary>
        /// Number of kind buttons collected by AddFoodKindBtns, which is twelve. It is the slot
        /// count used in every kind paging calculation.
        /// </summary>
        private int btnFoodKindListCount = 0;
        /// <summary>
        /// Kind buttons in slot order. A button's Tag holds its index here, which is how the click
        /// handler finds the button to highlight.
        /// </summary>
        private List<TalsavelBtnPnl> btnFoodKindList = new List<TalsavelBtnPnl>();

        //以下对应为菜品显示
        private int foodListCount = 0;
        /// <summary>
        /// Dish buttons, indexed by oldFood when the highlight of the previously chosen dish is
        /// cleared.
        /// </summary>
        private int btnFoodListCount = 0;
        private List<TalsavelBtnPnl> btnFoodList = new List<TalsavelBtnPnl>(); 

        private int foodGroupListCount = 0;

        /// <summary>
        /// Order rows with their add counts. The table is loaded once in Load and filtered by
        /// TableID in Btn_FoodOK_Click to fill each staged row's Clm_AddNum.
        /// </summary>
        private DataTable dtOrdersIDAddNum = null;

        /// <summary>
        /// Shared employee table from the cache. It is bound to the waiter combo, whose value
        /// becomes the OrderEmpNo written on send.
        /// </summary>
        private DataTable employeesList = null;

        /// <summary>
        /// Cached kind table. Its rows are shown ten or twelve at a time starting at foodKindPage.
        /// </summary>
        private DataTable foodKindList = null;

        /// <summary>
        /// Dish rows for the current kind. BindFoodDetail reads one of them by index, so that index
        /// must fall within this array.
        /// </summary>
        private DataRow[] foodRowList = null;
        private DataRow[] foodGroupRowList = null;

        /// <summary>
        /// 菜品临时数据表
        /// </summary>
        private DataTable foodTemporaryTable = new DataTable("foodTemporary");

        private DataView dv = new DataView();

        /// <summary>
        /// Unit price of the staged row most recently gifted, copied from its Clm_Price before that
        /// price is zeroed.
        /// </summary>
        private double presentUnitPrice = 0;
        /// <summary>
        /// Extra per-unit charge from the preparation string. CountTotalPrice recomputes it, and
        /// Btn_FoodOK_Click adds it to the unit price only after calling CountTotalPrice, so the
        /// value is never stale when read.
        /// </summary>
        private float FoodFeelPrice=0;
        /// <summary>
        /// Either 0 or 2. It is used both as an on/off flag and as the number of slots taken by the
        /// paging buttons.
        /// </summary>
        private int isFoodKindPaging = 0;
        /// <summary>
        /// Row offset of the first kind shown, not a page number. With offset 10, slot 0 shows row
        /// 10 of foodKindList.
        /// </summary>
        private int foodKindPage = 0;
        /// <summary>
        /// Slot index of the highlighted kind button, or -1 when none is highlighted.
        /// </summary>
        private int oldFoodKind = -1;
        /// <summary>
        /// Slot index of the last kind button clicked, read from its Tag.
        /// </summary>
        private int foodKindIndex = -1;
        /// <summary>
        /// Level read from the clicked button's TabKind, which ModiFoodKindBtns fills from the
        /// kind's CanChgAmt column. Paging buttons carry "0".
        /// </summary>
        private int foodKindLevel = 0;

        /// <summary>
        /// Dish paging state, reset to zero whenever a new kind is chosen.
        /// </summary>
        private int isFoodPaging = 0;
        private int foodPage = 0;
        /// <summary>
        /// Index into btnFoodList of the highlighted dish button, or -1 when none is highlighted.
        /// </summary>
        private int oldFood = -1;
        private int foodIndex = -1;
        /// <summary>
        /// Grid row index of the staged dish picked in the pending list, or -1. Deleting a row
        /// resets it because the grid indices shift.
        /// </summary>
        private int foodTemporaryTableSelRow = -1;
        /// <summary>
        /// Flags copied from the chosen dish row in BindFoodDetail and stored in the staged row, so
        /// each staged dish keeps its own values.
        /// </summary>
        private int canDisCount = 0;
        private int disCount = 0;
        private int canChgQty = 0;
        /// <summary>
        /// A value of 1 enables the price box so the unit price can be typed.
        /// </summary>
        private int canChgAmt = 0;

        private int isFoodFeedPaging = 0;
        private int foodFeedPage = 0;

        /// <summary>
        /// Table number shown in the header and in the send log entry.
        /// </summary>
        public string TabNo { get; set; }
        /// <summary>
        /// Table id used in the Orders insert, the table-state update and the add-number lookup.
        /// </summary>
        public string TabId { get; set; }
        /// <summary>
        /// Empty or null means a new bill. The send and group-buy paths set it once a bill exists,
        /// and a failed send of a new bill resets it to null.
        /// </summary>
        public string OrderId { get; set; }
                
        private bool foodSel = true;
        private bool isFoodFeed = false;

        /// <summary>
        /// Details of the currently chosen dish. BindFoodDetail sets them and Btn_FoodOK_Click
        /// copies them into each new staged row.
        /// </summary>
        private string kindNo = string.Empty;
        private string kindName = string.Empty;
        private string foodId = string.Empty;
        private string foodNo = string.Empty;
        private string feelGroup = string.Empty;
        private string profitRate = string.Empty; //折扣率
        private string FoodInt2 = string.Empty;//分单出品

        /// <summary>
        /// Dishes already sent on this bill. When it is non-empty and OrderId is set, confirming a
        /// dish looks up the table's add number.
        /// </summary>
        public IList<OrderFood> orderFoodList = null;
        /// <summary>
        /// Add number used when the order has no row in the orders listing, including every new
        /// bill.
        /// </summary>
        public int addStationNum = 0;

        private int currentFoodIndex = 0;
        private int currentFoodFeelIndex = 0;

        #endregion

        #region ==控件
        private IContainer components = null;
        private TalsavelLbl lbl_psnSum;
        private TalsavelLbl lbl_odrPerson;
        private TalsavelLbl lbl_tabNo;
        private ComboBox cbo_psnNo;
        private TalsavelDgv Dgv_TemporaryFoodList;
        private TalsavelLbl lbl_AllTotal;
        private TalsavelLbl lbl_TemporaryTotalPrice;
        private TalsavelLbl lbl_FoodNum;
        private TalsavelLbl lbl_TotalPrice;
        private TalsavelLbl lbl_FoodPrice;
        private TalsavelLbl lbl_FoodName;
        private TalsavelLbl lbl_FoodNo;
        private TalsavelLbl lbl_FoodRemark;
        private TalsavelTxt txt_FoodPrice;
        private TalsavelTxt txt_FoodRemark;
        private TalsavelTxt txt_FoodNum;
        private TalsavelTxt txt_FoodNo;
        private TalsavelBtnPnl IBtn_Food_1;
        private TalsavelBtnPnl IBtn_Food_2;
        private TalsavelBtnPnl IBtn_Food_18;
        private TalsavelBtnPnl IBtn_Food_17;
        private TalsavelBtnPnl IBtn_Food_16;
        private TalsavelBtnPnl IBtn_Food_15;
        private TalsavelBtnPnl IBtn_Food_14;
        private TalsavelBtnPnl IBtn_Food_13;
        private TalsavelBtnPnl IBtn_Food_12;
        private TalsavelBtnPnl IBtn_Food_11;
        private TalsavelBtnPnl IBtn_Food_10;
        private TalsavelBtnPnl IBtn_Food_9;
        private TalsavelBtnPnl IBtn_Food_8;
        private TalsavelBtnPnl IBtn_Food_7;
        private TalsavelBtnPnl IBtn_Food_6;
        private TalsavelBtnPnl IBtn_Food_5;
        private TalsavelBtnPnl IBtn_Food_4;
        private TalsavelBtnPnl IBtn_Food_3;
        private TalsavelBtnPnl IBtn_Food_36;
        private TalsavelBtnPnl IBtn_Food_35;
        private TalsavelBtnPnl IBtn_Food_34;
        private TalsavelBtnPnl IBtn_Food_33;
        private TalsavelBtnPnl IBtn_Food_32;
        private TalsavelBtnPnl IBtn_Food_31;
        private TalsavelBtnPnl IBtn_Food_30;
        private TalsavelBtnPnl IBtn_Food_29;
        private TalsavelBtnPnl IBtn_Food_28;
        private TalsavelBtnPnl IBtn_Food_27;
        private TalsavelBtnPnl IBtn_Food_26;
        private TalsavelBtnPnl IBtn_Food_25;
        private TalsavelBtnPnl IBtn_Food_24;
        private TalsavelBtnPnl IBtn_Food_23;
        private TalsavelBtnPnl IBtn_Food_22;
        private TalsavelBtnPnl IBtn_Food_21;
        private TalsavelBtnPnl IBtn_Food_20;
        private TalsavelBtnPnl IBtn_Food_19;
        private TalsavelBtnPnl IBtn_FoodKind_1;
        private TalsavelBtnPnl IBtn_FoodKind_12;
        private TalsavelBtnPnl IBtn_FoodKind_11;
        private TalsavelBtnPnl IBtn_FoodKind_10;
        private TalsavelBtnPnl IBtn_FoodKind_9;
        private TalsavelBtnPnl IBtn_FoodKind_8;
        private TalsavelBtnPnl IBtn_FoodKind_7;
        private TalsavelBtnPnl IBtn_FoodKind_6;
        private TalsavelBtnPnl IBtn_FoodKind_5;
        private TalsavelBtnPnl IBtn_FoodKind_4;
        private TalsavelBtnPnl IBtn_FoodKind_3;
        private TalsavelBtnPnl IBtn_FoodKind_2;
        private TalsavelLbl lbl_FoodUnit;
        private TalsavelTxt txt_psnSum;
        private TalsavelDgv Dgv_SendOrderFoodList;
        private TalsavelTxt txt_UFoodRemark;
        private TalsavelImgBtn Btn_CutNum;
        private TalsavelImgBtn Btn_AddNum;
        private TalsavelImgBtn Btn_FoodOK;
        private TalsavelImgBtn btn_orderDishes;
        private TalsavelImgBtn btn_sendOrder;
        private TalsavelImgBtn btn_return;
        private TalsavelImgBtn btn_gift;
        public TalsavelLbl lbl_billNo;
        /// <summary>
        /// Holds the preparation string for the current dish, with entries split by ';' and fields
        /// by ','. CountTotalPrice prices it and the send stores it in Brief.
        /// </summary>
        private Label lblFoodFeel;
        private TalsavelRdo rdo_SendOrderNow;
        private TalsavelRdo rdo_SendOrderWait;
        private TalsavelRdo rdo_SendOrderPackage;
        private TalsavelLbl talsavelLbl1;
        private TalsavelImgBtn Btn_GroupBuyFood;
        /// <summary>
        /// One of the four send-mode radios read by SendType.
        /// </summary>
        private TalsavelRdo rdo_SendOrderUrgent;
        private TalsavelTxt txt_tabNo;
        private DataGridViewTextBoxColumn Food_NO;
        private DataGridViewTextBoxColumn FoodName;
        private DataGridViewTextBoxColumn Quantity;
        private DataGridViewTextBoxColumn Amount;
        private DataGridViewTextBoxColumn Describe;
        private DataGridViewTextBoxColumn OrderTime;
        private DataGridViewTextBoxColumn FoodUnitName;
        private DataGridViewTextBoxColumn Price;
        private DataGridViewTextBoxColumn OrderType;
        private DataGridViewTextBoxColumn OrderTypeTxt;
        private DataGridViewTextBoxColumn CancelAllNum;
        private DataGridViewTextBoxColumn AddNum;
        /// <summary>
        /// Its column name "ColDel" is what the cell-click handler checks to delete a staged row.
        /// </summary>
        private DataGridViewImageColumn ColDel;
        private DataGridViewTextBoxColumn Clm_FoodNO;
        private DataGridViewTextBoxColumn Clm_FoodName;
        private DataGridViewTextBoxColumn Clm_FoodNum;
        private DataGridViewTextBoxColumn Clm_Total;
        private DataGridViewTextBoxColumn Clm_Remark;
        private DataGridViewTextBoxColumn Clm_FoodUnit;
        private DataGridViewTextBoxColumn Clm_Price;
        private DataGridViewTextBoxColumn Clm_AddNum;
        private DataGridViewTextBoxColumn Clm_ProfitRate;
        private DataGridViewTextBoxColumn Clm_FoodFeel;
        private DataGridViewTextBoxColumn Clm_KindNo;
        private DataGridViewTextBoxColumn Clm_KindName;
        private DataGridViewTextBoxColumn Clm_DisCount;
        private DataGridViewTextBoxColumn Clm_CanDisCount;
        private DataGridViewTextBoxColumn Clm_CanChgQty;
        private DataGridViewTextBoxColumn Clm_CanChgAmt;
        private DataGridViewTextBoxColumn Clm_ID;
        /// <summary>
        /// Holds the chosen dish's resource URL as its text, set by BindFoodDetail.
        /// </summary>
        private TalsavelLbl lblFoodPicture;
        #endregion

        /// <summary>
        /// Windows Internet API call that reports whether the machine is connected. The out value
        /// receives connection flags and the second argument is reserved.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("wininet")]
        private extern static bool InternetGetConnectedState(out int connectionDescription, int reservedValue);
        /// <summary>
        /// Sets the painting styles first and builds the designer controls afterwards. The
        /// background is tiled only when several screens are present.
        /// </summary>
        public UCOrderDishes()
        {
            // User painting together with optimised double buffering and AllPaintingInWmPaint
            // draws the control off-screen, which avoids flicker when the many button panels
            // repaint or resize.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            // Creates every control field. Nothing above this call may touch a control.
            InitializeComponent();


            // When a second screen is attached, the background is tiled so that it fills the
            // larger layout used with the customer display.
            if (Screen.AllScreens.Length > 1)
            {
                this.BackgroundImageLayout = ImageLayout.Tile;
            }
        }

        /// <summary>
        /// Runs once each time the control is loaded. It applies role rights to four buttons,
        /// builds the kind buttons, highlights the first kind and loads its dishes, then fills the
        /// header and the sent-dish grid.
        /// </summary>
        private void UCOrderDishes_Load(object sender, EventArgs e)
        {
            //加载点击的按钮
            object[] arrClick = new object[] { Btn_FoodOK, btn_orderDishes, btn_sendOrder, btn_gift };
            // Role rights set each button's Tag to "true" or something else. The images below and
            // the function keys in HookMethod both rely on that Tag string.
            FrmSale.Instance.setRole(arrClick, "TalsavelImgBtn", "UCOrderDishes");
            // The Tag set by setRole decides between the normal image and the greyed "_off" image.
            // The same Tag gates the matching keys in HookMethod.
            Btn_FoodOK.Image = Btn_FoodOK.Tag.Equals("true") ? global::TALSAVEL.Cater.Properties.Resources.btn0_ok2 : global::TALSAVEL.Cater.Properties.Resources.btn0_ok2_off;
            btn_orderDishes.Image = btn_orderDishes.Tag.Equals("true") ? global::TALSAVEL.Cater.Properties.Resources.btn0_orderdish : global::TALSAVEL.Cater.Properties.Resources.btn0_orderdish_off;
            btn_sendOrder.Image = btn_sendOrder.Tag.Equals("true") ? global::TALSAVEL.Cater.Properties.Resources.btn0_ordersend : global::TALSAVEL.Cater.Properties.Resources.btn0_ordersend_off;
            btn_gift.Image = btn_gift.Tag.Equals("true") ? global::TALSAVEL.Cater.Properties.Resources.btn0_gift : global::TALSAVEL.Cater.Properties.Resources.btn0_gift_off;

            //加载菜品类型按钮
            AddFoodKindBtns();

            //设置焦点无
            if (oldFoodKind >= 0)
            {
                // Load can run again on the same instance. Any earlier highlight is cleared before
                // the first kind button is marked as selected.
                btnFoodKindList[oldFoodKind].BackgroundImage = null;
            }
            oldFoodKind = 0;
            // This assumes at least one kind button exists. The list is filled just above with
            // twelve fixed buttons.
            btnFoodKindList[oldFoodKind].BackgroundImage = global::TALSAVEL.Cater.Properties.Resources.btn_salechoose;

            //加载菜品按钮
            AddFoodBtns(btnFoodKindList[0].TabStateNo,false);
            // Clears any remark and preparation text left over from a previous dish.
            txt_FoodRemark.Tag = "";
            txt_FoodRemark.Text = "";
            txt_UFoodRemark.Text = "";
            lblFoodFeel.Text = "";
            // The table of order ids with their add counts is loaded once per load, not per dish.
            dtOrdersIDAddNum = new OrdersBLL().GetAllItems(null);

            ((DataGridView)Dgv_SendOrderFoodList).AutoGenerateColumns = false;
            ((DataGridView)Dgv_TemporaryFoodList).AutoGenerateColumns = false;

            // Both grids have AutoGenerateColumns turned off before this call binds the sent-dish
            // list, so only the designer columns are shown.
            InitUCMessage();
            //绑定虚拟键盘事件
            if (BaseManager.KeyPadShow == "1")
            {
                // With the on-screen keypad enabled, clicking these boxes opens it: at the bottom
                // right for the guest count and at the top right for the dish fields.
                this.txt_psnSum.Click += new System.EventHandler(BaseManager.TalsavelTxt_KeyPadDownRight);
                this.txt_FoodNo.Click += new System.EventHandler(BaseManager.TalsavelTxt_KeyPadTopRight);
                this.txt_FoodNum.Click += new System.EventHandler(BaseManager.TalsavelTxt_KeyPadTopRight);
                this.txt_FoodPrice.Click += new System.EventHandler(BaseManager.TalsavelTxt_KeyPadTopRight);
            }
        }

        /// <summary>
        /// Fills the header: table number and focus, waiter list, guest count and bill number. It
        /// then shows the sent dishes and resets the customer display.
        /// </summary>
        private void InitUCMessage()
        {
            // A null TabNo leaves the table box as the designer set it.
            if (TabNo!=null)
            {
                txt_tabNo.Text = TabNo;
                // When table numbers may not be edited, the field is locked and focus moves
                // straight to the guest count.
                if (BaseManager.IsTableNOYes == "0")
                {
                    txt_tabNo.Enabled = false;
                    txt_psnSum.Focus();
                }
                else
                {
                    txt_tabNo.Focus();
                }
            }
            // The waiter list is bound before the guest count, so the waiter is already chosen
            // when focus lands on the count.
            BindPsnNo();
            // The default guest count is shown first. For an existing order it is replaced by the
            // stored count.
            txt_psnSum.Text = XmlHelper.GetXmlValue("DefaultPeopleNum");
            Orders odmodel;
            if (!string.IsNullOrEmpty(OrderId))
            {
                // The station id prefix is stripped so that only the bill's own number is
                // displayed.
                lbl_billNo.Text = "账单号:" + OrderId.Replace(BaseManager.StationID, "");
                // Only the id is set on the query model. GetSingleItem returns the stored order,
                // whose PeopleNum overrides the default count.
                odmodel = new Orders();
                odmodel.Orders_id = OrderId;
                txt_psnSum.Text = (ordersBLL.GetSingleItem(odmodel).PeopleNum).ToString();
                txt_FoodNo.Focus();
            }


            //获展位菜品数据并展示
            FrmSale.Instance.VSfoodTemporaryTable.Rows.Clear();
            // Sum of the sent dishes' Amount values, shown as the old amount. Example: 30 and 12.5
            // give 42.50.
            float tmpVSOldAmount = 0;
            if (orderFoodList!=null && orderFoodList.Count>0)
            {
                // Binding triggers DataBindingComplete, which formats times, prices and cancel
                // rows.
                Dgv_SendOrderFoodList.DataSource = orderFoodList;
                foreach (var orderfood in orderFoodList)
                {
                    tmpVSOldAmount += Convert.ToSingle(orderfood.Amount);
                    if (Screen.AllScreens.Length > 1)
                    {
                        //为副屏设置内存表
                        DataRow dr = FrmSale.Instance.VSfoodTemporaryTable.NewRow();
                        // The id "-1" marks rows that came from dishes already ordered, as opposed
                        // to new items added in this session.
                        dr["VS_ID"] = "-1"; 
                        dr["VS_FoodName"] = orderfood.FoodName;
                        dr["VS_Quantity"] = orderfood.Quantity;
                        dr["VS_FoodUnitName"] = orderfood.FoodUnitName;
                        dr["VS_Amount"] = string.Format("{0:0.00}", orderfood.Amount);
                        dr["VS_Describe"] = orderfood.Describe;
                        dr["VS_KindNo"] = orderfood.KindNo;
                        FrmSale.Instance.VSfoodTemporaryTable.Rows.Add(dr); 
                    }
                }
                // The total is the sum of the amounts already ordered. When nothing is ordered,
                // the label keeps its previous text.
                lbl_AllTotal.Text = "总价：" + tmpVSOldAmount.ToString("0.00");
                
            }


            // The customer display shows the old total and zeroes the new total. The payment
            // fields are blanked until checkout fills them.
            if (Screen.AllScreens.Length > 1)
            {
                //为副屏数据绑定内存表，并刷新显示
                FrmSale.Instance.VSOldAmount = tmpVSOldAmount.ToString("0.00");
                FrmSale.Instance.VSNewAmount = "0";
                FrmSale.Instance.VSDiscount = "";
                FrmSale.Instance.VSPayable = "";
                FrmSale.Instance.VSReceived = "";
                FrmSale.Instance.VSChange = "";
                // Redraws the customer display from the shared table and amounts just set.
                FrmSale.Instance.ViceScreenBind();
            }

        }
        /// <summary>
        /// 绑定服务员
        /// </summary>
        private void BindPsnNo()
        {
            // Employees are read from the cache first and loaded from the database only on a miss.
            // The loaded table is then cached for later panels.
            employeesList = CacheHelper.GetCache<DataTable>("dtEmployees");
            // Only on a cache miss is the database read and the result stored under "dtEmployees".
            if (employeesList == null)
            {
                employeesList = new Sys_EmployeeBLL().GetAllItems("0");
                CacheHelper.Add("dtEmployees", employeesList);
            }
            // With no employees the combo stays unbound, and ValidateOKControl then rejects
            // ordering because no waiter is selected.
            if (employeesList.Rows.Count > 0)
            {
                // EmpName is shown and EmpNo is the value. SelectedValue becomes OrderEmpNo and
                // the display text becomes OrderEmpName on send.
                cbo_psnNo.DataSource = employeesList;
                cbo_psnNo.DisplayMember = "EmpName";
                cbo_psnNo.ValueMember = "EmpNo";
                if (cbo_psnNo.Items.Count > 0)
                {
                    // The logged-in user is preselected by display name. If no employee matches,
                    // the first one is chosen so a waiter is always set.
                    cbo_psnNo.Text = BaseManager.UserName;
                    if (cbo_psnNo.SelectedValue == null)
                        cbo_psnNo.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// The key handler is called from the hosting form. Actions tied to a role only fire when
        /// the button's Tag is "true".
        /// </summary>
        public void HookMethod(KeyEventArgs e)
        {
            // F1 to F7 move focus through the header and the dish fields in screen order.
            if (e.KeyCode == Keys.F1)
            {
                txt_tabNo.Focus();
            }
            else if (e.KeyCode == Keys.F2)
            {
                cbo_psnNo.Focus();
            }
            else if (e.KeyCode == Keys.F3)
            {
                txt_psnSum.Focus();
            }
            else if (e.KeyCode == Keys.F4)
            {
                txt_FoodNo.Focus();
            }
            else if (e.KeyCode == Keys.F5)
            {
                txt_FoodNum.Focus();
            }
            else if (e.KeyCode == Keys.F6)
            {
                txt_FoodPrice.Focus();
            }
            else if (e.KeyCode == Keys.F7)
            {
                txt_UFoodRemark.Focus();
            }
            else if (e.KeyCode == Keys.F8)
            {
                // The gift key acts only when the role allows it, like the on-screen gift button.
                if (btn_gift.Tag.Equals("true"))
                {
                    btn_gift_Click(null, null);
                }
            }
            else if (e.KeyCode == Keys.F9)
            {
                // F9 opens group-buy validation, and its click handler validates the header first.
                Btn_GroupBuyFood_Click(null, null);
            }
            else if (e.KeyCode == Keys.Enter && Control.ModifierKeys == Keys.Shift && btn_sendOrder.Tag.Equals("true"))
            {
                btn_sendOrderNow_Click(null, null);
            }
            else if (e.KeyCode == Keys.Enter)
            {
                if (Btn_FoodOK.Tag.Equals("true"))
                {
                    Btn_FoodOK_Click(null, null);
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Leaves without sending. ReturnTables disposes the control, so staged dishes are
                // discarded.
                ReturnTables();
            }
            else if (e.KeyCode == Keys.Up)
            {
                // The Up and Down keys change the quantity only while the quantity box has focus,
                // so they still move through other controls.
                if ((txt_FoodNum).Focused)
                {
                    Btn_AddNum_Click(null, null);
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                if ((txt_FoodNum).Focused)
                {
                    Btn_CutNum_Click(null, null);
                }
            }
        }


        /// <summary>
        /// 附加菜品类型按钮
        /// </summary>
        private void AddFoodKindBtns()
        {
            // Clearing first keeps the list at exactly twelve buttons when Load runs again.
            btnFoodKindList.Clear();
            btnFoodKindList.Add(IBtn_FoodKind_1);
            btnFoodKindList.Add(IBtn_FoodKind_2);
            btnFoodKindList.Add(IBtn_FoodKind_3);
            btnFoodKindList.Add(IBtn_FoodKind_4);
            btnFoodKindList.Add(IBtn_FoodKind_5);
            btnFoodKindList.Add(IBtn_FoodKind_6);
            btnFoodKindList.Add(IBtn_FoodKind_7);
            btnFoodKindList.Add(IBtn_FoodKind_8);
            btnFoodKindList.Add(IBtn_FoodKind_9);
            btnFoodKindList.Add(IBtn_FoodKind_10);
            btnFoodKindList.Add(IBtn_FoodKind_11);
            btnFoodKindList.Add(IBtn_FoodKind_12);
            //获取菜品类数据
            foodKindList = CacheHelper.GetCache<DataTable>("dtFoodKind");
            if (foodKindList == null)
            {
                foodKindList = new FoodKindBLL().GetAllItems(null);
                CacheHelper.Add("dtFoodKind", foodKindList);
            }
            // Both counts are kept in fields because the paging arithmetic in ModiFoodKindBtns and
            // the click handler reuses them.
            foodKindListCount = foodKindList.Rows.Count;
            btnFoodKindListCount = btnFoodKindList.Count;

            // Click handlers are detached before being attached, so a second Load on the same
            // control keeps a single handler per button.
            for (int i = 0; i < btnFoodKindListCount; i++)
            {
                this.btnFoodKindList[i].Click -= new EventHandler(Btn_FoodKind_Click);
                this.btnFoodKindList[i].Click +=new EventHandler(Btn_FoodKind_Click);
            }
            // Fills the buttons for the current foodKindPage offset, which stays unchanged across
            // reloads of the same instance.
            ModiFoodKindBtns();
        }

        /// <summary>
        /// 修改菜品类型按钮数据
        /// </summary>
        private void ModiFoodKindBtns()
        {
            // The flag is reset on every call, so paging turns off when all kinds fit in the
            // twelve slots.
            isFoodKindPaging = 0;
            //菜品种类数大于按钮数，使用翻页按钮，最后两个按钮为上一页，下一页
            if (foodKindListCount > btnFoodKindListCount)
            {
                // This value is both a flag and the number of buttons taken by the previous and
                // next controls. It is subtracted from the slot count in every page calculation.
                isFoodKindPaging = 2;
                // The last two slots become previous (index 10) and next (index 11).
                int i1 = btnFoodKindListCount - 2;
                int i2 = btnFoodKindListCount - 1;
                TalsavelBtnPnl btn1 = btnFoodKindList[i1];
                TalsavelBtnPnl btn2 = btnFoodKindList[i2];

                // The paging buttons get their own slot index in Tag, so the click handler
                // highlights them like any kind button. They are told apart only by their caption
                // text.
                btn1.Tag = i1;
                btn1.PersonNo = "";
                btn1.TabKind = "0";
                btn1.TabNo = "上一页";
                btn1.BackgroundImageLayout = ImageLayout.Stretch;

                btn2.Tag = i2;
                btn2.PersonNo = "";
                btn2.TabKind = "0";
                btn2.TabNo = "下一页";
                btn2.BackgroundImageLayout = ImageLayout.Stretch;

                // Previous is enabled only when the offset is past the first kind. Both states use
                // the same page colour.
                if (foodKindPage > 0)
                {
                    btn1.Enabled = true;
                    btn1.BackColor = ColorTranslator.FromHtml(BaseManager.DefaultPageColor);
                }
                else
                {
                    btn1.Enabled = false;
                    btn1.BackColor = ColorTranslator.FromHtml(BaseManager.DefaultPageColor);
                }

                // The next-page button stays enabled only while the current offset plus the
                // visible slots leaves kinds unshown. Example: 12 buttons, 2 used for paging, 25
                // kinds, offset 10 gives 20 < 25, so it stays enabled.
                if (foodKindPage + btnFoodKindListCount - isFoodKindPaging < foodKindListCount)
                {
                    btn2.Enabled = true;
                    btn2.BackColor = ColorTranslator.FromHtml(BaseManager.DefaultPageColor);
                }
                else
                {
                    btn2.Enabled = false;
                    btn2.BackColor = ColorTranslator.FromHtml(BaseManager.DefaultPageColor);
                }
            }

            // With paging, the last two buttons are reserved for previous and next, so only ten
            // slots show kinds out of twelve. Without paging all twelve are used.
            for (int i = 0; i < btnFoodKindListCount - isFoodKindPaging; i++)
            {
                // Slot i shows kind row i + foodKindPage.
                TalsavelBtnPnl btn = btnFoodKindList[i];
                // Slots past the last kind on the final page are hidden, so a short last page
                // never reads a row past the end of the table.
                if (i + foodKindPage > foodKindListCount - 1)
                {
                    btn.Visible = false;
                    continue;
                }
                else
                {
                    btn.Visible = true;
                }
                btn.BackgroundImageLayout = ImageLayout.Stretch;
                // Each shown kind button is restyled with a fixed font, so its caption looks the
                // same on every page.
                btn.lbl_TabNo.Font = new Font("宋体", 15F, FontStyle.Regular, GraphicsUnit.World, ((byte)(134)));
                // Tag holds the slot, not the row. A click maps back to the row only through
                // foodKindPage.
                btn.Tag = i;

                // Row index in foodKindList. Example: offset 10, slot 3 shows row 13.
                int foodNum = i + foodKindPage;
                btn.BackColor = Color.BlueViolet;
                // The caption is the kind name, TabStateNo carries the kind id that is passed on
                // to load its dishes, and TabKind carries the kind's CanChgAmt value.
                btn.TabNo = foodKindList.Rows[foodNum]["KindName"].ToString();
                btn.TabStateNo = foodKindList.Rows[foodNum]["FoodKind_id"].ToString();
                btn.TabKind = foodKindList.Rows[foodNum]["CanChgAmt"].ToString();                
            }
        }

        /// <summary>
        /// 菜品类型按钮单击事件
        /// </summary>
        private void Btn_FoodKind_Click(object sender, EventArgs e)
        {
            // Handles kind clicks and the two paging buttons. The highlight moves to whichever
            // slot was clicked, including a paging button.
            TalsavelBtnPnl btn = (TalsavelBtnPnl)sender;
            // Tag holds the slot index on this page, not the row index. TabKind holds the kind's
            // CanChgAmt value, read here as a level.
            foodKindIndex = Convert.ToInt32(btn.Tag);
            foodKindLevel = Convert.ToInt32(btn.TabKind);
            // The previous highlight is cleared before the new slot is marked, so only one kind
            // button shows the choice frame.
            if (oldFoodKind >= 0)
            {
                btnFoodKindList[oldFoodKind].BackgroundImage = null;
            }
            if (foodKindIndex >= 0)
            {
                //菜品按钮点击后，边框显示
                oldFoodKind = foodKindIndex;
                btnFoodKindList[oldFoodKind].BackgroundImage = global::TALSAVEL.Cater.Properties.Resources.btn_salechoose;
            }
            // This compares against the caption text set in ModiFoodKindBtns, so the two literals
            // must stay identical in both places.
            if (btn.TabNo.Equals("上一页"))
            {
                // Going back one page can go below zero on a partial step, so it is clamped to the
                // first kind.
                foodKindPage -= btnFoodKindListCount - isFoodKindPaging;
                if (foodKindPage < 0)
                {
                    foodKindPage = 0;
                }
                ModiFoodKindBtns();
            }
            else if (btn.TabNo.Equals("下一页"))
            {
                // Advancing by the visible slot count moves one whole page. The clamp to count
                // minus one keeps the offset pointing at a real row, even if the step overshoots.
                foodKindPage += btnFoodKindListCount - isFoodKindPaging;
                if (foodKindPage > foodKindListCount - 1)
                {
                    foodKindPage = foodKindListCount - 1;
                }
                ModiFoodKindBtns();
            }

            else
            {
                // The old dish highlight is cleared before the dish buttons are rebuilt, so that a
                // stale index cannot point at a button now showing another dish.
                if (oldFood != -1)
                {
                    // oldFood must still index a real button here, since btnFoodList is rebuilt by
                    // the AddFoodBtns call below.
                    btnFoodList[oldFood].BackgroundImage = null;
                    oldFood = -1;
                    foodIndex = -1;               
                }
                // The dish, feed and group paging state is reset so that a new kind always starts
                // on its first page.
                this.foodListCount = 0;
                this.isFoodPaging = 0;
                this.foodPage = 0;

                this.foodFeedPage = 0;
                this.isFoodFeedPaging = 0;


                this.foodGroupListCount = 0;
                // Clears the remark, typed remark and preparation text so they do not carry over
                // to a dish of another kind.
                txt_FoodRemark.Tag = "";
                txt_FoodRemark.Text = "";
                txt_UFoodRemark.Text = "";
                lblFoodFeel.Text = "";
                // Loads the dish buttons for the clicked kind, using the kind id from TabStateNo.
                AddFoodBtns(btn.TabStateNo, false);
            }

        }

        #region 点菜操作
        /// <summary>
        /// 绑定选中菜品的明细
        /// </summary>
        /// <param name="rowIndex">菜品在foodRowList中的行号</param>
        private void BindFoodDetail(int rowIndex)
        {
            // Copies the chosen dish's fields into the per-dish fields and fills the detail
            // labels. It resets the quantity to 1 and sets the price box.
            DataRow dr = foodRowList[rowIndex];
            foodId = dr["Food_id"].ToString();
            foodNo = dr["FoodNO"].ToString();
            feelGroup = dr["FeelGroup"].ToString();
            kindNo = dr["KindNo"].ToString();
            kindName = dr["KindName"].ToString();
            profitRate = dr["ProfitRate"].ToString();
            FoodInt2 = dr["FoodInt2"].ToString();
            // These four flag columns are converted to integers here and stored as numbers in the
            // staged row.
            canDisCount = Convert.ToInt32(dr["CanDisCount"]);
            disCount = Convert.ToInt32(dr["DisCount"]);
            canChgQty = Convert.ToInt32(dr["CanChgQty"]);
            canChgAmt = Convert.ToInt32(dr["CanChgAmt"]);
            lbl_FoodName.Text = "菜品名称:" + dr["FoodName"].ToString();
            lbl_FoodUnit.Text = "单位:" + dr["FoodUnitName"].ToString();
            // The picture URL is kept as label text, and the staged row later reads it again from
            // the cached food view.
            lblFoodPicture.Text = dr["ResUrl"].ToString();
            //只有可改金额的菜品才能修改单价
            txt_FoodPrice.Enabled = canChgAmt == 1;
            // The stored price is shown with two decimals. Example: 18 is shown as 18.00.
            txt_FoodPrice.Text = Convert.ToSingle(dr["Price"]).ToString("0.00");
            txt_FoodNum.Text = "1";
        }

        /// <summary>
        /// 点菜前验证房台、人数及点菜员
        /// </summary>
        private bool ValidateOKControl()
        {
            // Checks run in screen order and stop at the first failure, with a warning beside that
            // control.
            int psnSum;
            if (txt_tabNo.Text.Trim().Equals(string.Empty))
            {
                BaseManager.ControlWarning(txt_tabNo, "房台不能为空！");
                return false;
            }
            // The guest count must parse as an integer greater than zero, so "0", "-2" and blank
            // are all rejected.
            if (!int.TryParse(txt_psnSum.Text.Trim(), out psnSum) || psnSum <= 0)
            {
                BaseManager.ControlWarning(txt_psnSum, "请输入就餐人数！");
                return false;
            }
            // A null SelectedValue means no waiter was matched or chosen.
            if (cbo_psnNo.SelectedValue == null)
            {
                BaseManager.ControlWarning(cbo_psnNo, "请选择点菜员！");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 初始化菜品临时表(只建一次列)
        /// </summary>
        private void InitFoodTemporaryTable()
        {
            // Columns are added only on the first confirmed dish. Later calls return at once, so
            // staged rows keep their schema.
            if (foodTemporaryTable.Columns.Count > 0)
            {
                return;
            }
            // Clm_ID counts up from 1 and is not reused after a delete. It becomes VS_ID on the
            // customer display, so it never equals the "-1" of sent rows.
            DataColumn dcID = foodTemporaryTable.Columns.Add("Clm_ID", typeof(int));
            dcID.AutoIncrement = true;
            dcID.AutoIncrementSeed = 1;
            foreach (string name in new string[] { "Clm_FoodNO", "Clm_FoodName", "Clm_KindNo", "Clm_KindName", "Clm_DisCount", "Clm_CanDisCount", "Clm_FoodNum",
                "Clm_Price", "Clm_Total", "Clm_FoodUnit", "Clm_Remark", "Clm_AddNum", "Clm_CanChgQty", "Clm_CanChgAmt", "Clm_presentUnitPrice", "Clm_ProfitRate",
                "Clm_FoodFeel", "Clm_OrderFoodInt2", "Clm_FoodPicture" })
            {
                // These columns are created without a type, so they hold strings and numeric
                // fields are converted back when the rows are sent.
                foodTemporaryTable.Columns.Add(name);
            }
        }

        /// <summary>
        /// 只能输入数字和一个小数点
        /// </summary>
        private void InDoubleNumber(object sender, KeyPressEventArgs e)
        {
            // Control characters (code 31 or below, such as Backspace) always pass. Any other
            // character except digits and '.' is blocked.
            TextBox txt = (TextBox)sender;
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '.' && e.KeyChar > 31)
            {
                e.Handled = true;
            }
            else if (e.KeyChar == '.' && txt.Text.IndexOf('.') >= 0)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 人数只能输入数字
        /// </summary>
        private void txt_psnSum_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys are accepted, so the count cannot contain a sign or a
            // decimal point.
            e.Handled = (e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar > 31;
        }

        /// <summary>
        /// 计算当前菜品总价,做法按其计算方法加价:"+"每份加CalcAmt,"*"每份加单价×CalcAmt
        /// </summary>
        private void CountTotalPrice()
        {
            // Nothing changes, FoodFeelPrice included, unless both the quantity and the price
            // parse as numbers.
            float num, price;
            if (float.TryParse(txt_FoodNum.Text.Trim(), out num) && float.TryParse(txt_FoodPrice.Text.Trim(), out price))
            {
                FoodFeelPrice = 0;
                // Each ';' entry needs at least four ',' fields: the third is the operator and the
                // fourth the amount. The empty piece after a trailing ';' is skipped, and any
                // other operator adds nothing.
                foreach (string feel in lblFoodFeel.Text.Split(';'))
                {
                    string[] feelInfo = feel.Split(',');
                    if (feelInfo.Length < 4) continue;
                    if (feelInfo[2] == "+")
                    {
                        FoodFeelPrice += Convert.ToSingle(feelInfo[3]);
                    }
                    else if (feelInfo[2] == "*")
                    {
                        FoodFeelPrice += price * Convert.ToSingle(feelInfo[3]);
                    }
                }
                // Example: price 20, quantity 2, entries "+ 3" and "* 0.1" give 3 + 2 = 5 extra,
                // so the total is (20 + 5) × 2 = 50.00.
                lbl_TotalPrice.Text = "总价:" + ((price + FoodFeelPrice) * num).ToString("0.00");
            }
        }

        /// <summary>
        /// 数量加1
        /// </summary>
        private void Btn_AddNum_Click(object sender, EventArgs e)
        {
            // Text that fails to parse counts as 0, so a blank quantity becomes 1.
            double num;
            double.TryParse(txt_FoodNum.Text.Trim(), out num);
            txt_FoodNum.Text = (num + 1).ToString();
        }

        /// <summary>
        /// 数量减1,不能小于1
        /// </summary>
        private void Btn_CutNum_Click(object sender, EventArgs e)
        {
            double num;
            double.TryParse(txt_FoodNum.Text.Trim(), out num);
            // The quantity never drops below 1. At 1, or with unparsable text read as 0, the box
            // is left as it is and a notice is shown.
            if (num - 1 < 1)
            {
                BaseManager.ControlInfo(txt_FoodNum, "数量不能小于1！");
                return;
            }
            txt_FoodNum.Text = (num - 1).ToString();
        }

        /// <summary>
        /// 确定:把当前菜品(数量、单价、做法、备注)加入临时表
        /// </summary>
        private void Btn_FoodOK_Click(object sender, EventArgs e)
        {
            // Validates the dish, quantity, price and header in that order, then appends one row
            // to the staged table. The inputs are cleared but the dish stays chosen, so pressing
            // Enter again stages another portion.
            double num, price;
            if (string.IsNullOrEmpty(foodId))
            {
                BaseManager.ControlWarning(txt_FoodNo, "请选择菜品！");
                return;
            }
            if (!double.TryParse(txt_FoodNum.Text.Trim(), out num) || num <= 0)
            {
                BaseManager.ControlWarning(txt_FoodNum, "数量必须大于0！");
                return;
            }
            if (!double.TryParse(txt_FoodPrice.Text.Trim(), out price))
            {
                BaseManager.ControlWarning(txt_FoodPrice, "请输入正确的单价！");
                return;
            }
            if (!ValidateOKControl())
            {
                return;
            }
            InitFoodTemporaryTable();
            // FoodFeelPrice must be refreshed before it is added. The stored unit price then
            // includes the preparation extras, for example 20 + 5 = 25.00 with a total of 50.00
            // for 2 portions.
            CountTotalPrice();
            price += FoodFeelPrice;
            // The name, unit and picture come from the cached "dtFoodView" table, matched by dish
            // id. Doubling any quote keeps the filter expression well formed.
            DataRow food = CacheHelper.GetCache<DataTable>("dtFoodView").Select("Food_id='" + foodId.Replace("'", "''") + "'")[0];
            int addNum = 0;
            // An add number is looked up only when dishes were already sent on an existing bill.
            // It is the table's stored AddNum plus 1, or 0 when the table has no row.
            if (orderFoodList != null && orderFoodList.Count > 0 && !string.IsNullOrEmpty(OrderId))
            {
                DataRow[] foundAddNumRow = dtOrdersIDAddNum.Select("TableID='" + TabId + "'");
                addNum = foundAddNumRow.Length > 0 ? Convert.ToInt32(foundAddNumRow[0]["AddNum"]) + 1 : 0;
            }
            DataRow _dr = foodTemporaryTable.NewRow();
            _dr["Clm_FoodNO"] = foodNo;
            _dr["Clm_FoodName"] = food["FoodName"];
            _dr["Clm_KindNo"] = kindNo;
            _dr["Clm_KindName"] = kindName;
            _dr["Clm_DisCount"] = disCount;
            _dr["Clm_CanDisCount"] = canDisCount;
            _dr["Clm_FoodNum"] = num.ToString();
            _dr["Clm_Price"] = price.ToString("0.00");
            _dr["Clm_Total"] = (price * num).ToString("0.00");
            _dr["Clm_FoodUnit"] = food["FoodUnitName"];
            // The picked remark and the typed remark are joined, and commas are trimmed at both
            // ends. "A," with "B" gives "A,B", and "A," alone gives "A".
            _dr["Clm_Remark"] = (txt_FoodRemark.Text + txt_UFoodRemark.Text.Trim()).Trim(',');
            _dr["Clm_AddNum"] = addNum;
            _dr["Clm_CanChgQty"] = canChgQty;
            _dr["Clm_CanChgAmt"] = canChgAmt;
            // Zero until the row is gifted, when the gift handler writes the original unit price
            // here.
            _dr["Clm_presentUnitPrice"] = 0;
            _dr["Clm_ProfitRate"] = profitRate;
            _dr["Clm_FoodFeel"] = lblFoodFeel.Text;
            _dr["Clm_OrderFoodInt2"] = FoodInt2;
            _dr["Clm_FoodPicture"] = food["ResUrl"];
            foodTemporaryTable.Rows.Add(_dr);
            // Rebinds the grid, recomputes the pending total and refreshes the customer display.
            BindTemporaryFoodList();
            txt_FoodRemark.Tag = "";
            txt_FoodRemark.Text = "";
            txt_UFoodRemark.Text = "";
            lblFoodFeel.Text = "";
            // Focus returns to the dish code box, ready for the next entry.
            txt_FoodNo.Focus();
        }

        /// <summary>
        /// 隐藏的点菜按钮,同确定
        /// </summary>
        private void btn_orderDishes_Click(object sender, EventArgs e)
        {
            // Follows the same path as the confirm button, with the same checks.
            Btn_FoodOK_Click(sender, e);
        }

        /// <summary>
        /// 赠送:选中的未送单菜品单价改为0,原单价记入赠送单价
        /// </summary>
        private void btn_gift_Click(object sender, EventArgs e)
        {
            // The selection index must still be inside the grid. It becomes -1 after a delete.
            if (foodTemporaryTableSelRow < 0 || foodTemporaryTableSelRow >= Dgv_TemporaryFoodList.Rows.Count)
            {
                BaseManager.ControlInfo(btn_gift, "请选择要赠送的菜品！");
                return;
            }
            // The grid is sorted, so its row index can differ from the table index. The underlying
            // DataRow is reached through the bound DataRowView.
            DataRow dr = ((DataRowView)Dgv_TemporaryFoodList.Rows[foodTemporaryTableSelRow].DataBoundItem).Row;
            presentUnitPrice = Convert.ToDouble(dr["Clm_Price"]);
            // A row already at 0.00 is skipped, so gifting it again cannot overwrite the saved
            // price. Example: 25.00 becomes price 0.00, total 0.00, with 25.00 kept.
            if (presentUnitPrice > 0)
            {
                dr["Clm_presentUnitPrice"] = presentUnitPrice.ToString("0.00");
                dr["Clm_Price"] = "0.00";
                dr["Clm_Total"] = "0.00";
                dr["Clm_Remark"] = ("赠送," + dr["Clm_Remark"]).Trim(',');
            }
            // Rebinding lowers the pending total by the gifted amount.
            BindTemporaryFoodList();
        }

        /// <summary>
        /// 未送单菜品列表:点删除列删除该菜品,点其他列选中该菜品
        /// </summary>
        private void Dgv_TemporaryFoodList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is a header click and is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            if (Dgv_TemporaryFoodList.Columns[e.ColumnIndex].Name.Equals("ColDel"))
            {
                ((DataRowView)Dgv_TemporaryFoodList.Rows[e.RowIndex].DataBoundItem).Row.Delete();
                // AcceptChanges removes the deleted row from Rows, so it is left out of the totals
                // and of the send loop.
                foodTemporaryTable.AcceptChanges();
                foodTemporaryTableSelRow = -1;
                BindTemporaryFoodList();
            }
            else
            {
                foodTemporaryTableSelRow = e.RowIndex;
            }
        }

        /// <summary>
        /// 重新绑定未送单菜品、总价及副屏
        /// </summary>
        private void BindTemporaryFoodList()
        {
            // Rebinds the pending grid and recomputes its total. On a multi-screen setup it also
            // rebuilds the new-item rows on the customer display.
            Dgv_TemporaryFoodList.DataSource = foodTemporaryTable;
            // Sorts by the fifth or the eleventh grid column depending on IsCaterFast. The index
            // counts grid columns in designer order.
            Dgv_TemporaryFoodList.Sort(Dgv_TemporaryFoodList.Columns[BaseManager.IsCaterFast == "1" ? 5 : 11], ListSortDirection.Ascending);
            float totalPrice = 0;
            if (Screen.AllScreens.Length > 1)
            {
                // Only rows added in this session are removed. The "-1" rows for sent dishes stay,
                // and every staged row is then added again, so the display never holds duplicates.
                DataRow[] vsdrs = FrmSale.Instance.VSfoodTemporaryTable.Select("VS_ID <> '-1'");
                foreach (DataRow vsdr in vsdrs)
                {
                    vsdr.Delete();
                }
                FrmSale.Instance.VSfoodTemporaryTable.AcceptChanges();
            }
            foreach (DataRow dr in foodTemporaryTable.Rows)
            {
                // Sums the two-decimal total strings of all staged rows. Example: 50.00 and 0.00
                // give 50.00.
                totalPrice += Convert.ToSingle(dr["Clm_Total"]);
                if (Screen.AllScreens.Length > 1)
                {
                    DataRow row = FrmSale.Instance.VSfoodTemporaryTable.NewRow();
                    row["VS_ID"] = dr["Clm_ID"];
                    row["VS_FoodName"] = dr["Clm_FoodName"];
                    row["VS_Quantity"] = dr["Clm_FoodNum"];
                    row["VS_FoodUnitName"] = dr["Clm_FoodUnit"];
                    // Clm_Total is already a two-decimal string, and this numeric format leaves a
                    // string unchanged.
                    row["VS_Amount"] = string.Format("{0:0.00}", dr["Clm_Total"]);
                    row["VS_Describe"] = dr["Clm_Remark"];
                    row["VS_KindNo"] = dr["Clm_KindNo"];
                    FrmSale.Instance.VSfoodTemporaryTable.Rows.Add(row);
                }
            }
            lbl_TemporaryTotalPrice.Text = "总价：" + totalPrice.ToString("0.00");
            if (Screen.AllScreens.Length > 1)
            {
                // Only the new amount is updated. The old amount set in InitUCMessage is kept.
                FrmSale.Instance.VSNewAmount = totalPrice.ToString("0.00");
                FrmSale.Instance.ViceScreenBind();
            }
        }

        /// <summary>
        /// 已送单菜品列表样式
        /// </summary>
        private void Dgv_SendOrderFoodList_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Formats each sent row after binding. Free rows are coloured, the time is cut to
            // HH:mm, price and amount get two decimals, cancel counts are shown as magnitudes, and
            // the type text is filled in.
            foreach (DataGridViewRow row in Dgv_SendOrderFoodList.Rows)
            {
                // Tested on the raw amount, before the cell is rewritten as text below.
                if (Convert.ToDouble(row.Cells["Amount"].Value).Equals(0))
                {
                    row.DefaultCellStyle.ForeColor = ColorTranslator.FromHtml(XmlHelper.GetXmlValue("FoodColorFree"));
                }
                row.Cells["OrderTime"].Value = Convert.ToDateTime(row.Cells["OrderTime"].Value).ToString("HH:mm");
                row.Cells["Price"].Value = Convert.ToSingle(row.Cells["Price"].Value).ToString("0.00");
                row.Cells["Amount"].Value = Convert.ToSingle(row.Cells["Amount"].Value).ToString("0.00");
                row.Cells["CancelAllNum"].Value = Math.Abs(Convert.ToSingle(row.Cells["CancelAllNum"].Value)).ToString();
                // Cancelled rows get the cancel colour and label. Every other type is labelled as
                // normal.
                if (int.Parse(row.Cells["OrderType"].Value.ToString()) == (int)EnumHelper.OrderFoodType.cancel)
                {
                    row.DefaultCellStyle.ForeColor = ColorTranslator.FromHtml(XmlHelper.GetXmlValue("FoodColorCancel"));
                    row.Cells["OrderTypeTxt"].Value = EnumHelper.GetEnumDesc(EnumHelper.OrderFoodType.cancel);
                }
                else
                {
                    row.Cells["OrderTypeTxt"].Value = EnumHelper.GetEnumDesc(EnumHelper.OrderFoodType.normal);
                }
            }
        }

        /// <summary>
        /// 送单状态(现做/待叫/打包/加急),作为厨房打印的备注
        /// </summary>
        private string SendType
        {
            get
            {
                // The first checked radio among Wait, Package and Urgent wins. Otherwise "Now" is
                // used, whether or not it is checked.
                TalsavelRdo rdo = rdo_SendOrderWait.Checked ? rdo_SendOrderWait : rdo_SendOrderPackage.Checked ? rdo_SendOrderPackage : rdo_SendOrderUrgent.Checked ? rdo_SendOrderUrgent : rdo_SendOrderNow;
                return rdo.Text;
            }
        }

        /// <summary>
        /// 送单:新开账单或在原账单上加菜(AddNum加1),写入菜品,开台,打印厨房及吧台点菜单,返回桌台
        /// </summary>
        private void btn_sendOrderNow_Click(object sender, EventArgs e)
        {
            // Writes all staged dishes in one batch, then prints, logs, clears the staged rows and
            // returns to the tables screen. It returns only after the batch reports success.
            if (foodTemporaryTable.Rows.Count == 0)
            {
                BaseManager.ControlInfo(btn_sendOrder, "请先点菜！");
                return;
            }
            if (!ValidateOKControl())
            {
                return;
            }
            // Decides between opening a new bill and adding to the existing one.
            bool isNew = string.IsNullOrEmpty(OrderId);
            bool isSent = false;
            try
            {
                // For an existing bill, all orders are read and filtered by id. The new add number
                // is the stored AddNum plus 1, or addStationNum if the id is not found or the bill
                // is new.
                DataRow[] addRows = isNew ? new DataRow[0] : ordersBLL.GetAllItems(null).Select("Orders_id='" + OrderId.Replace("'", "''") + "'");
                int addNum = addRows.Length > 0 ? Convert.ToInt32(addRows[0]["AddNum"]) + 1 : addStationNum;
                // One timestamp is shared by the header and every dish row of this send.
                string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                string empNo = cbo_psnNo.SelectedValue.ToString();
                string empName = cbo_psnNo.Text;
                // Safe to parse because ValidateOKControl has just accepted this text.
                int psnSum = int.Parse(txt_psnSum.Text.Trim());
                if (isNew)
                {
                    // The new bill id is taken before the dish statements are built, since each
                    // dish row refers to it.
                    OrderId = BaseManager.GetTabCurrentID("Orders");
                }
                List<object> sqls = new List<object>();
                string foodNOs = string.Empty;
                double total = 0;
                foreach (DataRow dr in foodTemporaryTable.Rows)
                {
                    total += Convert.ToDouble(dr["Clm_Total"]);
                    // Builds a quoted, comma-separated list with a trailing comma for the print
                    // job. Example: "'A01','B02',".
                    foodNOs += "'" + dr["Clm_FoodNO"] + "',";
                    // Each dish gets its own OrderFood id. OrderType is fixed at 1, both cancel
                    // counts at 0 and OrderFoodInt1 at 0. Brief stores the preparation string and
                    // OrderFoodStr1 stores the gifted unit price as text.
                    sqls.Add(new object[] { "insert into OrderFood (OrderFood_id,OrderID,AddNum,FoodNO,FoodName,KindNo,KindName,FoodUnitName,Price,Quantity,DisCount,Amount,Describe,CanDisCount,OrderTime,OrderEmpNo,OrderEmpName,OrderType,StationID,CancelCurrentNum,CancelAllNum,Brief,OrderFoodStr1,OrderFoodInt1,OrderFoodInt2) values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14,@p15,@p16,1,@p17,0,0,@p18,@p19,0,@p20)",
                        BaseManager.GetTabCurrentID("OrderFood"), OrderId, addNum, dr["Clm_FoodNO"].ToString(), dr["Clm_FoodName"].ToString(),
                        dr["Clm_KindNo"].ToString(), dr["Clm_KindName"].ToString(), dr["Clm_FoodUnit"].ToString(),
                        Convert.ToDouble(dr["Clm_Price"]), Convert.ToDouble(dr["Clm_FoodNum"]), Convert.ToInt32(dr["Clm_DisCount"]), Convert.ToDouble(dr["Clm_Total"]),
                        dr["Clm_Remark"].ToString(), Convert.ToInt32(dr["Clm_CanDisCount"]), now, empNo, empName, BaseManager.StationID,
                        dr["Clm_FoodFeel"].ToString(), Convert.ToDouble(dr["Clm_presentUnitPrice"]).ToString(), Convert.ToInt32(dr["Clm_OrderFoodInt2"]) });
                }
                if (isNew)
                {
                    // Inserted at the front so the bill header comes before its dishes. The bill
                    // starts unpaid, uninvoiced and not uploaded, with a print count of 1, and its
                    // total is the sum of the staged totals.
                    sqls.Insert(0, new object[] { "insert into Orders (Orders_id,OrderTime,TableID,PeopleNum,TotalAmount,OrderEmpNo,OrderEmpName,OrderType,IsPayOff,IsInvoice,StationID,IsUpload,PrintNum) values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,1,0,0,@p7,0,1)",
                        OrderId, now, TabId, psnSum, total, empNo, empName, BaseManager.StationID });
                    // Added at the end of the batch, this marks the table as opened.
                    sqls.Add(new object[] { "update Tables set TableState_id = @p0 where Tables_id = @p1", BaseManager.GetWholeID(EnumHelper.TabState.openTable), TabId });
                }
                else
                {
                    // The guest count is overwritten, and the new dishes' total is added to the
                    // stored amount.
                    sqls.Insert(0, new object[] { "update Orders set PeopleNum=@p0,TotalAmount=TotalAmount+@p1 where Orders_id = @p2", psnSum, total, OrderId });
                }
                // Only the result "ok" counts as success. Any other result keeps the staged rows
                // and leaves the screen open.
                if (ordersBLL.Edit(sqls.ToArray()).Equals("ok"))
                {
                    // Printing starts only after the batch has succeeded, with the current add
                    // number and the send mode as the print note.
                    PrintJobHelper.PrintJob(foodNOs, EnumHelper.PrintType.orderDishes, OrderId, addNum, SendType);
                    LogActionHelper.AddAction("点菜送单", OrderId, "", "", "房台:" + TabNo + " 金额:" + total.ToString("0.00"));
                    // Staged rows are cleared only after a successful send, so a failed send can
                    // be retried without picking the dishes again.
                    foodTemporaryTable.Rows.Clear();
                    isSent = true;
                }
            }
            catch (Exception ex)
            {
                // A new bill's id is dropped on failure, so a retry is again treated as a new bill
                // and gets a fresh id.
                if (isNew)
                {
                    OrderId = null;
                }
                LogErrorHelper.Add(ex);
                BaseManager.ControlInfo(btn_sendOrder, "送单失败！");
            }
            if (isSent)
            {
                // Called outside the try block and only when the send succeeded.
                ReturnTables();
            }
        }

        /// <summary>
        /// 团购菜品验证(菜品方式),验证成功的团购菜直接送单
        /// </summary>
        private void Btn_GroupBuyFood_Click(object sender, EventArgs e)
        {
            // Validates the header, then hands the bill, table, guest count, add number and send
            // mode to the group-buy dialog.
            if (!ValidateOKControl())
            {
                return;
            }
            // The add number follows the same rule as a normal send: the stored AddNum plus 1, or
            // addStationNum.
            DataRow[] addRows = string.IsNullOrEmpty(OrderId) ? new DataRow[0] : ordersBLL.GetAllItems(null).Select("Orders_id='" + OrderId.Replace("'", "''") + "'");
            FrmValiGroupBuy frm = new FrmValiGroupBuy();
            frm.Vial_GBType = "1";
            frm.Vial_OrderId = OrderId;
            frm.Vial_TabId = TabId;
            // Safe to parse after ValidateOKControl has accepted the guest count.
            frm.Vial_PeopleNum = int.Parse(txt_psnSum.Text.Trim());
            frm.Vial_AddNum = addRows.Length > 0 ? Convert.ToInt32(addRows[0]["AddNum"]) + 1 : addStationNum;
            frm.Vial_SendType = SendType;
            // Opens as a modal dialog, so the code below runs only after the dialog closes.
            frm.ShowDialog(this);
            // A non-empty id returned by the dialog is adopted as the current bill. The sent-dish
            // list is then reloaded, which also covers a bill the dialog created.
            if (!string.IsNullOrEmpty(frm.Vial_OrderId))
            {
                OrderId = frm.Vial_OrderId;
                lbl_billNo.Text = "账单号:" + OrderId.Replace(BaseManager.StationID, "");
                // The reloaded list replaces orderFoodList, so a later dish confirm treats this
                // bill as an add-on.
                orderFoodList = new OrderFoodBLL().GetAllItems(2, new OrderFood() { OrderID = OrderId, OrderFoodStr1 = BaseManager.IsCaterFast });
                Dgv_SendOrderFoodList.DataSource = orderFoodList;
            }
        }

        /// <summary>
        /// 返回(不送单)
        /// </summary>
        private void btn_return_Click(object sender, EventArgs e)
        {
            // Discards any staged dishes without asking.
            ReturnTables();
        }

        /// <summary>
        /// 返回桌台首页并刷新桌台
        /// </summary>
        private void ReturnTables()
        {
            // The control is disposed before the default view is loaded, so each return needs a
            // new instance. The table grid is then refreshed to show any new table state.
            this.Dispose();
            FrmSale.LoadNewControl(UCDefault.Instance);
            UCDefault.Instance.RefreshTables();
        }
        #endregion

    }
}
