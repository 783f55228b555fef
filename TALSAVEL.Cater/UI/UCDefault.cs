/*
 * Drives the main sales screen of a catering point-of-sale as one shared user control reached
 * through Instance. It lays out 48 table buttons, pages them when there are more tables than
 * buttons, shows per-state counts, and lists the ordered dishes and bill total for the selected
 * table. RefreshTables reloads tables and states, then rebuilds the buttons, the state bar and the
 * dish list in that order, since the list depends on the selection index the button pass
 * recomputes. Clicking a table, or typing its number and pressing Enter, sets currentTableId,
 * currentTableNo, currentTableType and orderID, which the action buttons pass to the controls they
 * open. A side panel lists queued customers per queue type and configures text-to-speech for
 * calling them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.BaseClass;
using Newtonsoft.Json;
using System.Data;
using ControlTALSAVEL;
using System.Diagnostics;

namespace TALSAVEL.Cater.UI
{
    /// <summary>
    /// 首页
    /// </summary>
    public partial class UCDefault : UserControl
    {
        #region 类属性
        /// <summary>
        /// Backing field for Instance; the getter creates the control on first use, and the setter
        /// lets callers replace or clear it.
        /// </summary>
        private static UCDefault instance;
        /// <summary>
        /// 静态化当前实例
        /// </summary>
        public static UCDefault Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new UCDefault();
                }
                return instance;
            }
            set
            {
                instance = value;
            }
        }

        /// <summary>
        /// Business-layer objects kept for the life of the control and reused by every refresh and
        /// binding.
        /// </summary>
        private TablesBLL tablesBLL = new TablesBLL();
        private OrderFoodBLL orderfoodBLL = new OrderFoodBLL();
        private LineUserBLL lineUserBLL = new LineUserBLL();
        /// <summary>
        /// Tables from the last RefreshTables call; tablesListCount caches its size for the paging
        /// arithmetic.
        /// </summary>
        private IList<Tables> tablesList = null;
        private int tablesListCount = 0;
        private IList<TableState> tableStateList = null;
        /// <summary>
        /// The 48 table buttons built in the constructor; a button's position in this list equals
        /// its Tag, which Btn_Tables_Click uses as tablesIndex.
        /// </summary>
        private List<TalsavelBtnPnl> btnTablesList = new List<TalsavelBtnPnl>();
        private int btnTablesListCount = 0;
        /// <summary>
        /// Index in btnTablesList of the highlighted table button, or -1 when no table on the
        /// current page is selected; BindDgv_FoodList does nothing while it is -1.
        /// </summary>
        private int tablesIndex = -1;
        /// <summary>
        /// Number of buttons reserved for the previous/next page buttons: 2 when the tables
        /// outnumber the buttons, otherwise 0.
        /// </summary>
        private int isTablesPaging = 0;
        /// <summary>
        /// Index in tablesList of the table shown on the first button of the current page.
        /// </summary>
        private int tablesPage = 0;
        /// <summary>
        /// Digits typed through HookMethod, collected until Enter or any other key.
        /// </summary>
        private string inputTableNo = string.Empty;
        private IList<OrderFood> orderFoodList = null;
        private bool bInitialed = false;
        private bool isClick = true;
        private TalsavelRdo cr = null;

        /// <summary>
        /// 当前房台信息
        /// </summary>
        public string currentTableId, currentTableNo, currentTableType, orderID;

        public UCOrderDishes uod;
        public UCCancelFood ucf;
        public UCTurnFood utf;
        public UCOrderClose uoc;
        public UCOrderList uol;
        private FrmCard frmcard;
        public FrmDZHui frmdzhui;

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "keybd_event")]
        private static extern void keybd_event(byte key, byte scan, int flags, int extraInfo);
        #endregion

        #region 构造函数
        /// <summary>
        /// Private so that the only way to get the control is the Instance property.
        /// </summary>
        private UCDefault()
        {
            // Double buffering and user painting keep the 48 buttons and the translucent panels
            // from flickering during repaints.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor, true);
            InitializeComponent();
            //桌台按钮：每行8个，共6行
            for (int i = 0; i < 48; i++)
            {
                TalsavelBtnPnl btn = new TalsavelBtnPnl();
                btn.Name = "btn_Tables_" + i;
                // Eight columns on an 86-pixel pitch: for i = 10 the column is 10 % 8 = 2 and the
                // row is 10 / 8 = 1, so the button sits at (178, 92).
                btn.Location = new Point(6 + (i % 8) * 86, 6 + (i / 8) * 86);
                // The index stored here lets the click handler find the button's slot without
                // searching the list.
                btn.Tag = i;
                btn.Click += new EventHandler(Btn_Tables_Click);
                pnl_Tables.Controls.Add(btn);
                btnTablesList.Add(btn);
            }
            btnTablesListCount = btnTablesList.Count;
            // Only the columns defined in the designer are shown; the grid's cell names (Amount,
            // OrderTime and so on) must match OrderFood members.
            Dgv_FoodList.AutoGenerateColumns = false;
        }

        private void UCDefault_Load(object sender, EventArgs e)
        {
            // Hands the seven action buttons to FrmSale.setRole together with this screen's name;
            // HookMethod and SetBtnEnabled then only act on buttons whose Tag is the string
            // "true".
            FrmSale.Instance.setRole(new object[] { Btn_Point, Btn_FoodCancel, Btn_turn, Btn_Consum, Btn_Single, Btn_Inc, Btn_SetNull }, "TalsavelBtn", "UCDefault");
            // Periodic refresh runs only when the AutoRefreshTable setting is exactly "1";
            // otherwise the tables change only on F5, the refresh button or an action that
            // refreshes.
            if (BaseManager.AutoRefreshTable == "1")
            {
                tmr_RefreshTables.Start();  //  定时刷新桌台信息
            }
        }

        private void tmr_RefreshTables_Tick(object sender, EventArgs e)
        {
            RefreshTables();
        }
        #endregion

        #region 桌台刷新
        /// <summary>
        /// 刷新桌台信息
        /// </summary>
        public void RefreshTables()
        {
            // Reloads all tables; tablesListCount must be updated before ModiTablesBtns because
            // the paging decision and visibility tests read it.
            tablesList = tablesBLL.GetAllItems(5, new Tables());
            tablesListCount = tablesList.Count;
            tableStateList = new TableStateBLL().GetAllItems();
            // Must run before BindDgv_FoodList, because this pass recomputes tablesIndex from
            // currentTableId for the page being shown.
            ModiTablesBtns();
            AddTablesState();
            BindDgv_FoodList();
        }

        /// <summary>
        /// 修改桌台按钮数据，桌台数大于按钮数时最后两个按钮为上一页，下一页
        /// </summary>
        private void ModiTablesBtns()
        {
            // Table kinds are read once and then served from CacheHelper, so changes to kinds made
            // later only show after the cache entry is replaced.
            DataTable dtTableKind = CacheHelper.GetCache<DataTable>("dtTableKind");
            if (dtTableKind == null)
            {
                dtTableKind = new TableKindBLL().GetAllItems(null);
                CacheHelper.Add("dtTableKind", dtTableKind);
            }
            // Example with 100 tables: 100 > 48, so the last 2 buttons become paging buttons and
            // each page shows 46 tables.
            isTablesPaging = tablesListCount > btnTablesListCount ? 2 : 0;
            // Reset so that the highlight is found again below; if the current table is not on
            // this page, no button is selected.
            tablesIndex = -1;
            for (int i = 0; i < btnTablesListCount; i++)
            {
                TalsavelBtnPnl btn = btnTablesList[i];
                // Every button loses its highlight first, so only the button matching
                // currentTableId ends up highlighted.
                btn.BackgroundImage = null;
                // With paging on, buttons 46 and 47 become previous and next; with paging off the
                // condition i >= 48 never holds.
                if (i >= btnTablesListCount - isTablesPaging)
                {
                    btn.TabNo = i == btnTablesListCount - 2 ? "上一页" : "下一页";
                    btn.TabKind = btn.PersonNo = btn.TableId = btn.TabStateNo = "";
                    // Previous is enabled past the first page; next is enabled while tables remain
                    // after this page, e.g. with 100 tables next is on at tablesPage 0 (0 + 46 <
                    // 100) and at 46 (92 < 100), off at 92 (138 < 100 is false).
                    btn.Enabled = i == btnTablesListCount - 2 ? tablesPage > 0 : tablesPage + btnTablesListCount - isTablesPaging < tablesListCount;
                    btn.BackColor = ColorTranslator.FromHtml(BaseManager.DefaultPageColor);
                    btn.Visible = true;
                    continue;
                }
                // Slots beyond the last table are hidden; on page 92 of 100 tables, buttons 8 to
                // 45 are hidden.
                btn.Visible = i + tablesPage < tablesListCount;
                if (!btn.Visible)
                {
                    continue;
                }
                Tables table = tablesList[i + tablesPage];
                // The kind id is quoted through SqlText because DataTable.Select parses the filter
                // as an expression in which a single quote would end the string.
                DataRow[] kinds = dtTableKind.Select("TableKind_id='" + SqlText(table.TableKind_id) + "'");
                btn.TabNo = table.TableNO;
                btn.TabKind = kinds.Length > 0 ? kinds[0]["KindName"].ToString() : "";
                btn.PersonNo = table.PersonNum.ToString();
                btn.TableId = table.Tables_id;
                btn.TabStateNo = table.TableState_id;
                // Gray remains when no state matches; if several states share the id, the last
                // match in tableStateList sets the color.
                btn.BackColor = Color.Gray;
                foreach (TableState state in tableStateList)
                {
                    if (state.TableState_id.Equals(table.TableState_id))
                    {
                        btn.BackColor = ColorTranslator.FromHtml(state.StateColor);
                    }
                }
                // Keeps the selection across refreshes and page changes by matching the table id
                // rather than the button position.
                if (table.Tables_id.Equals(currentTableId))
                {
                    tablesIndex = i;
                    btn.BackgroundImage = TALSAVEL.Cater.Properties.Resources.btn_salechoose;
                    btn.BackgroundImageLayout = ImageLayout.Stretch;
                }
            }
        }

        /// <summary>
        /// 桌台按钮单击事件：空台直接进入点餐，其他显示已点菜品
        /// </summary>
        private void Btn_Tables_Click(object sender, EventArgs e)
        {
            TalsavelBtnPnl btn = (TalsavelBtnPnl)sender;
            // Paging buttons are recognised by their label text, so a table whose number equals
            // either label would be treated as a paging button.
            if (btn.TabNo.Equals("上一页") || btn.TabNo.Equals("下一页"))
            {
                // Moves one page of table buttons (46 when paging) backward or forward.
                tablesPage += (btn.TabNo.Equals("上一页") ? -1 : 1) * (btnTablesListCount - isTablesPaging);
                // Clamps the start to between 0 and tablesListCount - 1 so that a page step never
                // starts before the first table or after the last.
                tablesPage = Math.Max(0, Math.Min(tablesPage, tablesListCount - 1));
                tablesIndex = -1;
                ModiTablesBtns();
                return;
            }
            // Removes the highlight from the previously selected button before the new one is
            // recorded.
            if (tablesIndex >= 0)
            {
                btnTablesList[tablesIndex].BackgroundImage = null;
            }
            tablesIndex = Convert.ToInt32(btn.Tag);
            btn.BackgroundImage = TALSAVEL.Cater.Properties.Resources.btn_salechoose;
            btn.BackgroundImageLayout = ImageLayout.Stretch;
            currentTableId = btn.TableId;
            currentTableNo = btn.TabNo;
            currentTableType = btn.TabKind + "-" + btn.TabNo;
            // Clearing orderID and orderFoodList here makes BindDgv_FoodList load the new table's
            // order instead of showing the previous table's dishes.
            orderID = null;
            orderFoodList = null;
            BindDgv_FoodList();
            // An empty table goes straight to ordering after the dish list and panels have been
            // set for it.
            if (btn.TabStateNo.Equals(BaseManager.GetWholeID(EnumHelper.TabState.emptyTable)))
            {
                //  空台开台点餐
                Btn_Point_Click(btn, e);
            }
        }
        #endregion

        #region 键盘操作
        /// <summary>
        /// Hook方法,FrmSale通过调用该方法来进入本界面的操作：输入台号回车进入桌台，功能键对应菜单按钮
        /// </summary>
        public void HookMethod(KeyEventArgs e)
        {
            // While the queue phone or number boxes have focus, keys belong to them and do not
            // build a table number.
            if (txt_Phone.Focused || txt_Num.Focused)
            {
                return;     //  取号输入中
            }
            if (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 || e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
            {
                // Keys.NumPad0 is greater than Keys.D9, so one comparison selects the offset;
                // pressing D1 then NumPad2 builds "12".
                inputTableNo += (e.KeyCode >= Keys.NumPad0 ? e.KeyCode - Keys.NumPad0 : e.KeyCode - Keys.D0).ToString();
                Lbl_TabNo.Visible = true;
                Lbl_TabNo.Text = "房台:" + inputTableNo;
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                Btn_TablesEnter(inputTableNo);
            }
            else if (e.KeyCode == Keys.F5)
            {
                btn_Refresh_Click(btn_Refresh, null);
            }
            else if (GBox_BtnList.Visible)
            {
                TalsavelBtn[] btns = { Btn_Point, Btn_FoodCancel, Btn_turn, Btn_Consum, Btn_Single, Btn_Inc, Btn_SetNull };
                // F1 to F7 map to indexes 0 to 6 in btns; any other key gives an index outside 0
                // to 6 and is ignored.
                int index = e.KeyCode - Keys.F1;
                if (index >= 0 && index < btns.Length && btns[index].Enabled && btns[index].Tag.Equals("true"))
                {
                    btns[index].PerformClick();
                }
            }
            // Any key other than a digit ends the typed number, whether or not it triggered an
            // action.
            inputTableNo = string.Empty;
        }
        #endregion

        #region 桌台按钮容器初始化
        /// <summary>
        /// 添加桌台状态
        /// </summary>
        private void AddTablesState()
        {
            // Tallies tables per state; a table whose state is none of the four listed is not
            // counted anywhere.
            int emptyTabltNum = 0, openTabltNum = 0, knotTableNum = 0, checkTabltNum = 0;
            for (int i = 0; i < tablesListCount; i++)
            {
                if (tablesList[i].TableState_id.Equals(BaseManager.GetWholeID(EnumHelper.TabState.emptyTable)))
                {
                    //  空台
                    emptyTabltNum += 1;
                }
                else if (tablesList[i].TableState_id.Equals(BaseManager.GetWholeID(EnumHelper.TabState.openTable)))
                {
                    //  开台
                    openTabltNum += 1;
                }
                else if (tablesList[i].TableState_id.Equals(BaseManager.GetWholeID(EnumHelper.TabState.checkTable)))
                {
                    //  已下账
                    checkTabltNum += 1;
                }
                else if (tablesList[i].TableState_id.Equals(BaseManager.GetWholeID(EnumHelper.TabState.knotTable)))
                {
                    //  结账完成
                    knotTableNum += 1;
                }
            }

            if (tableStateList != null)
            {
                // The state bar is rebuilt from scratch on every refresh, one panel per entry of
                // tableStateList.
                pnl_TablesState.Controls.Clear();
                // Panels start at the container's own X offset and advance by width 128 plus a
                // 10-pixel gap; from X = 5 they land at 5, 143, 281.
                int pt_left = pnl_TablesState.Location.X;
                for (int i = 0; i < tableStateList.Count; i++)
                {
                    TableState state = tableStateList[i];
                    TalsavelTableStatePnl tablesState = new TalsavelTableStatePnl();
                    tablesState.Name = "ebtn_TableState" + i;
                    tablesState.TableStateColor = ColorTranslator.FromHtml(state.StateColor);
                    if (state.TableState_id.Equals(BaseManager.GetWholeID(EnumHelper.TabState.emptyTable)))
                    {
                        //  空台
                        tablesState.TableStateTxt = state.StateName + ":" + emptyTabltNum;
                    }
                    if (state.TableState_id.Equals(BaseManager.GetWholeID(EnumHelper.TabState.openTable)))
                    {
                        //  开台
                        tablesState.TableStateTxt = state.StateName + ":" + openTabltNum;
                    }
                    if (state.TableState_id.Equals(BaseManager.GetWholeID(EnumHelper.TabState.checkTable)))
                    {
                        //  已下账
                        tablesState.TableStateTxt = state.StateName + ":" + checkTabltNum;
                    }
                    // This label uses the count returned by OrdersBLL.GetCount for paid orders
                    // within the configured business-day window rather than knotTableNum.
                    if (state.TableState_id.Equals(BaseManager.GetWholeID(EnumHelper.TabState.knotTable)))
                    {
                        //  结账完成
                        string sqlWhere = " IsPayOff = 1 and OrderType = 1 and OrderInt1 = 0";
                        // The window bounds come from the OrderDaySTime and OrderDayETime
                        // settings, quoted through SqlText before being placed in the SQL text.
                        sqlWhere += " and (datetime(OrderTime) >= "
                            + " datetime('" + SqlText(XmlHelper.GetXmlValue("OrderDaySTime")) + "') and datetime(OrderTime) <= "
                            + " datetime('" + SqlText(XmlHelper.GetXmlValue("OrderDayETime")) + "'))";
                        tablesState.TableStateTxt = state.StateName + ":" + new OrdersBLL().GetCount(sqlWhere);
                    }
                    
                    
                    tablesState.Tag = state.TableState_id;
                    tablesState.Height = pnl_TablesState.Height;
                    tablesState.Width = 128;
                    tablesState.Location = new Point(pt_left, 0);
                    pt_left += (tablesState.Width + 10);
                    pnl_TablesState.Controls.Add(tablesState);
                }
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL or DataTable
            // filter literal, e.g. a'b becomes a''b; null stays null.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

        #region 新开台点餐操作
        /// <summary>
        /// 点餐操作母实现方法
        /// </summary>
        /// <param name="tableNo">桌台编号</param>
        public void Btn_TablesEnter(string tableNo)
        {
            // An empty number, such as Enter pressed with no digits typed, does nothing.
            if (!tableNo.Equals(""))
            {
                //  检测是否存在该桌台
                for (int i = 0; i < btnTablesListCount; i++)
                {
                    // Only the buttons on the current page are searched, and every button whose
                    // number matches is clicked.
                    if (btnTablesList[i].TabNo.Equals(tableNo))
                    {

                        Btn_Tables_Click(btnTablesList[i], null);
                    }
                }
            }
        }
        #endregion

        #region 显示已点菜品
        /// <summary>
        /// 显示已点菜品
        /// </summary>
        private void BindDgv_FoodList()
        {
            // Cleared first so that a selection on no table, or on a paging button, leaves the
            // grid empty.
            Dgv_FoodList.DataSource = null;
            if (tablesIndex >= 0)
            {
                TalsavelBtnPnl pnlTemp = btnTablesList[tablesIndex];
                if ((!pnlTemp.TabNo.Equals("上一页")) && (!pnlTemp.TabNo.Equals("下一页")))
                {
                    // Loads every order and filters in memory by table id; the first matching row
                    // supplies orderID.
                    DataTable dtOrder = new OrdersBLL().GetAllItems(null);
                    DataRow[] drs = dtOrder.Select("TableID='" + SqlText(currentTableId) + "'");
                    // With no matching order, orderID and the bill-number label are cleared;
                    // orderFoodList and the total label keep the values from the previous table.
                    if (drs.Length > 0)
                    {
                        orderID = drs[0]["Orders_id"].ToString();
                        OrderFood orderFoodModel = new OrderFood();
                        orderFoodModel.OrderID = orderID;
                        // The query mode and the IsCaterFast flag are passed through unchanged to
                        // OrderFoodBLL.GetAllItems.
                        orderFoodModel.OrderFoodStr1 = BaseManager.IsCaterFast;
                        orderFoodList = orderfoodBLL.GetAllItems(2, orderFoodModel);
                        Dgv_FoodList.DataSource = orderFoodList;
                        double dTotalPrice = 0;
                        double dGroupPrice = 0;
                        // Sums Amount for all rows; rows of kind DZ or MT with OrderType 1 also
                        // add OrderFoodStr3 to the group-purchase total.
                        for (int i = 0; i < orderFoodList.Count; i++)
                        {
                            OrderFood model = orderFoodList[i];
                            dTotalPrice += Convert.ToDouble(model.Amount);
                            if ((model.KindNo == "DZ" || model.KindNo == "MT") && model.OrderType == 1)
                            {
                                dGroupPrice += Convert.ToDouble(model.OrderFoodStr3);
                            }
                        }
                        // The bill number is shown with every occurrence of the station id removed
                        // from orderID.
                        lbl_OdrNo.Text = "账单号:" + orderID.Replace(BaseManager.StationID, "");
                        Lbl_TabNo.Text = "房台:" + currentTableNo;
                        // With a group-purchase part the label reads total minus group purchase
                        // equals amount paid, e.g. 80.00 - 20.00 = 60.00; otherwise it shows only
                        // the total.
                        lbl_ListTotalPrice.Text = dGroupPrice > 0 ? "总价" + dTotalPrice.ToString("0.00") + " - 团购" + dGroupPrice.ToString("0.00") + " = 客付" + (dTotalPrice - dGroupPrice).ToString("0.00") : "总价:" + dTotalPrice.ToString("0.00");
                    }
                    else
                    {
                        orderID = string.Empty;
                        lbl_OdrNo.Text = "账单号:";
                        Lbl_TabNo.Text = "房台:" + currentTableNo;
                    }
                    // Empty tables hide the list and action buttons and show the print panel
                    // instead.
                    if (pnlTemp.TabStateNo.Equals(BaseManager.GetWholeID(EnumHelper.TabState.emptyTable))) 
                    {
                        Dgv_FoodList.Visible = false;
                        GBox_BtnList.Visible = false;
                        lbl_ListTotalPrice.Visible = false;
                        lbl_OdrNo.Visible = false;
                        Lbl_TabNo.Visible = false;
                        Pnl_Print.Visible = true;
                        return;
                    }
                    else if (pnlTemp.TabStateNo.Equals(BaseManager.GetWholeID(EnumHelper.TabState.openTable)))
                    {
                        Dgv_FoodList.Visible = true;
                        GBox_BtnList.Visible = true;
                        lbl_ListTotalPrice.Visible = true;
                        lbl_OdrNo.Visible = true;
                        Lbl_TabNo.Visible = true;
                        Pnl_Print.Visible = false;
                        SetBtnEnabled(true);
                        return;
                    }
                    else if (pnlTemp.TabStateNo.Equals(BaseManager.GetWholeID(EnumHelper.TabState.checkTable)))
                    {
                        Dgv_FoodList.Visible = true;
                        GBox_BtnList.Visible = true;
                        lbl_ListTotalPrice.Visible = true;
                        lbl_OdrNo.Visible = true;
                        Lbl_TabNo.Visible = true;
                        Pnl_Print.Visible = false;
                        SetBtnEnabled(true);
                        return;
                    }
                    else if (pnlTemp.TabStateNo.Equals(BaseManager.GetWholeID(EnumHelper.TabState.knotTable)))
                    {
                        // A finished table reloads its dishes with query mode 3 keyed on the table
                        // id, and its action buttons are disabled.
                        orderFoodList = orderfoodBLL.GetAllItems(3, new OrderFood() { OrderID = currentTableId });
                        Dgv_FoodList.DataSource = orderFoodList;
                        Dgv_FoodList.Visible = true;
                        GBox_BtnList.Visible = true;
                        lbl_ListTotalPrice.Visible = true;
                        lbl_OdrNo.Visible = true;
                        Lbl_TabNo.Visible = true;
                        Pnl_Print.Visible = false;
                        SetBtnEnabled(false);
                        return;
                    }
                }
            }
        }

        //  Btn按钮状态设置
        private void SetBtnEnabled(bool flag)
        {
            // Buttons whose Tag is not "true" keep their current Enabled value.
            if (Btn_Point.Tag.Equals("true")) { Btn_Point.Enabled = flag; }
            if (Btn_FoodCancel.Tag.Equals("true")) { Btn_FoodCancel.Enabled = flag; }
            if (Btn_turn.Tag.Equals("true")) { Btn_turn.Enabled = flag; }
            if (Btn_Consum.Tag.Equals("true")) { Btn_Consum.Enabled = flag; };
            if (Btn_Single.Tag.Equals("true")) { Btn_Single.Enabled = flag; };
            if (Btn_Inc.Tag.Equals("true")) { Btn_Inc.Enabled = flag; }
            if (Btn_SetNull.Tag.Equals("true")) { Btn_SetNull.Enabled = flag; }
        }
        #endregion

        #region 显示菜品列表样式事件
        /// <summary>
        /// 显示菜品列表样式事件
        /// </summary>
        private void Dgv_FoodList_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            DataGridView dgvTemp = (DataGridView)sender;
            for (int i = 0; i < dgvTemp.Rows.Count; i++)
            {
                DataGridViewRow row = dgvTemp.Rows[i];
                // Zero-amount rows get the free-dish color; cancelled rows are recolored below, so
                // the cancel color wins on a row that is both.
                if (Convert.ToDouble(row.Cells["Amount"].Value).Equals(0))
                {                    
                    row.DefaultCellStyle.ForeColor = ColorTranslator.FromHtml(XmlHelper.GetXmlValue("FoodColorFree"));
                    row.DefaultCellStyle.SelectionForeColor = ColorTranslator.FromHtml(XmlHelper.GetXmlValue("FoodColorFree"));
                }

                // Cell values are replaced with display strings after binding: times as HH:mm and
                // money as two decimals.
                row.Cells["OrderTime"].Value = Convert.ToDateTime(row.Cells["OrderTime"].Value).ToString("HH:mm"); 
                row.Cells["Price"].Value = Convert.ToSingle(row.Cells["Price"].Value).ToString("0.00");
                row.Cells["Amount"].Value = Convert.ToSingle(row.Cells["Amount"].Value).ToString("0.00");
                // The cancelled quantity is shown as a positive number, e.g. -2 becomes 2.
                row.Cells["CancelAllNum"].Value = Math.Abs(Convert.ToSingle(row.Cells["CancelAllNum"].Value)).ToString();
                // OrderType must hold an integer; rows of neither normal nor cancel type keep an
                // empty type text.
                int OrderFoodTypeValue = int.Parse(row.Cells["OrderType"].Value.ToString());
                if (OrderFoodTypeValue == (int)EnumHelper.OrderFoodType.normal)
                {
                    row.Cells["OrderTypeTxt"].Value = EnumHelper.GetEnumDesc(EnumHelper.OrderFoodType.normal);
                }
                else if (OrderFoodTypeValue == (int)EnumHelper.OrderFoodType.cancel)
                {                    
                    row.DefaultCellStyle.ForeColor = ColorTranslator.FromHtml(XmlHelper.GetXmlValue("FoodColorCancel"));
                    row.DefaultCellStyle.SelectionForeColor = ColorTranslator.FromHtml(XmlHelper.GetXmlValue("FoodColorCancel"));
                    row.Cells["OrderTypeTxt"].Value = EnumHelper.GetEnumDesc(EnumHelper.OrderFoodType.cancel);
                }
            }

        }
        #endregion

        #region 消息提示
        /// <summary>
        /// 消息提示
        /// </summary>
        /// <param name="str"></param>
        public void MessageShow(string str)
        {
            // Shows the message on the label of the selected table button, so tablesIndex must
            // point at a button when this is called.
            BaseManager.ControlInfo(btnTablesList[tablesIndex].lbl_TabNo, str); ;
        }
        #endregion  

        #region 菜品菜单
        /// <summary>
        /// 点餐
        /// </summary>
        private void Btn_Point_Click(object sender, EventArgs e)
        {

            // A new ordering control is built on each click and given the current table and, when
            // known, the existing order and its dishes; an empty orderID is passed as null.
            uod = new UCOrderDishes();
            uod.TabNo = this.currentTableNo;
            uod.TabId = this.currentTableId;
            uod.orderFoodList = orderFoodList != null ? orderFoodList : null;
            uod.OrderId = !string.IsNullOrEmpty(orderID) ? orderID : null;
            FrmSale.LoadNewControl(uod);
        }

        /// <summary>
        /// 退单
        /// </summary>
        private void Btn_FoodCancel_Click(object sender, EventArgs e)
        {
            // Opens the cancel-dish control for the current table's order.
            ucf = new UCCancelFood();
            ucf.TabNo = currentTableNo;
            ucf.OrderId = !string.IsNullOrEmpty(orderID) ? orderID : null;
            FrmSale.LoadNewControl(ucf);
        }

        /// <summary>
        /// 换房操作
        /// </summary>
        private void Btn_turn_Click(object sender, EventArgs e)
        {
            FrmTurnTable frmturntable = new FrmTurnTable();
            // The success message is shown only when the table-change dialog returns OK; the table
            // grid is not refreshed here.
            DialogResult qv = frmturntable.ShowDialog();
            if (qv == DialogResult.OK)
            {
                BaseManager.ControlInfo(Btn_turn, "转房成功！");
            }
        }

        /// <summary>
        /// 催菜
        /// </summary>
        private void Btn_Consum_Click(object sender, EventArgs e)
        {
            string strOrders = String.Empty;
            // Builds a list of quoted food numbers with a trailing comma, e.g. 'F1','F2', for the
            // print job.
            foreach (OrderFood model in orderFoodList)
            {
                strOrders += "'" + model.FoodNO + "',";
            }
            if (!string.IsNullOrEmpty(strOrders))
            {
                // Prints the list as an expense job, then sets the table's TableInt1 to 1 and its
                // state to the checked state.
                PrintJobHelper.PrintJob(strOrders, EnumHelper.PrintType.expense, orderID, 0, BaseManager.UserName);
                OrdersBLL bll = new OrdersBLL();
                string sql = "update Tables set TableInt1=1,TableState_id = '" + BaseManager.GetWholeID(EnumHelper.TabState.checkTable) + "' where Tables_id = '" + SqlText(currentTableId) + "'";
                bll.Edit(new object[] { sql });
            }
            // Refreshes in every case so the new table state and colors show.
            RefreshTables();
        }

        /// <summary>
        /// 特殊操作
        /// </summary>
        private void Btn_SetNull_Click(object sender, EventArgs e)
        {
            string strOrders = String.Empty;
            foreach (OrderFood model in orderFoodList)
            {
                strOrders += "'" + model.FoodNO + "',";
            }
            if (!string.IsNullOrEmpty(strOrders))
            {
                // Same food list as the rush action, printed as a moment job with no change to the
                // table.
                PrintJobHelper.PrintJob(strOrders, EnumHelper.PrintType.moment, orderID, 0, BaseManager.UserName);
            }
            RefreshTables();
        }

        /// <summary>
        /// 转菜
        /// </summary>
        private void Btn_Single_Click(object sender, EventArgs e)
        {
            utf = new UCTurnFood();
            string tableType = Instance.currentTableType;
            // currentTableType is kind + "-" + number, so the text after the last '-' is the table
            // number: Hall-12 gives 12.
            utf.oldTableNo = tableType.Substring(tableType.LastIndexOf('-') + 1);
            utf.oldOrderID = !string.IsNullOrEmpty(orderID) ? orderID : null;
            FrmSale.LoadNewControl(utf);
        }

        /// <summary>
        /// 结账
        /// </summary>
        private void Btn_Inc_Click(object sender, EventArgs e)
        {
            uoc = new UCOrderClose();
            uoc.TabNo = currentTableNo;
            uoc.TabId = currentTableId;
            uoc.TabType = currentTableType;
            // Tells the checkout control which screen to return to.
            uoc.ReturnUc = "UCDefault";
            uoc.orderFoodList = orderFoodList != null ? orderFoodList : null;
            uoc.OrderId = !string.IsNullOrEmpty(orderID) ? orderID : null;
            FrmSale.LoadNewControl(uoc);
        }

        /// <summary>
        /// 闪卡操作
        /// </summary>
        private void Btn_Card_Click(object sender, EventArgs e)
        {
            // Uses the shared card form and restores it if it was minimized.
            frmcard = FrmCard.Instance;
            frmcard.Show();
            if (FrmCard.Instance.WindowState == FormWindowState.Minimized)
            {
                FrmCard.Instance.WindowState = FormWindowState.Maximized;
            }
        }
  
        /// <summary>
        /// 消费清单
        /// </summary>
        private void Btn_OrderList_Click(object sender, EventArgs e)
        {
            // Opens the order-list control with the same table and order data as checkout.
            uol = new UCOrderList();
            uol.TabNo = currentTableNo;
            uol.TabId = currentTableId;
            uol.TabType = currentTableType;
            uol.orderFoodList = orderFoodList != null ? orderFoodList : null;
            uol.OrderId = !string.IsNullOrEmpty(orderID) ? orderID : null;
            FrmSale.LoadNewControl(uol);

        }

        #region pnl方式按钮事件
        /// <summary>
        /// 刷新按钮事件
        /// </summary>
        private void btn_Refresh_Click(object sender, EventArgs e)
        {           
            // Same path as F5 in HookMethod, with a confirmation shown on the button.
            RefreshTables();
            BaseManager.ControlInfo(btn_Refresh, "刷新成功！");
        }  
        /// <summary>
        /// 进入后台系统
        /// </summary>
        private void Btn_Background_Click(object sender, EventArgs e)
        {            
            DialogResult dr = TalsavelMsgBox.Show(null, "您确定要进入后台系统吗？", "提示信息", TalsavelMsgBoxIcon.Question, TalsavelMsgBoxButtons.OKCancel);
            if (dr == DialogResult.OK)
            {
                // Stops the refresh timer only when auto-refresh started it in UCDefault_Load.
                if (BaseManager.AutoRefreshTable == "1")
                {  
                    Instance.tmr_RefreshTables.Stop();  //  停止定时刷新桌台信息
                }
                FrmSale.Instance.Hide();
                // FormMain.Instance is cleared before FrmDefault is loaded into it and shown.
                FormMain.Instance = null;
                FormMain.LoadNewControl(FrmDefault.Instance);
                FormMain.Instance.Show();
            }
        }
        /// <summary>
        /// 安全按钮事件
        /// </summary>
        private void Btn_Logout_Click(object sender, EventArgs e)
        {
            
            DialogResult dr = TalsavelMsgBox.Show(null, "您确定要注销吗？", "提示信息", TalsavelMsgBoxIcon.Warning, TalsavelMsgBoxButtons.OKCancel);
            if (dr == DialogResult.OK)
            {
                try
                {
                    // Errors while closing are logged and do not prevent the restart below.
                    BaseManager.CloseEvent();
                }
                catch (Exception ex) { LogErrorHelper.Add(ex); }
                finally
                {
                    // Waits one second, then launches the updater from the application root if it
                    // exists.
                    System.Threading.Thread.Sleep(1000);
                    //  注销重启
                    string appPath = BaseManager.rootPath + "TALSAVEL.Update.exe";                    
                    if (System.IO.File.Exists(appPath)) { System.Diagnostics.Process.Start(appPath); }
                }
            }
        }

        /// <summary>
        /// 微信重启事件
        /// </summary>
        private void Btn_Restart_Click(object sender, EventArgs e)
        {
            // For each of the two process names, only the first running process found is killed.
            foreach (string name in new string[] { "WX", "TALSAVEL.Service" })
            {
                foreach (Process p in Process.GetProcessesByName(name))
                {
                    p.Kill();
                    break;
                }
            }

            string appPath = BaseManager.rootPath + "TALSAVEL.Service.exe";
            if (System.IO.File.Exists(appPath)) 
            {
                // Pauses one second after the kills before starting the service again.
                System.Threading.Thread.Sleep(1000);
                System.Diagnostics.Process.Start(appPath);
            }
            else {
                BaseManager.ControlInfo(Btn_Restart, "服务软件未找到！");
            }
        }

        /// <summary>
        /// 微远程协助链接事件
        /// </summary>
        private void Btn_Link_Click(object sender, EventArgs e)
        {
            // Starts the remote-assistance tool if it is present, otherwise reports on the button.
            string appPath = BaseManager.rootPath + "Tools\\Link.exe";            
            if (System.IO.File.Exists(appPath)) { System.Diagnostics.Process.Start(appPath); }
            else
            {
                BaseManager.ControlInfo(Btn_Link, "远程协助软件未找到！");
            }
        }


        /// <summary>
        /// 微预定事件
        /// </summary>
        private void Btn_Booking_Click(object sender, EventArgs e)
        {
            // Minimizes the sales window, shows the booking form and rebinds its list, restoring
            // it if minimized.
            FrmSale.Instance.WindowState = FormWindowState.Minimized;
            FrmBooking.Instance.Show();
            FrmBooking.Instance.BindDgv_BookingTable();
            if (FrmBooking.Instance.WindowState == FormWindowState.Minimized)
            {
                FrmBooking.Instance.WindowState = FormWindowState.Maximized;
            }
        }
        /// <summary>
        /// 微叫号事件
        /// </summary>
        private void IBtn_ShowCallPnl_Click(object sender, EventArgs e)
        {
            // The button text doubles as the panel state: ">" means closed and "<" means open.
            if (IBtn_ShowCallPnl.Text.Equals(">"))
            {
                // Opening the call panel closes the take-number panel if it is open.
                if (IBtn_ShowTakePnl.Text.Equals("<"))
                {
                    IBtn_ShowTakePnl.Text = ">";
                    Pnl_LineUpTake.Width = 0;
                }
                
                IBtn_ShowCallPnl.Text = "<";
                Pnl_LineUpCall.Width = 230;
                Pnl_LineUpCall.Height = 608;
                Pnl_LineUpCall.BringToFront();
                Dgv_LineUserList.AutoGenerateColumns = false;
                // A return value of 0 or 1 from jTTS_Init is treated as success and recorded in
                // bInitialed.
                int iRet = Jtts.jTTS_Init(null, null); //语音初始化 
                if (0 == iRet || 1 == iRet)
                {
                    bInitialed = true;
                }

                // Reads the current speech settings, overrides code page, volume, speed and pitch,
                // then writes them back with jTTS_Set.
                Jtts.JTTS_CONFIG config;
                config = new Jtts.JTTS_CONFIG();
                iRet = Jtts.jTTS_Get(out config);
                //  字符串编码设置为本机，避免语音报码问题
                config.nCodePage = Convert.ToUInt16(System.Text.Encoding.Default.CodePage);
                //  改变语音音量，数值接近且小于系统系统音量即可
                config.nVolume = Convert.ToInt16(XmlHelper.GetXmlValue("nVolume"));
                //  设置语音播报的速度
                config.nSpeed = Convert.ToInt16(XmlHelper.GetXmlValue("nSpeed"));
                //  设置语音音调
                config.nPitch = Convert.ToInt16(XmlHelper.GetXmlValue("nPitch"));
                Jtts.jTTS_Set(ref config);
                // Call buttons are created before the tab pages and the queue list are loaded.
                AddCallBtns();
                BindTabPage(); 
            }                    
            else
            {
                IBtn_ShowCallPnl.Text = ">";
                // Closing collapses the panel to zero width rather than hiding it.
                Pnl_LineUpCall.Width = 0;
            }
        }

        private void Pnl_LineUp_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            SolidBrush bush = new SolidBrush(Color.FromArgb(100, 255, 255, 255));
            // Covers an area the size of this whole control with white at alpha 100, giving the
            // panel a translucent look.
            g.FillRectangle(bush, new Rectangle(new Point(0, 0), new Size(this.Width, this.Height)));
        }

        /// <summary>
        /// 初始化TabPage页面
        /// </summary>
        private void BindTabPage()
        {
            IList<LineTable> ltModel = new LineTableBLL().GetAllItems();
            // With no queue types the existing tab pages are left unchanged.
            if(ltModel.Count > 0)
            {
                TabPageMain.TabPages.Clear();
                for(int i= 0; i < ltModel.Count; i++)
                {
                    LineTable model = ltModel[i];
                    TabPage page = new TabPage();
                    // One page per queue type; the Tag keeps the type for BindDgv and the binding
                    // handler.
                    page.Name = "tabPageTemp_" + model.Type;
                    page.Text = model.Type + "类";
                    page.Tag = model.Type;
                    page.Width = TabPageMain.Width;
                    page.Height = TabPageMain.Height;
                    TabPageMain.Controls.Add(page);
                    // The single shared grid is bound to the first type and placed on the first
                    // page; other pages get it when selected.
                    if (i == 0)
                    {
                        BindDgv(model.Type);
                        Dgv_LineUserList.Width = page.Width;
                        Dgv_LineUserList.Height = page.Height;
                        page.Controls.Add(Dgv_LineUserList);
                    }                    
                }
            }
        }
        /// <summary>
        /// 绑定叫号数据
        /// </summary>
        private void BindDgv(string type)
        {
            LineUser model = new LineUser();
            model.Type = type;
            // Limits the list to rows created on or after the earliest of the three most recent
            // seated (state 1) rows of this type in the business day, or from the day start when
            // there are none.
            string sqlWhere = 
                @"createtime>=ifnull((select min(createtime) from lineuser 
                               where createtime in (select createtime from lineuser where type='{0}' 
                               and state=1 and (datetime(CreateTime) >=datetime('{1}') AND datetime(CreateTime) <= datetime('{2}')) order by lineuser_id desc LIMIT 3)),datetime('{1}'))";
            // The filter text travels in the CreateTime field of the model, with the type and
            // window bounds quoted through SqlText.
            model.CreateTime = string.Format(sqlWhere, SqlText(type), SqlText(XmlHelper.GetXmlValue("OrderDaySTime")), SqlText(XmlHelper.GetXmlValue("OrderDayETime")));
            Dgv_LineUserList.DataSource = lineUserBLL.GetAllItems(1, model);
        }

        /// <summary>
        /// TabPageControl改变数据事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TabPageMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Adding the grid to the selected page moves it there, since a control has one parent.
            if (TabPageMain.SelectedTab != null)
            {
                TabPage page = TabPageMain.SelectedTab;
                Dgv_LineUserList.Width = page.Width;
                Dgv_LineUserList.Height = page.Height;
                BindDgv(page.Tag.ToString());
                page.Controls.Add(Dgv_LineUserList);
            }
        }

        /// <summary>
        /// DataGridControl数据绑定时间
        /// </summary>
        private void Dgv_LineUserList_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            LineUser model = new LineUser();
            // Rebuilds the same filter as BindDgv for the selected page and fetches one row with
            // it to decide which row to select.
            model.Type = TabPageMain.SelectedTab.Tag.ToString();
            string sqlWhere =
                @"createtime>=ifnull((select min(createtime) from lineuser 
                               where createtime in (select createtime from lineuser where type='{0}' 
                               and state=1 and (datetime(CreateTime) >=datetime('{1}') AND datetime(CreateTime) <= datetime('{2}')) order by lineuser_id desc LIMIT 3)),datetime('{1}'))";
            model.CreateTime = string.Format(sqlWhere, SqlText(TabPageMain.SelectedTab.Tag.ToString()), SqlText(XmlHelper.GetXmlValue("OrderDaySTime")), SqlText(XmlHelper.GetXmlValue("OrderDayETime")));
            model = lineUserBLL.GetSingleItem(1, model);
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                DataGridViewRow row = dgv.Rows[i];                
                // Shows the type followed by the serial padded to three digits: A with serial 7
                // gives A007.
                row.Cells["TypeTxt"].Value = row.Cells["Type"].Value.ToString() + row.Cells["SerialID"].Value.ToString().PadLeft(3, '0');
                // State 0 is shown as waiting and any other value as dining.
                row.Cells["StateTxt"].Value = Convert.ToInt32(row.Cells["State"].Value) == 0 ? "等待" : "就餐";
                // Selects the row matching the fetched id; when that id is empty every row matches
                // in turn, and because selection is cleared each time, only the last row stays
                // selected.
                if (row.Cells["LineUser_id"].Value.Equals(model.LineUser_id)|| string.IsNullOrEmpty(model.LineUser_id))
                {
                    dgv.ClearSelection();
                    dgv.Rows[i].Selected = true;
                }

            }
        }
        #endregion
        #endregion
    }
}
