/*
 * Runs the cashier's main window: it fills the primary screen and, when a second monitor exists, a
 * customer-facing panel on that monitor that shows the current order and payment figures. The form
 * swaps sub-views into PnlBody and routes key presses to whichever view is showing. A one-second
 * timer updates the clock and, when auto-upload is on, drives a background upload over a TCP
 * socket: a login frame, then 1024-byte chunks of serialized data, then a task request, with
 * heartbeats checked every 5 seconds. The form also handles two custom window messages, one that
 * refreshes tables and orders and one that rebuilds the printer status buttons. Socket, thread and
 * packet state is held in instance fields shared by the timer, the upload thread and the receive
 * thread, and EveryThingFinish resets all of it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.Properties;
using ControlTALSAVEL;
using Newtonsoft.Json;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Diagnostics;
using ThreadState = System.Threading.ThreadState;

namespace TALSAVEL.Cater.UI
{
    public partial class FrmSale : Form
    {
        #region 类属性
        /// <summary>
        /// Backing field for the singleton; it stays null until Instance is first read or is set
        /// from outside.
        /// </summary>
        private static FrmSale instance;
        /// <summary>
        /// 静态化当前实例
        /// </summary>
        public static FrmSale Instance
        {
            // Creates the form on first access, so the private constructor runs once, and its
            // screen layout is decided then and only then.
            get
            {
                if (instance == null)
                {
                    instance = new FrmSale();
                }
                return instance;
            }
            // Assigning null lets the next read of Instance build a fresh form with the
            // constructor's screen detection run again.
            set
            {
                instance = value;
            }
        }
        /// <summary>
        /// Static and shared by every view passed to LoadNewControl, so each sub-view is scaled
        /// with the same ratios the constructor computed for PnlMain.
        /// </summary>
        private static AutomaticSize automaticSizeMain = new AutomaticSize();
        /// <summary>
        /// Scales only PnlClient, the customer-facing panel; the constructor configures it only
        /// when a second screen is present.
        /// </summary>
        private static AutomaticSize automaticSizeClient = new AutomaticSize();
        /// <summary>
        /// 默认子窗体是否需要调整大小
        /// </summary>
        public static bool flag = true;
        /// <summary>
        /// 设计类实例化
        /// </summary>
        private FrmSale()
        {
            //启用双缓冲 防闪
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer |
                          ControlStyles.ResizeRedraw |
                          ControlStyles.Selectable |
                          ControlStyles.SupportsTransparentBackColor |
                          ControlStyles.UserPaint |
                          ControlStyles.AllPaintingInWmPaint,
                          true);
            // Must run before the screen code below, which reads PnlMain.Width and PnlMain.Height
            // at their designer size of 1024 by 768 to compute the scale ratios.
            InitializeComponent();
            //无副屏时
            if (Screen.AllScreens.Length < 2)
            {

                // The ratio is the screen working-area size over the designer panel size; for
                // example a working area of 1920 by 1040 against 1024 by 768 gives 1.875 wide and
                // about 1.354 high.
                automaticSizeMain.WidthDifference = Convert.ToDouble(Screen.AllScreens[0].WorkingArea.Size.Width) / Convert.ToDouble(PnlMain.Width);
                automaticSizeMain.HeightDifference = Convert.ToDouble(Screen.AllScreens[0].WorkingArea.Size.Height) / Convert.ToDouble(PnlMain.Height);
                automaticSizeMain.SetTag(PnlMain);
                // The form covers the whole screen bounds, while PnlMain is placed and sized to
                // the working area only, so it sits inside the part of the screen the taskbar does
                // not take.
                Location = Screen.AllScreens[0].Bounds.Location;
                Size = Screen.AllScreens[0].Bounds.Size;
                PnlMain.Location = Screen.AllScreens[0].WorkingArea.Location;
                PnlMain.Size = Screen.AllScreens[0].WorkingArea.Size;
                PnlMain.Visible = true;
                PnlClient.Visible = false;
                FormBorderStyle = FormBorderStyle.None;
                this.MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                // The maximum size is capped to the primary working area first, so maximizing
                // cannot grow the borderless form past it.
                this.WindowState = FormWindowState.Maximized;
                automaticSizeMain.ControlResize(PnlMain);
            }
            else
            {
                //有副屏时,将客户窗体的位置设置为副屏，而不改变主窗口的位置
                automaticSizeMain.WidthDifference = Convert.ToDouble(Screen.AllScreens[0].Bounds.Size.Width) / Convert.ToDouble(PnlMain.Width);
                // With two screens the ratios use the full bounds of screen 0 rather than its
                // working area.
                automaticSizeMain.HeightDifference = Convert.ToDouble(Screen.AllScreens[0].Bounds.Size.Height) / Convert.ToDouble(PnlMain.Height);
                automaticSizeMain.SetTag(PnlMain);
                // The client scaler is given the panel's own width and height instead of the
                // ratios that the main scaler receives.
                automaticSizeClient.Width = PnlClient.Width;
                automaticSizeClient.Height = PnlClient.Height;
                automaticSizeClient.SetTag(PnlClient);
                Location = Screen.PrimaryScreen.Bounds.Location;
                // The form spans both monitors side by side, for example 1920 plus 1280 gives 3200
                // pixels wide, at the height of the primary screen.
                Size = new System.Drawing.Size(Screen.AllScreens[0].Bounds.Size.Width + Screen.AllScreens[1].Bounds.Size.Width, Screen.PrimaryScreen.Bounds.Height);
                //两窗体总的大小设置为两窗体的大小和
                PnlMain.Size = Screen.AllScreens[0].Bounds.Size;
                PnlMain.Location = Screen.AllScreens[0].Bounds.Location;
                PnlClient.Size = Screen.AllScreens[1].Bounds.Size;
                // PnlClient takes the second screen's bounds location, so the customer panel
                // appears on that monitor while PnlMain stays on the first.
                PnlClient.Location = Screen.AllScreens[1].Bounds.Location;
                PnlMain.Visible = true;
                PnlClient.Visible = true;
                // Resizing runs after SetTag and after the panels have their final sizes, so the
                // scaler works from the designer layout it tagged and from the new panel size.
                automaticSizeMain.ControlResize(PnlMain);
                automaticSizeClient.ControlResize(PnlClient);
            }
        }

        #endregion

        #region  键盘事件
        /// <summary>
        /// KeyPreview is on, so the form sees every key first and passes it to the HookMethod of
        /// whichever view currently fills PnlBody.
        /// </summary>
        private void FrmSale_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the first child is checked; LoadNewControl always clears PnlBody before adding
            // one view, and Load adds UCDefault before any key can arrive.
            Control c = PnlBody.Controls[0];
            if (c is UCDefault)
            {
                UCDefault.Instance.HookMethod(e);
            }
            if (c is UCOrderDishes)
            {
                UCDefault.Instance.uod.HookMethod(e);
            }
            if (c is UCTurnFood)
            {
                UCDefault.Instance.utf.HookMethod(e);
            }
            if (c is UCOrderClose)
            {
                UCDefault.Instance.uoc.HookMethod(e);
            }
            if (c is UCOrderList)
            {
                UCDefault.Instance.uol.HookMethod(e);
            }
            if (c is UCCancelFood)
            {
                UCDefault.Instance.ucf.HookMethod(e);
            }
        }

        #endregion

        #region  子窗体加载事件

        /// <summary>
        /// 子窗体加载并替换显示区子窗体
        /// </summary>
        /// <param name="control"></param>
        public static void LoadNewControl(Control control)
        {
            // Removes the previous view so that PnlBody holds exactly one child, which the key
            // routing and message handling look up as Controls[0].
            Instance.PnlBody.Controls.Clear();
            #region 加载控件
            //main body size = this.size - setsizepanel - lbl_softInfo
            Instance.PnlBody.Location = new System.Drawing.Point(0, Instance.PnlSetSize.Height);
            // The body starts below the top strip and is two strip heights shorter than the form;
            // for example a form 768 high with a 36-pixel strip gives a body 696 high at y = 36.
            Instance.PnlBody.Size = new System.Drawing.Size(Instance.Width, Instance.Height - Instance.PnlSetSize.Height * 2);
            if (control is UCDefault)
            {
                // UCDefault is a reused singleton, so it is scaled only on its first load; flag
                // then turns false and later loads keep the size it already has.
                if (flag)
                {
                    control.Size = Instance.PnlBody.Size;
                    automaticSizeMain.SetTag(control);
                    automaticSizeMain.ControlResize(control);
                    flag = false;
                }
            }
            else
            {
                // Every other view is resized and rescaled each time it is loaded.
                control.Size = Instance.PnlBody.Size;
                automaticSizeMain.SetTag(control);
                automaticSizeMain.ControlResize(control);
            }
            #endregion
            // The view is added before Focus is called, because a control that is not yet in the
            // form cannot take focus.
            Instance.PnlBody.Controls.Add(control);
            control.Focus();
            // The title is rebuilt from the software info and station name on every load, and then
            // one suffix is added that names the view's function.
            Instance.lblSoftInfo.Text = BaseManager.SoftInfo + " " + BaseManager.StationName;
            if (control is UCDefault)
            {
                // Reloading the table view also refreshes its table list, so returning from
                // another view shows the current table states.
                UCDefault.Instance.RefreshTables();
                Instance.lblSoftInfo.Text = Instance.lblSoftInfo.Text + " - [房台列表]";
            }
            else if (control is UCOrderClose)
            {
                Instance.lblSoftInfo.Text = Instance.lblSoftInfo.Text + " - [结账功能]";
            }
            else if (control is UCOrderDishes)
            {
                Instance.lblSoftInfo.Text = Instance.lblSoftInfo.Text + " - [点菜功能]";
            }
            else if (control is UCTurnFood)
            {
                Instance.lblSoftInfo.Text = Instance.lblSoftInfo.Text + " - [分单功能]";
            }
            else if (control is UCCancelFood)
            {
                Instance.lblSoftInfo.Text = Instance.lblSoftInfo.Text + " - [菜品取消]";
            }
            else if (control is UCOrderList)
            {
                Instance.lblSoftInfo.Text = Instance.lblSoftInfo.Text + " - [账单列表]";
            }
        }
        #endregion

        #region 品牌角色绑定 20140325
        /// <summary>
        /// 品牌角色绑定
        /// </summary>
        /// <param name="btnList">按钮集合</param>
        /// <param name="isControl">按钮类型</param>
        /// <param name="fmName">窗体名称</param>
        public void setRole(object[] btnList, string isControl, string fmName)
        {
            // Every button in btnList is first disabled and tagged "false", and then only those
            // whose Name matches a UCControlName allowed for this view and the user's roles are
            // enabled and tagged "true"; isControl selects the button type to cast to.
            object[] array = btnList;
            //查询角色权限信息表
            DataTable dtRole = CacheHelper.GetCache<DataTable>("dtClientRoles");
            // Role rows are loaded from the business layer once and then kept in the cache under
            // "dtClientRoles", so later calls filter the cached table.
            if (dtRole == null)
            {
                Sale_Role_PowerBLL roleBLL = new Sale_Role_PowerBLL();
                dtRole = roleBLL.GetAllItems(null);
                CacheHelper.Add("dtClientRoles", dtRole);
            }

            #region 初始化按钮
            // Every cast here needs btnList to hold only controls of the type that isControl
            // names, or the cast throws.
            for (int i = 0; i < array.Length; i++)
            {
                if (isControl.Equals("TalsavelImgBtn"))
                {
                    TalsavelImgBtn button = (TalsavelImgBtn)array[i];
                    button.Enabled = false;
                    button.Tag = "false";

                }
                else
                {
                    TalsavelBtn button = (TalsavelBtn)array[i];
                    button.Enabled = false;
                    button.Tag = "false";
                }
            }
            #endregion

            #region 开放权限按钮
            DataRow[] rows;
            // The filter takes rows for this view whose Sys_Role_id is in BaseManager.UserRole,
            // which is pasted into an SQL-style "in (...)" list, so it is expected to be a
            // comma-separated set of ids.
            for (int j = 0; j < dtRole.Select("UCName='"
                + fmName + "' and Sys_Role_id in ("
                + BaseManager.UserRole + ")").Length; j++)
            {
                rows = dtRole.Select("UCName='"
                    + fmName + "' and Sys_Role_id in ("
                    + BaseManager.UserRole + ")");
                for (int i = 0; i < array.Length; i++)
                {
                    if (isControl.Equals("TalsavelImgBtn"))
                    {
                        TalsavelImgBtn button = (TalsavelImgBtn)array[i];
                        // A button matched by more than one row is simply enabled again; a button
                        // with no matching row stays disabled.
                        if (rows[j]["UCControlName"].Equals(button.Name))
                        {
                            button.Enabled = true;
                            button.Tag = "true";
                        }
                    }
                    else
                    {
                        TalsavelBtn button = (TalsavelBtn)array[i];
                        if (rows[j]["UCControlName"].Equals(button.Name))
                        {
                            button.Enabled = true;
                            button.Tag = "true";
                        }
                    }
                }
            }
            #endregion
        }
        #endregion

        #region 窗体加载

        /// <summary>
        /// 系统进入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSale_Load(object sender, EventArgs e)
        {
            // The upload counter starts from zero so that the first automatic upload comes a full
            // interval after the form loads.
            UploadSecond = 0;
            CheckForIllegalCrossThreadCalls = false;
            Text = XmlHelper.GetXmlValue("FrmSaleName");
            Icon = Resources.talsavel;

            IBtn_Logo.NormalImage = Resources.talsavel.ToBitmap();

            #region 信息提示
            //工号名称显示
            tslabel_user.Text = "操作员：" + BaseManager.UserName;
            // IsReportPrint is a comma-separated setting: a first field of "0" selects one
            // time-slot label, and a first field of "1" uses the second field to pick between the
            // other two; any other value leaves the designer text.
            string[] rows = XmlHelper.GetXmlValue("IsReportPrint").Split(',');
            if (rows[0] == "0")
            {
                tslabel_worktime.Text = " 时段：中市";
            }
            else if (rows[0] == "1")
            {
                if (rows[1] == "0")
                {
                    tslabel_worktime.Text= " 时段：晚市";
                }
                else if (rows[1] == "1")
                {
                    tslabel_worktime.Text = " 时段：夜市";
                }
            }

            //日期显示
            Lbl_Date.Text = DateTime.Now.ToString("yyyy-MM-dd") + " " + BaseManager.TalsavelWeek();
            Lbl_ShowTime.Text = DateTime.Now.ToString("HH:mm:ss");
            // The timer ticks every 1000 ms, so ShwoTime_Tick counts seconds for both the clock
            // and the upload interval.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();                              //动态时间显示
            timer.Tick += new EventHandler(ShwoTime_Tick);
            timer.Interval = 1000;
            timer.Start();

            #endregion

            //加载子窗体
            LoadNewControl(UCDefault.Instance);

            #region 启动Czr.Service服务程序
            // The helper service counts as running if a process with that name exists or a window
            // titled with the FrmServiceName setting is found.
            bool isStartServer = Process.GetProcessesByName("TALSAVEL.Service").Length > 0 || UCOrderClose.FindWindow(null, XmlHelper.GetXmlValue("FrmServiceName")) != IntPtr.Zero;

            if (!isStartServer)
            {
                string servicePath = BaseManager.rootPath + "TALSAVEL.Service.exe";
                // The service is started from the application root only when the executable is
                // there; if it is missing, nothing is started and no error is raised.
                if (File.Exists(servicePath))
                {
                    Process.Start(servicePath);
                }
            }
            #endregion

            // 2016/09/28 本地化双屏加载
            // 2016/09/28 信息加载
            #region 双屏
            if (Screen.AllScreens.Length > 1)
            {
                // The customer screen gets bigger fonts than the designer's 12 and 10.5 points,
                // set in code and only when a second monitor exists.
                VSOrderFoodList.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                VSOrderFoodList.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));

                // Automatic column generation is turned off so the grid shows only its seven
                // designer columns, bound by DataPropertyName to the matching columns of
                // VSfoodTemporaryTable.
                VSOrderFoodList.AutoGenerateColumns = false;
                lblVSDate.Text = DateTime.Now.ToString("yyyy-MM-dd") + " " + BaseManager.TalsavelWeek();
                lblVSShowTime.Text = DateTime.Now.ToString("HH:mm:ss");

                lblVSBriefInfo2.Text = XmlHelper.GetXmlValue("BriefInfo2") + BaseManager.TelePhone;

                string path = BaseManager.rootPath + "Resources\\";
                // A logo.png file in the Resources folder replaces the text brand label; without
                // it the picture box is hidden and the label shows the company name.
                if (File.Exists(path + "logo.png"))
                {
                    pbVSCompanyLogo.Image = Image.FromFile(path + "logo.png");
                    lblVSCompanyLogo.Visible = false;
                }
                else
                {
                    pbVSCompanyLogo.Visible = false;
                    lblVSCompanyLogo.Text = BaseManager.CompanyName;
                }
                /////////////////////图片文件读取/////////////////////////////
                //adver.png,adver.jpg,adver.gif
                if (File.Exists(path + "adver.png"))
                {
                    // Advertising images are tried in the order png, jpg, gif, and the first one
                    // found is used; if none exist the picture box is hidden.
                    pbVSAdver.Image = Image.FromFile(path + "adver.png");
                }
                else if (File.Exists(path + "adver.jpg"))
                {
                    pbVSAdver.Image = Image.FromFile(path + "adver.jpg");
                }
                else if (File.Exists(path + "adver.gif"))
                {
                    pbVSAdver.Image = Image.FromFile(path + "adver.gif");
                }
                else
                {
                    pbVSAdver.Visible = false;
                }

                // The display amounts are seeded with "0" so ViceScreenBind can convert them to
                // numbers before any order data arrives.
                InitVSFoodTemporaryTable();
                VSOldAmount = "0";
                VSNewAmount = "0";
            }
            
            #endregion
        }
        #endregion

        #region 时间显示与自动上传
        /// <summary>
        /// 动态时间显示，并按间隔自动上传
        /// </summary>
        private void ShwoTime_Tick(object sender, EventArgs e)
        {
            // The main clock shows the upload counter in front of the time, for example
            // "37-14:05:09" at second 37 of the interval.
            Lbl_ShowTime.Text = UploadSecond.ToString() + "-" + DateTime.Now.ToString("HH:mm:ss");
            lblVSShowTime.Text = DateTime.Now.ToString("HH:mm:ss");
            // The date labels are rewritten only on the tick whose time reads exactly 00:00:00; a
            // tick that skips that second leaves the old date shown.
            if (DateTime.Now.ToString("HH:mm:ss").Equals("00:00:00"))
            {
                Lbl_Date.Text = DateTime.Now.ToString("yyyy-MM-dd") + " " + BaseManager.TalsavelWeek();
                lblVSDate.Text = DateTime.Now.ToString("yyyy-MM-dd") + " " + BaseManager.TalsavelWeek();
            }
            // Everything below runs only when IsAutoUpload is "1"; otherwise the counter stays at
            // the zero set in Load.
            if (BaseManager.IsAutoUpload == "1")
            {
                try
                {
                    // With AutoIntervalSecond at 60, the 60th tick gives 60 % 60 == 0, so the
                    // counter resets to 0 and an upload thread starts; the counter then being 0
                    // also passes the % 5 check below on that same tick.
                    UploadSecond += 1;
                    if (UploadSecond % BaseManager.AutoIntervalSecond == 0)
                    {
                        UploadSecond = 0;
                        // The upload runs on a new thread so its network calls do not block the UI
                        // timer; the reference is kept in t so CloseClientSocket can abort it.
                        t = new Thread(new ThreadStart(UploadData));
                        t.Start();
                        // The booking lookup is tied to the same interval as the upload and runs
                        // only when the Booking setting is "1".
                        if (booking == "1")
                        {
                            SelBookingTableNum();
                        }
                    }
                    //每5秒检查连接，超时则关闭，否则发送心跳包
                    if (UploadSecond % 5 == 0 && isRec)
                    {
                        // span is the time from dtCurrentDateTime, set when a login or data read
                        // starts, to the last server reply; over 120 seconds the client sends a
                        // close frame and ends the session, otherwise it sends a heartbeat.
                        TimeSpan span = lastResponseTime - dtCurrentDateTime;
                        if (span.TotalSeconds > 120)
                        {
                            SendClientClose();
                            EveryThingFinish(true);
                        }
                        else
                        {
                            SendHeartBeat();
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogErrorHelper.Add(ex);
                }
            }
        }
        #endregion

        #region 窗体按钮
        /// <summary>
        /// 退出系统
        /// </summary>
        private void btn_Exit_Click(object sender, EventArgs e)
        {
            // Shutdown goes through BaseManager.CloseEvent, and only after the user confirms with
            // OK.
            DialogResult result = TalsavelMsgBox.Show(null, "您确定要退出系统吗？", "提示信息", TalsavelMsgBoxIcon.Information, TalsavelMsgBoxButtons.OKCancel);
            if (result == DialogResult.OK)
            {
                BaseManager.CloseEvent();
            }
        }

        /// <summary>
        /// 最小化
        /// </summary>
        private void btn_FrmMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }
        #endregion

        #region 消息处理
        /// <summary>
        /// 处理点菜器消息(2000)与打印机状态消息(2001)
        /// </summary>
        /// <param name="m"></param>
        protected override void DefWndProc(ref Message m)
        {
            // Message 2000 reloads the cached food view and the table list and clears
            // UCFood.Instance before it inspects the view that is showing.
            if (m.Msg == 2000)
            {
                CacheHelper.Add("dtFoodView", new V_FoodBLL().GetAllItems(null));
                UCDefault.Instance.RefreshTables();
                UCFood.Instance = null;
                // The table number is the decimal text of WParam without its first character; for
                // example a WParam of 1008 gives "008".
                string tableNo = m.WParam.ToString().Substring(1);
                if (Instance.PnlBody.Controls.Count > 0)
                {
                    if (Instance.PnlBody.Controls[0] is UCOrderDishes)
                    {
                        UCOrderDishes orderDishes = (UCOrderDishes)Instance.PnlBody.Controls[0];
                        // An open ordering view for the same table that has no order id yet is
                        // tied to the table's existing order, if the orders table holds a row for
                        // that table.
                        if (string.IsNullOrEmpty(orderDishes.OrderId) && orderDishes.TabNo.Equals(tableNo))
                        {
                            Tables table = new Tables();
                            table.TableNO = tableNo;
                            table = new TablesBLL().GetSingleItem(1, table);
                            DataTable dtOrders = new OrdersBLL().GetAllItems(null);
                            DataRow[] rows = dtOrders.Select("TableID='" + table.Tables_id + "'");
                            if (rows.Length > 0)
                            {
                                orderDishes.OrderId = rows[0]["Orders_id"].ToString();
                                // addStationNum continues from the order's stored AddNum; for
                                // example an AddNum of 2 gives 3.
                                orderDishes.addStationNum = Convert.ToInt32(rows[0]["AddNum"]) + 1;
                                // The bill label strips every occurrence of the station id from
                                // the order id; for example "S01000123" with station "S01" shows
                                // "000123".
                                orderDishes.lbl_billNo.Text = "账单号:" + orderDishes.OrderId.Replace(BaseManager.StationID, "");
                            }
                        }
                    }
                    if (Instance.PnlBody.Controls[0] is UCOrderClose)
                    {
                        UCOrderClose orderClose = (UCOrderClose)Instance.PnlBody.Controls[0];
                        // If the checkout view is open on that table, the user is warned and sent
                        // back to the table view.
                        if (orderClose.TabNo.Equals(tableNo))
                        {
                            TalsavelMsgBox.Show(null, "有点菜器信息,请先返回！", "提示信息", TalsavelMsgBoxIcon.Information, TalsavelMsgBoxButtons.OK);
                            LoadNewControl(UCDefault.Instance);
                        }
                    }
                }
            }
            else if (m.Msg == 2001)
            {
                // The printer states come from the decimal text of WParam followed by that of
                // LParam, with every '5' removed, and each remaining character maps to one printer
                // row in order; for example WParam 510 and LParam 2 give "102".
                string printState = (Convert.ToString(m.WParam) + Convert.ToString(m.LParam)).Replace("5", "");
                char[] states = printState.ToCharArray();
                // An empty state string leaves the existing printer buttons untouched.
                if (states.Length > 0)
                {
                    try
                    {
                        UCDefault.Instance.Pnl_Print.Controls.Clear();
                        // The printer list for this computer is read once and then cached under
                        // "dtPrint", so later messages only rebuild the buttons.
                        DataTable dtPrint = CacheHelper.GetCache<DataTable>("dtPrint");
                        if (dtPrint == null)
                        {
                            dtPrint = new PrinterBLL().GetAllItems(XmlHelper.GetXmlValue("ComputerID"));
                            CacheHelper.Add("dtPrint", dtPrint);
                        }
                        string barPrintIDs = string.Empty;
                        string kitchenPrintIDs = string.Empty;
                        int left = 30;
                        int top = 0;
                        // Buttons fit two per row and five rows in the panel's height, so more
                        // than ten printers need scrolling.
                        if (dtPrint.Rows.Count > 10)
                        {
                            UCDefault.Instance.Pnl_Print.AutoScroll = true;
                        }
                        for (int i = 0; i < dtPrint.Rows.Count; i++)
                        {
                            TalsavelGlassBtn btnPrint = new TalsavelGlassBtn();
                            DataRow row = dtPrint.Rows[i];
                            btnPrint.Name = "CBtn_Print_" + i;
                            btnPrint.Text = row["PrinterName"].ToString();
                            btnPrint.BackColor = System.Drawing.Color.Transparent;
                            btnPrint.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                            btnPrint.SizeMode = PictureBoxSizeMode.StretchImage;
                            // Each button is half of the panel width minus 90 wide and one fifth
                            // of its height tall; a panel 490 wide gives buttons 200 wide.
                            btnPrint.Size = new System.Drawing.Size((UCDefault.Instance.Pnl_Print.Width - 90) / 2, UCDefault.Instance.Pnl_Print.Height / 5);
                            btnPrint.Image = Resources.printer_on;
                            btnPrint.ContextMenuStrip = Cms_Printer;
                            // A '0' marks the printer offline; any other character counts as
                            // online.
                            string isOnline = states[i].Equals('0') ? "false" : "true";
                            // Each entry reads "id:online:name," and is added to the bar or
                            // kitchen list by the printer's IsBarPrinter value.
                            string printInfo = row["Printer_id"].ToString() + ":" + isOnline + ":" + row["PrinterName"].ToString() + ",";
                            if (Convert.ToInt32(row["IsBarPrinter"]) == 0)
                            {
                                kitchenPrintIDs += printInfo;
                            }
                            else
                            {
                                barPrintIDs += printInfo;
                            }
                            if (isOnline.Equals("true"))
                            {
                                // A '2' state shows a low-paper message box for that printer; both
                                // online branches then set the same "on" image.
                                if (states[i].Equals('2'))
                                {
                                    TalsavelMsgBox.Show(null, btnPrint.Text + ":打印纸将尽\n\r请及时更换！", "缺纸提示", TalsavelMsgBoxIcon.Information, TalsavelMsgBoxButtons.OK);
                                    btnPrint.Image = Resources.printer_on;
                                }
                                else
                                {
                                    btnPrint.Image = Resources.printer_on;
                                }
                            }
                            else
                            {
                                btnPrint.Image = Resources.printer_off;
                            }
                            //超出宽度则换行
                            if (!(left + btnPrint.Width < UCDefault.Instance.Pnl_Print.Width))
                            {
                                // With a 490-wide panel and 200-wide buttons, the first sits at
                                // left 30 and the second at 260; the third would end at 690, which
                                // is not below 490, so it wraps to left 30 one button height down.
                                left = 30;
                                top += btnPrint.Height;
                            }
                            btnPrint.Location = new System.Drawing.Point(left, top);
                            left = left + btnPrint.Width + 30;
                            UCDefault.Instance.Pnl_Print.Controls.Add(btnPrint);
                        }
                        // The cached pair holds the bar list first and the kitchen list second,
                        // each entry ending with a comma.
                        CacheHelper.Add("printIDStr", new string[] { barPrintIDs, kitchenPrintIDs });
                    }
                    catch (Exception ex)
                    {
                        LogErrorHelper.Add(ex);
                    }
                }
            }
            else
            {
                // Only messages other than 2000 and 2001 reach the default handling.
                base.DefWndProc(ref m);
            }
        }
        #endregion

        #region 打印机菜单
        /// <summary>
        /// 测试打印
        /// </summary>
        private void tsmi_TestPrint_Click(object sender, EventArgs e)
        {
            // A test job is queued with the PrintTest type and empty order data.
            PrintJobHelper.PrintJob("", EnumHelper.PrintType.PrintTest, "", 0, "");
        }

        /// <summary>
        /// 重置打印机
        /// </summary>
        private void tsmi_ResetPrinter_Click(object sender, EventArgs e)
        {
            DialogResult result = TalsavelMsgBox.Show(null, "您确定要重置打印机吗？", "提示信息", TalsavelMsgBoxIcon.Information, TalsavelMsgBoxButtons.OKCancel);
            if (DialogResult.OK == result)
            {
                // Resetting deletes every row of PrinterJob, and the success note appears only
                // when the business layer returns "ok".
                if (new OrdersBLL().Edit(new object[] { "delete from PrinterJob" }).Equals("ok"))
                {
                    BaseManager.ControlInfo(UCDefault.Instance.Pnl_Print.Controls[0], "重置成功！");
                }
            }
        }
        #endregion

        #region 流水自动上传与数据指令解析

        /// <summary>
        /// 自动连接和上传的间隔时间
        /// </summary>
        public int UploadSecond { get; set; }
        private int ConnectionOvertime { get; set; }
        /// <summary>
        /// TotalPacket is the number of 1024-byte chunks in the cached upload data; CurrentPacket
        /// counts the chunks sent, and both are reset by ReadDataToHT, UploadDataFinish and
        /// EveryThingFinish.
        /// </summary>
        private int TotalPacket { get; set; }
        private int CurrentPacket { get; set; }
        /// <summary>
        /// Set true at the start of ReadDataToHT and set false only when the upload dataset has no
        /// tables.
        /// </summary>
        bool HasNeedUploadData { get; set; }
        private string InfoType { get; set; }
        /// <summary>
        /// Quoted, comma-separated order ids captured when the data is serialized, so that only
        /// those orders are marked uploaded once the server confirms the last chunk.
        /// </summary>
        private string UploadOrderIDsA { get; set; }
        private string UploadOrderIDsB { get; set; }

        /// <summary>
        /// One socket shared by the upload thread, the receive thread and the UI timer;
        /// SocketConnection replaces it when it is null or disconnected.
        /// </summary>
        private Socket sokClient;
        private byte[] MsgSend;
        private SerialListBLL seriallistBLL = new SerialListBLL();
        private OrdersBLL ordersBLL = new OrdersBLL();
        /// <summary>
        /// 自动上传线程
        /// </summary>
        private Thread t = null;
        /// <summary>
        /// 是否接收消息
        /// </summary>
        public bool isRec = false;
        /// <summary>
        /// Updated on every login, heartbeat, chunk or task reply; the timer compares it with
        /// dtCurrentDateTime to decide when to give up on the connection.
        /// </summary>
        private DateTime lastResponseTime = DateTime.Now;
        /// <summary>
        /// 接收消息线程
        /// </summary>
        private Thread threadClient = null;
        /// <summary>
        /// Marks the start of a session: it is set when data is read for upload and when the login
        /// frame is sent.
        /// </summary>
        private DateTime dtCurrentDateTime = DateTime.Now;

        #region 自动获取缓存预约客户列表

        /// <summary>
        /// APP预约同步连接地址
        /// </summary>
        private string booking = XmlHelper.GetXmlValue("Booking").ToString();
        /// <summary>
        /// 预约客户连接地址
        /// </summary>
        private string APPIFUrl = XmlHelper.GetXmlValue("APPIFUrl").ToString();
        /// <summary>
        /// 返回前台订单
        /// </summary>
        private string gbreturnJson = string.Empty;
        /// <summary>
        /// 预约客户列表
        /// </summary>
        Hashtable htBookingTable = new Hashtable();
        #endregion

        #region 上传方式一
        private void UploadData()
        {
            // The service proxy uses the "MyTalsavelServices" endpoint configuration.
            TalsavelServicesClient proxy = new TalsavelServicesClient("MyTalsavelServices");
            try
            {
                // The returned server time is discarded; the call only has to succeed, because a
                // timeout or communication error skips the socket upload and is logged.
                proxy.ServerSystemTime();
                // A blank ServerIp turns off the socket upload even though the service call above
                // succeeded.
                if (XmlHelper.GetXmlValue("ServerIp").Trim() != "")
                {
                    //读取到网站数据缓冲区，有需要上传的数据
                    if (ReadDataToHT() && HasNeedUploadData)
                    {
                        // The connection is made only when data was read and there is something to
                        // send.
                        SocketConnection(1);
                    }
                }
            }
            catch (TimeoutException ex)
            {
                proxy.Abort();
                LogErrorHelper.Add(ex);
            }
            catch (CommunicationException ex)
            {
                proxy.Abort();
                LogErrorHelper.Add(ex);
            }
            catch (Exception ex)
            {
                LogErrorHelper.Add(ex);
            }
            finally
            {
                // Close runs in finally even after Abort in the catch blocks.
                proxy.Close();
            }
        }
        #endregion

        /// <summary>
        /// 连接socket 发起和服务器的连接
        /// </summary>
        /// <param name="infoType">1-上传数据</param>
        private void SocketConnection(int infoType)
        {
            try
            {
                // A connected socket is reused; otherwise a new TCP connection is opened to the
                // ServerIp and ServerPort settings, and isRec is set so the receive loop will run.
                if (sokClient == null || !(sokClient.Connected))
                {
                    sokClient = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    string ip = XmlHelper.GetXmlValue("ServerIp").ToString();
                    string port = XmlHelper.GetXmlValue("ServerPort").ToString();
                    IPAddress ipAddress = IPAddress.Parse(ip);
                    IPEndPoint endPoit = new IPEndPoint(ipAddress, Int32.Parse(port));
                    sokClient.Connect(endPoit);
                    isRec = true;
                }
                if (sokClient != null && sokClient.Connected)
                {
                    if (infoType == 1)
                    {
                        // The session timer starts just before the login frame, so the 120-second
                        // check counts from login.
                        dtCurrentDateTime = DateTime.Now;
                        SendLogin();
                    }
                }
                if (threadClient != null)
                {
                    // The mask test is zero only for a thread that is neither unstarted nor
                    // stopped, so only a running receive loop is aborted before the new one
                    // starts.
                    if ((threadClient.ThreadState & (ThreadState.Unstarted | ThreadState.Stopped)) == 0)
                    {
                        threadClient.Abort();
                    }
                }
                threadClient = new Thread(ReceiveMsg);
                // A background thread does not keep the process alive when the application exits.
                threadClient.IsBackground = true;
                threadClient.SetApartmentState(ApartmentState.STA);
                threadClient.Start();
            }
            catch (ThreadAbortException ex)
            {
                //通知服务器关闭socket
                EveryThingFinish(true);
                LogErrorHelper.Add(ex);
            }
            catch (Exception ex)//通知服务器客户端发生未知错误
            {
                // Any failure while connecting or starting the receiver clears the upload state
                // and closes the socket through EveryThingFinish.
                EveryThingFinish(true);
                LogErrorHelper.Add(ex);
            }
        }

        #region 接收服务中心消息
        /// <summary>
        /// 接收服务中心消息
        /// </summary>
        private void ReceiveMsg()
        {
            try
            {
                // The loop runs until CloseClientSocket sets isRec false; Receive blocks between
                // server messages.
                while (isRec)
                {
                    // A new 1 MB buffer is allocated on each pass, and each Receive result is
                    // treated as one complete message.
                    byte[] data = new byte[1024 * 1024];
                    int length = 0;

                    length = sokClient.Receive(data);

                    string info = System.Text.Encoding.UTF8.GetString(data, 0, length);
                    string[] sep = { "@" };
                    //消息以@为间隔 前缀是命令信息
                    if (info.IndexOf("@") > 0)
                    {
                        // Messages are '@'-separated with the command code first, for example
                        // "42@..." is a heartbeat reply; text whose first '@' is at position 0, or
                        // that has no '@', is ignored.
                        string[] msginfo = info.Split(sep, StringSplitOptions.RemoveEmptyEntries);
                        InfoType = msginfo[0];
                        switch (InfoType)
                        {
                            // Code 40 with a second field of "FALSE" closes the session; any other
                            // value is ignored.
                            case "40":
                                {
                                    if (msginfo[1].ToUpper() == "FALSE")
                                    {
                                        SendClientClose();
                                        EveryThingFinish(true);
                                    }
                                    break;
                                }
                            case "41"://登录返回
                                {
                                    // A login reply of "NO" or "FALSE" closes the session with an
                                    // error; any other value counts as accepted.
                                    if (msginfo[1].ToUpper() != "NO")
                                    {
                                        if (msginfo[1].ToUpper() == "FALSE")
                                        {
                                            SendClientClose();
                                            EveryThingFinish(true);
                                        }
                                        else
                                        {
                                            // After login is accepted the data is read, or reused
                                            // from the cache, and the first chunk is sent.
                                            lastResponseTime = DateTime.Now;
                                            //读取到网站数据缓冲区
                                            if (ReadDataToHT())
                                            {
                                                SendShiftData();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        SendClientClose();
                                        EveryThingFinish(true);
                                    }
                                    break;
                                }
                            case "42"://心跳返回信息
                                {
                                    // A heartbeat reply only refreshes the last-response time that
                                    // the timer checks.
                                    lastResponseTime = DateTime.Now;
                                    break;
                                }
                            case "43":
                                {
                                    lastResponseTime = DateTime.Now;
                                    if (msginfo[3].ToUpper() == "OK")
                                    {
                                        // With "OK" in the fourth field, the next chunk is sent
                                        // while field 1 is greater than field 2; otherwise the
                                        // upload is finished locally and a task request follows.
                                        if (Int32.Parse(msginfo[1]) > Int32.Parse(msginfo[2]))
                                        {
                                            //发送下一包 
                                            SendShiftData();
                                        }
                                        else
                                        {
                                            UploadDataFinish();
                                            SendTaskRequest();
                                        }
                                    }
                                    else
                                    {
                                        // Any fourth field other than "OK" or "FALSE" leaves the
                                        // session waiting for a further reply.
                                        if (msginfo[3].ToUpper() == "FALSE")
                                        {
                                            SendClientClose();
                                            EveryThingFinish(true);
                                        }
                                    }
                                    break;
                                }
                            case "45"://通知服务器任务返回                 
                                {
                                    // Code 45 ends the session in every case; only a second field
                                    // of "1" carries tasks, and a task finish frame is sent only
                                    // when they were applied.
                                    lastResponseTime = DateTime.Now;
                                    //接收到新任务
                                    if (msginfo[1].ToUpper() == "1")
                                    {
                                        bool result = ReceiveTask(msginfo);
                                        if (result)
                                        {
                                            //通知服务器已接收
                                            SendTaskFinish();
                                        }
                                    }
                                    //关闭连接
                                    SendClientClose();
                                    // Passing false is the only path that records LastUploadTime
                                    // as a successful session.
                                    EveryThingFinish(false);
                                    break;
                                }
                            case "47"://客户端告警指令
                                {
                                    // Codes 47 and 48 are received without any action.
                                    break;
                                }
                            case "48":
                                {
                                    break;
                                }
                        }
                    }
                }
                //End While
            }
            catch (ThreadAbortException ex)
            {
                // Every exit path of the loop, including the socket error raised when the socket
                // is closed underneath Receive, resets state through EveryThingFinish.
                EveryThingFinish(true);
                LogErrorHelper.Add(ex);
            }
            catch (SocketException)
            {
                EveryThingFinish(true);
            }
            catch (Exception ex)//通知服务器客户端发生未知错误
            {
                EveryThingFinish(true);
                LogErrorHelper.Add(ex);
            }
        }
        #endregion

        #region 发送消息给服务中心
        /// <summary>
        /// 发送消息给服务中心
        /// </summary>
        /// <param name="msginfo"></param>
        private void SendMsg(string msginfo)
        {
            try
            {//通讯//数据转字符串
                // The encoded frame is kept in MsgSend; a missing or disconnected socket ends the
                // session instead of sending.
                MsgSend = System.Text.Encoding.UTF8.GetBytes(msginfo);
                if (sokClient != null && sokClient.Connected)
                {
                    sokClient.Send(MsgSend);
                }
                else
                {
                    EveryThingFinish(true);
                    return;
                }
            }
            catch (Exception ex)//通知服务器客户端发生未知错误
            {
                EveryThingFinish(true);
                LogErrorHelper.Add(ex);
            }
        }
        #endregion

        #region 移送Socket数据

        #region 发送登录信息
        /// <summary>
        /// 发送登录信息
        /// </summary> 
        private void SendLogin()
        {
            StringBuilder sbSend = new StringBuilder();
            // Login frames read "81@<station>@<first four characters of KeyNum>@16".
            sbSend.Append("81");//口令  表示登陆初始化
            sbSend.Append("@");
            sbSend.Append(BaseManager.StationID);
            sbSend.Append("@");
            // Substring(0, 4) needs KeyNum to be at least four characters long, or it throws.
            sbSend.Append(XmlHelper.GetXmlValue("KeyNum").Substring(0, 4));
            sbSend.Append("@16");
            SendMsg(sbSend.ToString());
        }
        #endregion

        #region 发送心跳包
        /// <summary>
        /// 发送心跳包
        /// </summary>
        private void SendHeartBeat()
        {
            StringBuilder sbSend = new StringBuilder();
            // Heartbeat frames read "82@<station>@16".
            sbSend.Append("82");
            sbSend.Append("@");
            sbSend.Append(BaseManager.StationID);
            sbSend.Append("@");//报文结束
            sbSend.Append("16");
            SendMsg(sbSend.ToString());
        }
        #endregion

        /// <summary>
        /// 发送班次数据
        /// </summary>
        private void SendShiftData()
        {
            //将数据进行分包，每个数据包数量为1024字节，最后一个包的字节数为余数
            //每个数据包前添加50字节的包头
            CurrentPacket += 1;
            // Extra calls once every chunk has been sent do nothing, because CurrentPacket is
            // already past TotalPacket.
            if (CurrentPacket <= TotalPacket)
            {
                byte[] data = (byte[])BaseManager.htClientData["ATUploadData"];//获取工作区缓冲数据
                if (data == null || data.Length < 1)
                {
                    ReadDataToHT();
                    data = (byte[])BaseManager.htClientData["ATUploadData"];
                }

                // For 2500 bytes of data, TotalPacket is 3 and chunk 3 covers bytes 2048 to 2499,
                // giving CurrentPacklength 452.
                int start = (CurrentPacket - 1) * 1024; //第一包起点为0
                int end = (start + 1024) <= data.Length ? start + 1024 : data.Length;
                int CurrentPacklength = end - start;
                //创建流水上传帧头
                byte[] sendData = System.Text.Encoding.UTF8.GetBytes("83@"
                                                                    + BaseManager.StationID + "@"
                                                                    + TotalPacket + "@"
                                                                    + CurrentPacket + "@"
                                                                    + data.Length + "@"
                                                                    + CurrentPacklength + "@"
                                                                    );
                // The text header "83@station@total@current@length@chunklength@" is written at the
                // front of a 50-byte block and the rest is zero-filled; the chunk bytes follow at
                // offset 50.
                int FrameHeaderlen = 50;
                byte[] sendDataNew = new byte[CurrentPacklength + FrameHeaderlen];
                //复制报头
                for (int i = 0; i < sendData.Length; i++)
                {
                    sendDataNew[i] = sendData[i];
                }
                //补全空位
                for (int i = sendData.Length; i < FrameHeaderlen; i++)
                {
                    sendDataNew[i] = 0;
                }
                //复制内容
                for (int i = start; i < end; i++)
                {
                    // FrameHeaderlen serves as the write cursor here, so chunk bytes fill
                    // positions 50 to 50 + CurrentPacklength - 1.
                    sendDataNew[FrameHeaderlen] = data[i];
                    FrameHeaderlen += 1;
                }
                try
                {
                    if (sokClient != null && sokClient.Connected)
                    {
                        sokClient.Send(sendDataNew);
                    }
                    else
                    {
                        EveryThingFinish(true);
                        return;
                    }
                }
                catch (Exception ex)//通知服务器客户端发生未知错误
                {
                    EveryThingFinish(true);
                    LogErrorHelper.Add(ex);
                }
            }
        }

        #region 发送关闭连接
        /// <summary>
        /// 发送关闭连接
        /// </summary>
        private void SendClientClose()
        {
            StringBuilder sbSend = new StringBuilder();
            // Close frames read "84@<station>@16".
            sbSend.Append("84");//口令  表示下线
            sbSend.Append("@");
            sbSend.Append(BaseManager.StationID);
            sbSend.Append("@");//报文结束
            sbSend.Append("16");
            SendMsg(sbSend.ToString());
        }
        #endregion

        #region 发送获取任务请求
        /// <summary>
        /// 发送获取任务请求
        /// </summary>
        private void SendTaskRequest()
        {
            StringBuilder sbSend = new StringBuilder();
            // Task request frames read "85@<station>@16", and the server's reply is handled under
            // code 45.
            sbSend.Append("85");
            sbSend.Append("@");
            sbSend.Append(BaseManager.StationID);
            sbSend.Append("@16");
            SendMsg(sbSend.ToString());
        }
        #endregion

        #region 任务完成
        /// <summary>
        /// 任务完成
        /// </summary>
        private void SendTaskFinish()
        {
            StringBuilder sbSend = new StringBuilder();
            // Task finish frames read "86@<station>@16".
            sbSend.Append("86");
            sbSend.Append("@");
            sbSend.Append(BaseManager.StationID);
            sbSend.Append("@");//报文结束
            sbSend.Append("16");
            SendMsg(sbSend.ToString());
        }
        #endregion

        #region 发送客户端告警信息
        /// <summary>
        /// 发送客户端告警信息
        /// </summary>
        /// <param name="AlarmInfo"></param>
        private void SendDataAlarm(string AlarmInfo)
        {
            StringBuilder sbSend = new StringBuilder();
            sbSend.Append("87");
            sbSend.Append("@");
            sbSend.Append(BaseManager.StationID);
            sbSend.Append(AlarmInfo);
            SendMsg(sbSend.ToString());
        }
        #endregion

        #region 发送获取任务请求
        /// <summary>
        /// 发送获取任务请求
        /// </summary>
        private void SendTaskRequestOnly()
        {
            StringBuilder sbSend = new StringBuilder();
            sbSend.Append("88");
            sbSend.Append("@");
            sbSend.Append(BaseManager.StationID);
            sbSend.Append("@");//报文结束
            sbSend.Append("16");
            SendMsg(sbSend.ToString());
        }
        #endregion

        #endregion

        #region 读取班次流水
        private bool ReadDataToHT()
        {
            // Returns false only when an exception is caught; whether anything needs sending is
            // reported separately through HasNeedUploadData.
            bool result = true;
            HasNeedUploadData = true;
            //读取待上传的数据
            DataSet ds = new DataSet();
            try
            {
                // Data already cached under "ATUploadData" is reused as it is, and only the packet
                // counts below are recomputed.
                byte[] b = (byte[])BaseManager.htClientData["ATUploadData"];
                if (b == null || b.Length < 1)
                {
                    dtCurrentDateTime = DateTime.Now;
                    UploadOrderIDsA = "";
                    UploadOrderIDsB = "";
                    //读取需要上传并备份的数据生成临时数据集
                    string strWhere = "";
                    ds = seriallistBLL.GetItemDS(strWhere);
                    if (ds.Tables.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables.Count; i++)
                        {
                            if (ds.Tables[i].TableName.ToLower() == "orders")
                            {
                                for (int j = 0; j < ds.Tables[i].Rows.Count; j++)
                                {
                                    // Single quotes in ids are doubled before wrapping, so an id
                                    // O'1 becomes 'O''1', and the list can go inside an SQL in
                                    // clause.
                                    UploadOrderIDsA += "'" + ds.Tables[i].Rows[j]["Orders_id"].ToString().Replace("'", "''") + "',";
                                }
                            }

                            if (ds.Tables[i].TableName.ToLower() == "ordersb")
                            {
                                for (int j = 0; j < ds.Tables[i].Rows.Count; j++)
                                {
                                    UploadOrderIDsB += "'" + ds.Tables[i].Rows[j]["OrdersB_id"].ToString().Replace("'", "''") + "',";
                                }
                            }
                        }

                        //序列化数据集对象成为字符串
                        string jsonInfo = JsonConvert.SerializeObject(ds);

                        //注意 数据库采用的字符集 UTF-8
                        b = System.Text.Encoding.UTF8.GetBytes(jsonInfo);
                        // The serialized UTF-8 bytes are cached so that chunk sends, and a later
                        // read during the same session, use the same data.
                        BaseManager.htClientData.Add("ATUploadData", b);
                        HasNeedUploadData = true;

                        if (UploadOrderIDsA == "")
                        {
                            // An empty list becomes '' so the later "in (...)" statement stays
                            // valid and matches no rows; a non-empty list loses its trailing
                            // comma.
                            UploadOrderIDsA = "''";
                        }
                        else
                        {
                            UploadOrderIDsA = UploadOrderIDsA.Substring(0, UploadOrderIDsA.Length - 1);
                        }

                        if (UploadOrderIDsB == "")
                        {
                            UploadOrderIDsB = "''";
                        }
                        else
                        {
                            UploadOrderIDsB = UploadOrderIDsB.Substring(0, UploadOrderIDsB.Length - 1);
                        }
                    }
                    else
                    {
                        // A dataset with no tables means nothing is sent this interval.
                        HasNeedUploadData = false;
                    }
                }

                #region // 得到总包数 服务程序没有缺陷的情况
                //得到整个数据包的总长度
                if (HasNeedUploadData)
                {
                    // 2500 bytes give 2500 / 1024 = 2 full chunks plus a 452-byte remainder, so
                    // TotalPacket becomes 3.
                    int TotalLength = b.Length;
                    //计算得到文件的数据包数量，最后一个包不足1024的话，包内实际含有余数个字节
                    TotalPacket = TotalLength / 1024;//文件能够分成数据包的整数的数量
                    int TotalPacketModLength = TotalLength % 1024;
                    if (TotalPacketModLength > 0)
                    {
                        TotalPacket += 1;
                    }
                    // Resetting to 0 means the next SendShiftData, which increments first, sends
                    // chunk 1.
                    CurrentPacket = 0;
                }
                #endregion
            }
            catch (Exception ex)
            {
                result = false;
                LogErrorHelper.Add(ex);
            }
            finally
            {
                ds.Dispose();
            }
            return result;
        }
        #endregion

        #region 流水上传完成
        private void UploadDataFinish()
        {
            // Clears the chunk counters and the cached data so the next interval serializes fresh
            // rows.
            TotalPacket = 0;
            CurrentPacket = 0;
            BaseManager.htClientData.Remove("ATUploadData");

            try
            {
                // The ids in the Orders and OrdersB statements come from ReadDataToHT; the other
                // tables are marked by their own IsUpload=0 flag, and OrderPeople only for orders
                // already paid off.
                object[] obj = { "update SerialList set IsUploadData =0,DeleteIDs=''",
                                 "update Orders set IsUpload=1 where Orders_id in (" + UploadOrderIDsA + ")",
                                 "update OrdersB set IsUpload=1 where OrdersB_id in (" + UploadOrderIDsB + ")",
                                 "update DrinkPurchases set IsUpload=1 where IsUpload=0",
                                 "update LineUser set IsUpload=1 where IsUpload=0",
                                 "update OrderPeople set IsUpload=1 where IsUpload=0 and OrderID in (select Orders_id from Orders where IsPayOff=1)"};
                
                // The statements are passed together to Edit, whose "ok" result decides whether
                // the action log records success or failure.
                if (ordersBLL.Edit(obj).Equals("ok"))
                {
                    LogActionHelper.AddAction("[自动]交接班上传数据", "", "", "", "成功");
                }
                else
                {
                    LogActionHelper.AddAction("[自动]交接班上传数据", "", "", "", "失败");
                }
            }
            catch (Exception ex)
            {
                LogErrorHelper.Add(ex);
            }

            // The id lists are emptied even if the update failed, so the next read builds them
            // again from the database.
            UploadOrderIDsA = "";
            UploadOrderIDsB = "";
        }

        #endregion

        #region 接收服务器下发服务中心下达的任务

        //根据接收到的命令，执行下发的数据操作或更新本地配置

        private bool ReceiveTask(string[] msginfo)
        {
            bool result = true;
            // Field 2 is the task count and tasks start at field 3; for example
            // "45@1@2@0$A@1$Key,Val" holds one delete task and one setting update.
            int number = int.Parse(msginfo[2]);
            string DelIDs = "";
            string[] P1 = { "$" };
            for (int i = 0; i < number; i++)
            {
                string[] TaskItem = msginfo[i + 3].Split(P1, StringSplitOptions.RemoveEmptyEntries);
                if (TaskItem[0] == "0")//DeleteData
                {
                    // Delete tasks keep the text after '$' and are joined with commas into one
                    // string.
                    DelIDs = DelIDs + TaskItem[1] + ",";
                }

                if (TaskItem[0] == "1")//UpdateXML
                {
                    XmlUpdated(TaskItem[1]);
                }
            }
            if (DelIDs != "")
            {
                // The joined delete text, without its trailing comma, is run as a single
                // statement, and result follows its "ok"; with no delete tasks result stays true.
                object[] obj = { DelIDs.Substring(0, DelIDs.Length - 1) };
                result = ordersBLL.Edit(obj).Equals("ok") ? true : false;
            }

            if (result)
            {
                LogActionHelper.AddAction("[自动]任务接收成功", "", "", "", "成功");
            }
            else
            {
                LogActionHelper.AddAction("[自动]任务接收失败", "", "", "", "失败");
            }
            return result;
        }

        private void XmlUpdated(string xmlInfo)
        {
            string[] P2 = { "," };
            string[] Item = xmlInfo.Split(P2, StringSplitOptions.RemoveEmptyEntries);
            // A setting update is applied only when its text splits into exactly a key and a value
            // on the comma.
            if (Item.Length == 2)
            {
                XmlHelper.SetXmlValue(Item[0].ToString(), Item[1].ToString());
            }
        }
        #endregion

        #region 传输任务完成任务关闭连接
        /// <summary>
        /// 传输任务完成任务关闭连接
        /// </summary>
        /// <param name="isHasError"></param>
        private void EveryThingFinish(bool isHasError)
        {
            // Only a clean end, with isHasError false, stamps LastUploadTime; every call clears
            // the packet counters, cached data and id lists and then closes the socket.
            if (!isHasError)
            {
                XmlHelper.SetXmlValue("LastUploadTime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            TotalPacket = 0;
            CurrentPacket = 0;
            BaseManager.htClientData.Remove("ATUploadData");
            UploadOrderIDsA = "";
            UploadOrderIDsB = "";
            CloseClientSocket();
        }

        #endregion

        #region 关闭新线程
        private void CloseClientSocket()
        {
            try
            {
                //将当前标记改为false
                isRec = false;
                //先关闭socket
                if (sokClient != null && sokClient.Connected)
                {
                    // isRec is cleared above before the socket is shut down, so the receive loop
                    // stops rather than calling Receive again.
                    sokClient.Shutdown(SocketShutdown.Both);
                    sokClient.Disconnect(false);
                    sokClient.Close();
                }
                //如果线程不为空
                if (threadClient != null)
                {
                    // When this runs on the receive thread itself, Abort targets the calling
                    // thread, and the ThreadAbortException it raises is caught and logged below.
                    if ((threadClient.ThreadState & (ThreadState.Unstarted | ThreadState.Stopped)) == 0)
                    {
                        threadClient.Abort();
                    }
                }
                if (t != null)
                {
                    if ((t.ThreadState & (ThreadState.Unstarted | ThreadState.Stopped)) == 0)
                    {
                        t.Abort();
                    }
                }
            }
            catch (ThreadAbortException ex)
            {
                LogErrorHelper.Add(ex);
            }
            catch (Exception ex)
            {
                LogErrorHelper.Add(ex);
            }
        }
        #endregion

        #endregion

        #region 双屏显示
        /// <summary>
        /// ViceScreenBind sums VSOldAmount and VSNewAmount as floats and shows two decimals, for
        /// example "12.5" and "30" give "42.50"; a null string converts to 0.
        /// </summary>
        public string VSOldAmount { set; get; }
        public string VSNewAmount { set; get; }
        public string VSDiscount { set; get; }
        public string VSPayable { set; get; }
        public string VSReceived { set; get; }
        public string VSChange { set; get; }

        /// <summary>
        /// 双屏显示
        /// </summary>
        public void ViceScreenBind()
        {
            #region 双屏
            //动态数据：本单点菜信息、应付总价、优惠金额
            //应收金额、实收金额、找零
            if (Screen.AllScreens.Length > 1)
            {
                //总价包括信息：未结算+已结算
                lblVSTotalAmount.Text = (Convert.ToSingle(VSOldAmount) + Convert.ToSingle(VSNewAmount)).ToString("0.00");
                // The discount, payable, received and change values are shown as given, with no
                // formatting.
                lblVSDiscount.Text = VSDiscount;
                lblVSPayable.Text = VSPayable;
                lblVSReceived.Text = VSReceived;
                lblVSChange.Text = VSChange;

                // The grid binds to the shared order table that other views fill.
                VSOrderFoodList.DataSource = VSfoodTemporaryTable;
                // Grid columns follow the designer order, so index 4 is VS_Describe and index 5 is
                // VS_KindNo; fast mode with IsCaterFast "1" sorts by the former, any other value
                // by the latter.
                VSOrderFoodList.Sort(VSOrderFoodList.Columns[BaseManager.IsCaterFast == "1" ? 4 : 5], System.ComponentModel.ListSortDirection.Ascending);
            }
            #endregion
        }
        /// <summary>
        /// 点餐保存数据
        /// 用于双屏显示，如果双屏不显示，则不需要
        /// </summary>
        public DataTable VSfoodTemporaryTable = new DataTable("VSfoodTemporary");
        /// <summary>
        /// 点餐保存数据
        /// 用于双屏显示，如果双屏不显示，则不需要
        /// </summary>
        private void InitVSFoodTemporaryTable()
        {
            // The column check keeps a repeated Load from adding the same columns twice.
            if (VSfoodTemporaryTable.Columns.Count == 0)
            {
                VSfoodTemporaryTable.Columns.Add("VS_ID", typeof(System.String));
                VSfoodTemporaryTable.Columns.Add("VS_FoodName", typeof(System.String));
                VSfoodTemporaryTable.Columns.Add("VS_Quantity", typeof(System.String));
                VSfoodTemporaryTable.Columns.Add("VS_FoodUnitName", typeof(System.String));
                VSfoodTemporaryTable.Columns.Add("VS_Amount", typeof(System.String));
                VSfoodTemporaryTable.Columns.Add("VS_Describe", typeof(System.String));
                VSfoodTemporaryTable.Columns.Add("VS_KindNo", typeof(System.String));
            }
        }

        #endregion
        #region 自动获取预约客户
        /// <summary>
        /// 预约客户日期查询
        /// </summary>
        private void SelBookingTableNum()
        {
            // The creation window starts on day 01 of the current month at DaySTime, for example
            // "yyyy-MM-01 10:00:00" with a DaySTime of 10:00.
            string CreateStartDate = DateTime.Now.ToString("yyyy-MM") + "-01 " + BaseManager.DaySTime + ":00";
            string CreateEndDate = XmlHelper.GetXmlValue("OrderETime") + ":00";
            //使用预约开始时间和预约结束时间为查询基础数据
            string OrderStartTime = XmlHelper.GetXmlValue("OrderDaySTime") + ":00";
            string OrderEndTime = XmlHelper.GetXmlValue("OrderDayETime") + ":00";
            StringBuilder sb = new StringBuilder();
            sb.Append("action=selbookingnum");
            sb.Append("&stationid=");
            sb.Append(BaseManager.StationID);
            sb.Append("&businessid=");
            sb.Append(BaseManager.CompanyID);
            sb.Append("&bookingstate=0");
            //创建开始时间
            sb.Append("&createsdate=");
            // Spaces inside the date-time values are replaced with '$' before they go into the
            // form-encoded request body.
            sb.Append(CreateStartDate.Replace(" ", "$"));
            //创建结束时间
            sb.Append("&createedate=");
            sb.Append(CreateEndDate.Replace(" ", "$"));
            //预约开始时间
            sb.Append("&eatsdate=");
            sb.Append(OrderStartTime.Replace(" ", "$"));
            //预约结束时间
            sb.Append("&eatedate=");
            sb.Append(OrderEndTime.Replace(" ", "$"));
            string postData = sb.ToString();
            // The HTTP post runs on a pool thread with a 30000 ms timeout, so a slow server does
            // not stall the UI timer.
            ThreadPool.QueueUserWorkItem(delegate
            {
                string returnJson = string.Empty;
                Exception error = null;
                try
                {
                    returnJson = BaseManager.PostRequest(APPIFUrl, postData, 30000, Encoding.UTF8, Encoding.UTF8);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                try
                {
                    // The result is handled on the UI thread through BeginInvoke, because it
                    // updates form fields and may show a popup.
                    BeginInvoke(new MethodInvoker(delegate
                    {
                        try
                        {
                            if (error != null)
                            {
                                LogErrorHelper.Add(error);
                                MessageBox.Show(error.Message);
                                return;
                            }
                            gbreturnJson = returnJson;
                            if (gbreturnJson != "")
                            {
                                htBookingTable.Clear();
                                // The reply is read as a hashtable; the popup opens only when
                                // "code" is "10000" and "bookingnum" is not "0".
                                htBookingTable = JsonConvert.DeserializeObject(gbreturnJson, typeof(Hashtable)) as Hashtable;
                                if (htBookingTable["code"].ToString() == "10000")
                                {
                                    if (htBookingTable["bookingnum"].ToString() != "0")
                                    {
                                        FrmPopup.Instance().Show();
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            LogErrorHelper.Add(ex);
                            MessageBox.Show(ex.Message);
                        }
                    }));
                }
                catch (Exception ex)
                {
                    LogErrorHelper.Add(ex);
                }
            });
        }
        #endregion
    }
}
