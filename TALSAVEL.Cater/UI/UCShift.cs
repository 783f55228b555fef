/*
 * Runs the shift-handover screen: report printing by session or full day, upload of local sales
 * data to a head-office server over a raw TCP socket, task and config updates sent back by that
 * server, an alarm message after period reports, and a daily sales post to a mall web service. An
 * upload is a text protocol: a login message, then 1024-byte chunks of a JSON-serialised DataSet
 * cached in BaseManager.htClientData["UploadData"], each answered by the server before the next
 * goes out, then a task request whose reply closes the session. A background receive thread
 * (ReceiveMsg) handles every server reply and sends the next message, while timer_Connection sends
 * heartbeats and reconnects when replies stop. The socket, the receive thread, the packet counters
 * and ConnectionType are shared by the UI thread and that receive thread. The report buttons do
 * not print themselves; they check the chosen session and then insert PrinterJob rows for each
 * configured printer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ServiceModel;
using System.IO;
using System.Threading;
using System.Text;
using System.Net.Sockets;
using System.Net;
using ControlTALSAVEL;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;
using Newtonsoft.Json;
using System.Collections;
using TALSAVEL.Cater.RENVOLIO;

namespace TALSAVEL.Cater.UI
{
    public partial class UCShift : ControlTALSAVEL.TalsavelUC
    {
        #region 字段属性

        /// <summary>
        /// seriallistBLL supplies the upload DataSet, ordersBLL runs the order queries and the
        /// batch SQL edits, orderfoodBLL feeds the alarm totals, foodKindBLL fills the report-type
        /// list, pjb inserts print jobs, sys_WorkTimeBLL supplies the session radios and
        /// foodFeelBLL backs the commission precheck.
        /// </summary>
        SerialListBLL seriallistBLL = new SerialListBLL();
        OrdersBLL ordersBLL = new OrdersBLL();
        OrderFoodBLL orderfoodBLL = new OrderFoodBLL();
        FoodKindBLL foodKindBLL = new FoodKindBLL();
        PrinterJobBLL pjb = new PrinterJobBLL();
        Sys_WorkTimeBLL sys_WorkTimeBLL = new Sys_WorkTimeBLL();
        FoodFeelBLL foodFeelBLL = new FoodFeelBLL();

        /// <summary>
        /// Used only by PrintCardShift: cardBLL finds the 'YK' card row that holds the endpoint
        /// settings, and cardshiftBLL stores and lists the shift serials returned by that endpoint.
        /// </summary>
        CardBLL cardBLL = new CardBLL();
        CardShiftBLL cardshiftBLL = new CardShiftBLL();

        /// <summary>
        /// The TCP connection to ServerIp:ServerPort. SocketConnection replaces it with a new
        /// socket whenever it is null or not connected, and CloseClientSocket shuts it down; the UI
        /// thread and the receive thread both use it.
        /// </summary>
        private Socket sokClient;
        /// <summary>
        /// Loop flag for ReceiveMsg. SocketConnection sets it to true after a fresh connect and
        /// CloseClientSocket clears it, so the loop stops once its current Receive returns.
        /// </summary>
        private bool isRec = true;
        /// <summary>
        /// Set on a successful login reply and on 42, 43 and 45 replies; timer_Connection_Tick
        /// measures the time since this moment to choose between a heartbeat and a reconnect.
        /// </summary>
        private DateTime lastResponseTime = System.DateTime.Now;

        /// <summary>
        /// When true, or when ComputerID is not "0", the load disables the kind report, turn report
        /// and upload buttons and hides the task-update and clear buttons.
        /// </summary>
        public bool Power { get; set; }
        /// <summary>
        /// 0 runs the full load (service checks, session radios, report types, notice page). With 1
        /// that setup is skipped and the control disposes itself once an upload ends or finds
        /// nothing to send.
        /// </summary>
        public int OpenWay { get; set; }
        /// <summary>
        /// Milliseconds, parsed from ConnectionOverTime at load. It sets the timer interval (the
        /// value minus 2000) and the silence limit (the value / 1000 + 16 seconds).
        /// </summary>
        public int ConnectionOvertime { get; set; }
        /// <summary>
        /// UTF-8 bytes of the last text message built by SendMsg; data chunks are framed separately
        /// in SendShiftData.
        /// </summary>
        private byte[] MsgSend;
        //总包数
        private int TotalPacket { get; set; }
        //当前包
        private int CurrentPacket { get; set; }
        //判断是否需要上传交接班数据
        private bool HasNeedUploadData { get; set; }
        //信息类型
        private string InfoType { get; set; }

        /// <summary>
        /// String flags kept in step with the config file. The load sets both to "1" after a
        /// successful service call and to "0" on a timeout or communication failure; the upload
        /// status and notice page read them afterwards, and PrintCardShift reads IsNetwork.
        /// </summary>
        string IsUploadData = XmlHelper.GetXmlValue("IsUploadData").ToString();
        string IsNetwork = XmlHelper.GetXmlValue("IsNetwork").ToString();

        /// <summary>
        /// ConnType of the latest SocketConnection call: 1 uploads shift data, 2 asks for task
        /// updates, 3 sends an alarm. The receive thread reads it to choose the step after login
        /// and to decide whether an error reply may touch the upload button.
        /// </summary>
        private int ConnectionType { get; set; }
        /// <summary>
        /// Reconnect attempts since the last success or give-up. EveryThingFinish, the fifth
        /// timed-out tick, and SendMsg or SendShiftData finding the socket gone all reset it to 0.
        /// </summary>
        private int connectCount = 0;
        /// <summary>
        /// The current receive thread. Each SocketConnection call starts a new one after aborting
        /// any earlier one that is still running.
        /// </summary>
        private Thread threadClient = null;
        /// <summary>
        /// Alarm text built by ReadAlarmData for ConnType 3. It is kept here until the login reply
        /// arrives, and then SendDataAlarm sends it.
        /// </summary>
        private string strAlarmInfo = "";

        //第三方外卖数据上传
        string isThirdUploadData = XmlUploadHelper.GetXmlValue("ThirdUploadData");

        //保存当前时间
        DateTime dtCurrent = Convert.ToDateTime(DateTime.Now.ToLongTimeString());
        /// <summary>
        /// Like dtCurrent above, these are captured once, when the control is constructed. The
        /// session-time checks compare against that moment, and UploadDataFinish and
        /// BaseConfigRecoverInfo use dtCurrentDateTime, so a control left open past midnight keeps
        /// using the earlier date and time.
        /// </summary>
        string dtCurrentDate = DateTime.Now.ToString("yyyy-MM-dd");
        DateTime dtCurrentDateTime = DateTime.Now;
        //保存开开中晚夜时间
        DateTime dtZS = Convert.ToDateTime(XmlHelper.GetXmlValue("ZSPrintTime"));
        /// <summary>
        /// If the config holds only a time of day, parsing gives today's date, so comparing with
        /// dtCurrent compares times of day only. These are the earliest times a 中市 or 晚市 period
        /// report may be printed.
        /// </summary>
        DateTime dtWS = Convert.ToDateTime(XmlHelper.GetXmlValue("WSPrintTime"));
        //账务日开始时间
        DateTime OrderDaySHour;
        /// <summary>
        /// Full date and time at which the accounting day starts; BindWorkTime loads it into the
        /// date picker. OrderDaySHour holds the time part of the same setting and is filled in at
        /// load.
        /// </summary>
        DateTime OrderDaySTime = Convert.ToDateTime(XmlHelper.GetXmlValue("OrderDaySTime"));
        #endregion

        /// <summary>
        /// Runs the designer setup first, so every child control exists before Dock makes the
        /// control fill its host.
        /// </summary>
        public UCShift()
        {
            InitializeComponent();

            this.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Runs once when the control loads. It decides which buttons show, asks the web service
        /// about upload age and new versions, reports whether shift data is waiting, and for
        /// OpenWay 0 fills the session radios, the report types and the notice page. The order
        /// matters: the service calls settle IsUploadData and IsNetwork before the upload status
        /// and the notice page read them.
        /// </summary>
        private void UCShift_Load(object sender, EventArgs e)
        {
            // The receive thread sets label text and button state directly. This switch turns off
            // the cross-thread check that would otherwise throw on those calls.
            Control.CheckForIllegalCrossThreadCalls = false;

            // int.Parse throws if ConnectionOverTime is missing or not an integer, which stops the
            // rest of the load.
            ConnectionOvertime = int.Parse(XmlHelper.GetXmlValue("ConnectionOverTime").ToString());

            // With no ServerIp there is nowhere to upload, so the upload group and GBtn_TurnReport
            // hide and only the turn-report-and-clear button stays. With a server set, only
            // GBtn_TurnReport stays, so at most one of the two turn-report buttons is visible.
            if (XmlHelper.GetXmlValue("ServerIp").Trim() == "")
            {
                GBtn_TurnReport.Visible = false;
                GBoxDataUpload.Visible = false;
            }
            else
            {
                GBtn_TurnReportAndClear.Visible = false;
            }

            // OrderDaySTime must look like "<date> <time>". The part after the first space becomes
            // OrderDaySHour, so "<date> 06:00:00" gives 06:00 on today's date. A value without a
            // space makes the index throw.
            string[] daySTimeSplit = XmlHelper.GetXmlValue("OrderDaySTime").Split(' ');
            OrderDaySHour = Convert.ToDateTime(daySTimeSplit[1]);

            // Restricted mode: every control that prints or uploads is disabled and the
            // task-update and clear buttons are hidden, and none of the service calls below run.
            if (Power || XmlHelper.GetXmlValue("ComputerID") != "0")
            {
                GBtn_KindReport.Enabled = false;
                GBtn_KindReport.Image = global::TALSAVEL.Cater.Properties.Resources.report_kind_off;
                GBtn_TurnReport.Enabled = false;
                GBtn_TurnReport.Image = global::TALSAVEL.Cater.Properties.Resources.report_turn_off;
                ImgBtn_Connection.Enabled = false;
                ImgBtn_Connection.Image = global::TALSAVEL.Cater.Properties.Resources.btn_up_off;
                GBtn_TurnReportAndClear.Visible = false;
                ImgBtn_TaskUpdated.Visible = false;
            }
            else
            {
                // Only the full mode contacts the web service. Any TimeoutException or
                // CommunicationException from the calls below switches the station to offline
                // flags, and the upload status further down then reports that.
                if (OpenWay == 0)
                {
                    // The proxy is built from the named endpoint in the application config. Every
                    // call below goes through this one instance, which is closed in the finally
                    // block.
                    TalsavelServicesClient proxy = new TalsavelServicesClient("MyTalsavelServices");
                    TALSAVEL.CaterWeb.StationContract scon = new TALSAVEL.CaterWeb.StationContract();
                    try
                    {
                        //查询软件是否有新版本发布//

                        String softLimit = proxy.SoftLimit();
                        // The returned value is stored as-is under SoftLimit for other parts of
                        // the program to read.
                        XmlHelper.SetXmlValue("SoftLimit", softLimit);

                        if (XmlHelper.GetXmlValue("ServerIp").Trim() != "" && OpenWay == 0)
                        {
                            scon.StationID = BaseManager.StationID;
                            scon.StationName = BaseManager.StationName;
                            //查询该分店是否超过20小时未上传数据//

                            int NoUploadTime = proxy.NoUploadTime(scon);

                            // More than 20 hours shows the three red warning labels, hides the
                            // notice image and shows the button that brings the image back.
                            // Exactly 20 counts as up to date.
                            if (NoUploadTime > 20)
                            {
                                lblUploadNotice1.Text = "该店有" + NoUploadTime.ToString() + "小时未上传数据！";
                                lblUploadNotice2.Text = "请及时上传数据！";
                                lblUploadNotice3.Text = "有问题请联系人员处理！";
                                lblUploadNotice1.Visible = true;
                                lblUploadNotice2.Visible = true;
                                lblUploadNotice3.Visible = true;
                                GBtn_TALSAVELAddress.Visible = false;
                                GBtn_TALSAVELAddressShow.Visible = true;
                                // The last-upload label turns red only here. No path in this
                                // control sets it back to blue.
                                lblLastUploadTime.ForeColor = Color.Red;
                            }
                            else
                            {
                                lblUploadNotice1.Visible = false;
                                lblUploadNotice2.Visible = false;
                                lblUploadNotice3.Visible = false;
                                GBtn_TALSAVELAddress.Visible = true;
                                GBtn_TALSAVELAddressShow.Visible = false;
                            }
                        }

                        //配置文件里没有“IsUploadData”字段，创建字段并赋值
                        if (IsUploadData == "0")
                        {
                            // A successful service call proves the network works, so both flags
                            // are set to "1" in memory and in the file.
                            XmlHelper.SetXmlValue("IsUploadData", "1");
                            IsUploadData = "1";
                            XmlHelper.SetXmlValue("IsNetwork", "1");
                            IsNetwork = "1";
                        }

                        if (OpenWay == 0)
                        {
                            // Both versions are compared as decimal numbers. For example, client
                            // 1.5 against server 1.6 triggers the upgrade prompt, while equal or
                            // higher client versions go on with the load.
                            string ClientVersionNum = XmlHelper.GetXmlValue("ClientVersionNum");
                            string ServerVersionNum = proxy.ServerVersion();

                            if (double.Parse(ClientVersionNum) < double.Parse(ServerVersionNum))
                            {
                                DialogResult dr = ControlTALSAVEL.TalsavelMsgBox.Show(null, "发现新版本,需要先升级！", "升级提示", ControlTALSAVEL.TalsavelMsgBoxIcon.Information, ControlTALSAVEL.TalsavelMsgBoxButtons.OK);

                                // The prompt has only an OK button, and Cancel (closing the box)
                                // is treated the same way. The updater starts if it exists, and
                                // the application closes either way.
                                if (dr == DialogResult.OK || dr == DialogResult.Cancel)
                                {
                                    //重启系统//
                                    string path = BaseManager.rootPath + "TALSAVEL.Update.exe";
                                    if (File.Exists(path) == true) System.Diagnostics.Process.Start(path);
                                    BaseManager.CloseEvent();
                                }
                            }
                        }
                    }
                    catch (TimeoutException timeoutEx)
                    {
                        // On a timeout the error is logged, the proxy is aborted, and both flags
                        // go to "0" so the rest of the load takes the offline paths.
                        LogErrorHelper.Add(timeoutEx);
                        proxy.Abort();

                        XmlHelper.SetXmlValue("IsUploadData", "0");
                        IsUploadData = "0";
                        XmlHelper.SetXmlValue("IsNetwork", "0");
                        IsNetwork = "0";
                    }
                    catch (CommunicationException commProblem)
                    {
                        // Handled the same way as the timeout: log, abort, and mark the station
                        // offline.
                        LogErrorHelper.Add(commProblem);
                        proxy.Abort();

                        XmlHelper.SetXmlValue("IsUploadData", "0");
                        IsUploadData = "0";
                        XmlHelper.SetXmlValue("IsNetwork", "0");
                        IsNetwork = "0";
                    }
                    finally
                    {
                        // Close runs after both the success path and the handled failures.
                        proxy.Close();
                    }

                    // Shows whether shift data is waiting. It uses the same cache and counters
                    // that ImgBtn_Connection_Click and the receive thread use later.
                    if (IsUploadData == "1")
                    {
                        //判断是否正在上传数据
                        if (FrmSale.Instance.isRec)
                        {
                            lblConnectInfoInvoke("数据正在自动上传！");
                            SetConnectionBtn(true);
                        }
                        else
                        {
                            // Resetting UploadSecond and dropping the cached bytes makes
                            // ReadDataToHT read the database again. TotalPacket then reflects the
                            // data as it stands now.
                            FrmSale.Instance.UploadSecond = 0;
                            BaseManager.htClientData.Remove("UploadData");
                            if (ReadDataToHT())
                            {
                                // TotalPacket was just computed by ReadDataToHT. For example, 2500
                                // cached bytes give 3 packets, and the button is enabled.
                                if (HasNeedUploadData)
                                {
                                    //展示需要上传的包数
                                    lblConnectInfoInvoke("【提醒】有" + TotalPacket.ToString() + "包数据需要上传！");
                                    SetConnectionBtn(false);
                                }
                                else
                                {
                                    lblConnectInfoInvoke("暂无需要上传的数据至餐饮服务端！");

                                    // With ThirdUploadData set to "2" the button stays enabled
                                    // even with nothing to send, because ImgBtn_Connection_Click
                                    // also posts the daily summary to the mall.
                                    if (isThirdUploadData.Equals("2")) SetConnectionBtn(false);
                                    else SetConnectionBtn(true);

                                }
                            }
                            else
                            {
                                lblConnectInfoInvoke("暂无需要上传的数据至餐饮服务端！");

                                if (isThirdUploadData.Equals("2")) SetConnectionBtn(false);
                                else SetConnectionBtn(true);
                            }
                        }
                    }
                    else
                    {
                        // Offline: the upload button is disabled and the label explains why.
                        lblConnectInfoInvoke("本地网络不通，不能上传数据！");
                        SetConnectionBtn(true);
                    }

                    //获取服务器状态
                    SetConnectionState(false);
                }
            }

            // In mode 0 the report controls and the notice page are filled. This runs even in
            // restricted mode, because it sits outside the Power check.
            if (OpenWay == 0)
            {
                //绑定工作时间//
                BindWorkTime();

                //绑定报表类型//
                cbo_FoodKindBind();

                //最后上传时间
                lblLastUploadTime.Text = "最后上传时间：" + XmlHelper.GetXmlValue("LastUploadTime").ToString();

                // The notice page loads only when online and a ServerUrl is set. Otherwise the
                // browser shows a local message.
                if (IsNetwork == "1" && XmlHelper.GetXmlValue("ServerUrl").ToString().Trim() != "")
                {
                    try
                    {
                        //获取通知信息//
                        wbNotice.Url = new Uri("http://" + XmlHelper.GetXmlValue("ServerUrl").ToString() + "/NoticeInfo.aspx");

                        //判断是否获取总部IP成功
                        string serverIP = BaseManager.GetServerIP();
                        // An empty result means the lookup failed, and the stored ServerIp is
                        // kept. A different non-empty address overwrites ServerIp, and the next
                        // SocketConnection uses the new one.
                        if (serverIP != "")
                        {
                            //更新分部IP存放在BaseConfig.xml文件中
                            if (serverIP != XmlHelper.GetXmlValue("ServerIp").ToString())
                            {
                                XmlHelper.SetXmlValue("ServerIp", serverIP);
                            }
                        }
                    }
                    catch (Exception wb)
                    {
                        LogErrorHelper.Add(wb);
                    }
                }
                else
                {
                    // A blank page is loaded first so the browser creates a document that the
                    // offline message can be written into.
                    wbNotice.Navigate("about:blank");
                    //没有浏览器内核时（Mono）状态一直为未初始化，不等待也不写入
                    while (wbNotice.IsBusy && wbNotice.ReadyState != WebBrowserReadyState.Uninitialized) Thread.Sleep(500);
                    // If no document exists once the wait ends, the message is skipped and the
                    // browser stays blank.
                    if (wbNotice.Document != null) wbNotice.Document.Write("本地网络不通，未能获取通知信息");
                }
            }
        }

        /// <summary>
        /// 绑定工作时间
        /// </summary>
        private void BindWorkTime()
        {
            // The date picker always starts at the accounting-day start. Only the admin user may
            // pick another date, which shifts every report range built from it.
            dtpOrderTime.Value = OrderDaySTime;

            if (BaseManager.UserID != "admin")
            {
                dtpOrderTime.Enabled = false;
            }

            // The radios are rebuilt from scratch on each call, one per Sys_WorkTime row, from
            // left to right. xLeft grows by each radio's width, so two radios 60 pixels wide put
            // the third at x = 120.
            Pnl_WorkTime.Controls.Clear();
            int xLeft = 0;
            IList<Sys_WorkTime> list = sys_WorkTimeBLL.GetAllItems();

            string daySTime = string.Empty;
            string dayETime = string.Empty;
            
            for (int i = 0; i < list.Count; i++)
            {
                Sys_WorkTime model = list[i];
                TalsavelRdo rdo = new TalsavelRdo();
                rdo.Name = "Rdo_Worktime_" + i.ToString();
                rdo.Text = model.WorkTimeName;
                rdo.ForeColor = Color.Blue;
                // Each radio's Tag gets the same range: from the picked date at
                // BaseManager.DaySTime to the next day at that time. GetTimeState builds this
                // range again itself rather than reading Tag.
                daySTime = dtpOrderTime.Value.ToString("yyyy-MM-dd") + " " + BaseManager.DaySTime;
                dayETime = dtpOrderTime.Value.AddDays(+1).ToString("yyyy-MM-dd") + " " + BaseManager.DaySTime;
                rdo.Tag = daySTime + "," + dayETime;
                rdo.Height = 20;
                rdo.Location = new Point(xLeft, 0);
                xLeft += rdo.Width;
                Pnl_WorkTime.Controls.Add(rdo);
            }

            // IsReportPrint holds comma-separated flags per session: first 中市, then 晚市
            // (PrintCardShift also reads a third for 夜市), where "0" means the session has not been
            // printed yet. "0,..." checks 中市 and disables the two later sessions; "1,0,..." checks
            // 晚市 and disables 夜市; "1,1,..." checks 夜市.
            string IsReportPrint = XmlHelper.GetXmlValue("IsReportPrint");
            string[] IsPrintArray = IsReportPrint.Split(',');
            if (IsPrintArray[0] == "0")
            {
                // Matching is by radio text, so only rows named exactly 中市, 晚市 or 夜市 are affected.
                // Other rows keep their default enabled, unchecked state.
                foreach (var item in Pnl_WorkTime.Controls)
                {
                    if (item is TalsavelRdo)
                    {
                        TalsavelRdo mButton = (TalsavelRdo)item;
                        if (mButton.Text == "中市")
                        {
                            mButton.Enabled = true;
                            mButton.Checked = true;
                        }
                        if (mButton.Text == "晚市")
                        {
                            mButton.Enabled = false;
                        }
                        if (mButton.Text == "夜市")
                        {
                            mButton.Enabled = false;
                        }
                    }
                }
            }
            else if (IsPrintArray[0] == "1")
            {
                // Reached when 中市 is marked printed. The 中市 radio is neither checked nor disabled
                // here, so the user can still pick it again.
                if (IsPrintArray[1] == "0")
                {
                    foreach (var item in Pnl_WorkTime.Controls)
                    {
                        if (item is TalsavelRdo)
                        {
                            TalsavelRdo mButton = (TalsavelRdo)item;
                            if (mButton.Text == "晚市")
                            {
                                mButton.Enabled = true;
                                mButton.Checked = true;
                            }
                            if (mButton.Text == "夜市")
                            {
                                mButton.Enabled = false;
                            }
                        }
                    }
                }
                else if (IsPrintArray[1] == "1")
                {
                    // With both of the first two flags at "1", 夜市 is preselected and nothing is
                    // disabled. Any other second flag leaves every radio as created.
                    foreach (var item in Pnl_WorkTime.Controls)
                    {
                        if (item is TalsavelRdo)
                        {
                            TalsavelRdo mButton = (TalsavelRdo)item;
                            if (mButton.Text == "夜市")
                            {
                                mButton.Enabled = true;
                                mButton.Checked = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hides the overdue-upload warnings and brings back the notice image. The warnings only
        /// return the next time the control loads.
        /// </summary>
        private void GBtn_TALSAVELAddressShow_Click(object sender, EventArgs e)
        {
            lblUploadNotice1.Visible = false;
            lblUploadNotice2.Visible = false;
            lblUploadNotice3.Visible = false;
            GBtn_TALSAVELAddress.Visible = true;
            GBtn_TALSAVELAddressShow.Visible = false;
        }

        /// <summary>
        /// Task update only: connect, log in, then send 88; the 48 reply applies any tasks and
        /// closes the socket. The heartbeat timer is not started for this session.
        /// </summary>
        private void ImgBtn_TaskUpdated_Click(object sender, EventArgs e)
        {
            SocketConnection(2);
        }

        /// <summary>
        /// Starts a manual shift-data upload: checks that data is waiting, disables the button,
        /// then connects and logs in. The receive thread sends the chunks once the login is
        /// answered. For mode 0 stations set to ThirdUploadData "2" it also posts the daily summary
        /// to the mall. Any exception resets the connection icon and is logged.
        /// </summary>
        public void ImgBtn_Connection_Click(object sender, EventArgs e)
        {
            try
            {
                //判断是否需要上传数据
                if (ReadDataToHT() && HasNeedUploadData)
                {
                    lblConnectInfoInvoke("");
                    SetConnectionBtn(true);
                    SocketConnection(1);
                    // With ConnectionOvertime = 30000 the timer ticks every 28000 ms. Each tick
                    // either sends a heartbeat or starts a reconnect.
                    timer_Connection.Interval = ConnectionOvertime - 2000;
                    timer_Connection.Start();
                }
                else
                {
                    lblConnectInfoInvoke("暂无需要上传的数据至餐饮服务端！");
                    // In mode 1 the control is only hosted for this upload, so it disposes itself
                    // when there is nothing to send.
                    if (OpenWay == 1) Dispose(true);
                }

                //需要上传至第三方商城
                if (OpenWay == 0 && isThirdUploadData.Equals("2"))
                {
                    lblThirdUploadInfo.Text = "数据正在上传至商城，请稍后......";
                    //调用商城的API接口
                    CallDailySalesSummary();
                }
            }
            catch (Exception ImgBtn_Connection)
            {
                SetConnectionState(false);
                LogErrorHelper.Add(ImgBtn_Connection);
            }
        }
        
        /// <summary>
        /// Watchdog for the upload session. If no reply has come for too long it closes the socket
        /// and reconnects, up to four times, and gives up on the fifth miss; otherwise it sends a
        /// heartbeat, which the server answers with 42 to refresh lastResponseTime.
        /// </summary>
        private void timer_Connection_Tick(object sender, EventArgs e)
        {
            try
            {
                // With ConnectionOvertime = 30000 the limit is 30 + 16 = 46 seconds. A tick 47
                // seconds after the last reply counts as a miss, and one at 46 seconds sends a
                // heartbeat.
                if (Convert.ToInt32((System.DateTime.Now - lastResponseTime).TotalSeconds) > (ConnectionOvertime / 1000 + 16))
                {
                    connectCount += 1;
                    SetConnectionState(false);
                    // Misses 1 to 4 close the socket but keep the timer running (false), then log
                    // in again with ConnType 1, which resends from the first chunk. The fifth miss
                    // stops the timer, shows the failure and resets the counter.
                    if (connectCount < 5)
                    {
                        CloseClientSocket(false);
                        lblConnectInfoInvoke("网络断开,正在尝试第" + connectCount + "次重新连接！");
                        SetConnectionBtn(true);
                        SocketConnection(1);
                    }
                    else
                    {
                        CloseClientSocket(true);
                        lblConnectInfoInvoke("网络连接失败,数据未上传,请联系相关人员处理！");
                        connectCount = 0;
                        SetConnectionBtn(false);
                    }
                }
                else
                {
                    SendHeartBeat();
                }
            }
            catch (Exception TimerTick)
            {
                // Any exception in the tick stops the timer and closes the session. The user must
                // press the upload button again.
                CloseClientSocket(true);
                LogErrorHelper.Add(TimerTick);
            }
        }

        /// <summary>
        /// Changes only the connection icon; no socket state is touched.
        /// </summary>
        private void SetConnectionState(bool IsConnect)
        {
            if (IsConnect)
            {
                ImgBtn_ConnectionState.NormalImage = global::TALSAVEL.Cater.Properties.Resources.socket_on;
            }
            else
            {
                ImgBtn_ConnectionState.NormalImage = global::TALSAVEL.Cater.Properties.Resources.socket_close;
            }
        }

        /// <summary>
        /// The parameter works in reverse to its name for the button: true disables the upload
        /// button and shows the "off" image (a session is running or there is nothing to do), and
        /// false enables it.
        /// </summary>
        private void SetConnectionBtn(bool IsConnect)
        {
            if (IsConnect)
            {
                ImgBtn_Connection.Enabled = false;
                ImgBtn_Connection.Image = global::TALSAVEL.Cater.Properties.Resources.btn_up_off;
            }
            else
            { 
                ImgBtn_Connection.Enabled = true;
                ImgBtn_Connection.Image = global::TALSAVEL.Cater.Properties.Resources.btn_up;
            }
        }

        /// <summary>
        /// Opens or reuses the socket, sends the login, and starts a fresh receive thread that
        /// drives the rest of the session for the given ConnType. Connecting and sending happen on
        /// the caller's thread, so a slow server blocks the UI until Connect returns or fails.
        /// </summary>
        private void SocketConnection(int ConnType)
        {
            try
            {
                ConnectionType = ConnType;
                strAlarmInfo = "";

                // For alarms the text is built before connecting. An empty result means there is
                // nothing to report, and no connection is made.
                if (ConnType == 3)
                {
                    strAlarmInfo = ReadAlarmData();
                    //有报警信息才发送，没报警信息就不发送
                    if (strAlarmInfo == "") return;
                }

                // A socket that is still connected is reused, so a ConnType 3 call made during an
                // upload shares that connection. The address and port are read fresh from the
                // config on each new connect; a bad value throws and is handled below.
                if (sokClient == null || sokClient.Connected == false)
                {
                    sokClient = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    string ip = XmlHelper.GetXmlValue("ServerIp").ToString();
                    string port = XmlHelper.GetXmlValue("ServerPort").ToString();
                    IPAddress ipa = IPAddress.Parse(ip);
                    IPEndPoint ipp = new IPEndPoint(ipa, int.Parse(port));
                    sokClient.Connect(ipp);
                    isRec = true;
                }

                if (sokClient != null && sokClient.Connected == true)
                {
                    // Each of the three types sends the same login. Only an upload also lights the
                    // connection icon and disables the button at once, before the server answers.
                    if (ConnType == 1)
                    {
                        SetConnectionState(true);
                        SetConnectionBtn(true);
                        SendLogin();
                    }
                    else if (ConnType == 2)
                    {
                        SendLogin();
                    }
                    else if (ConnType == 3)
                    {
                        SendLogin();
                    }
                }

                // ThreadState with neither Unstarted nor Stopped set means the old receive thread
                // is still running. It is aborted so only one thread reads the socket.
                if (threadClient != null)
                {
                    if ((threadClient.ThreadState & (System.Threading.ThreadState.Unstarted | System.Threading.ThreadState.Stopped)) == 0)
                    {
                        threadClient.Abort();
                    }
                }
                threadClient = new Thread(new ThreadStart(ReceiveMsg));
                threadClient.IsBackground = true;
                //交接班线程要使用winform控件
                threadClient.SetApartmentState(System.Threading.ApartmentState.STA);
                threadClient.Start();
            }
            catch (System.Threading.ThreadAbortException tae)
            {
                LogErrorHelper.Add(tae);
            }
            catch (Exception SocketConnection)
            {
                // Upload and task-update failures are shown on the label; alarm failures (ConnType
                // 3) are only logged, so the report screen is not disturbed.
                if (ConnType == 1)
                {
                    SetConnectionState(false);
                    SetConnectionBtn(false);
                    lblConnectInfoInvoke("网络连接失败,数据未上传,请稍后重试！");
                }
                else if (ConnType == 2)
                {
                    lblConnectInfoInvoke("网络连接失败,请稍后重试！");
                }
                LogErrorHelper.Add(SocketConnection);
            }
        }

        /// <summary>
        /// Receive loop for the background thread. It reads one reply at a time, splits it on '@',
        /// switches on the leading type code, and either sends the next protocol message or closes
        /// the session. Every failure closes the socket and, except after an alarm or update reply,
        /// resets the upload indicators.
        /// </summary>
        private void ReceiveMsg()
        {
            try
            {
                while (isRec)
                {
                    // Each Receive result is decoded as UTF-8 and parsed on its own, up to 1 MB
                    // per read.
                    byte[] Buffer = new byte[1024 * 1024];
                    int n = sokClient.Receive(Buffer);

                    string MsgInfo = Encoding.UTF8.GetString(Buffer, 0, n);

                    string[] aMsgInfo, StrArray;
                    bool IsSuccess, IsSuccess_2;
                    aMsgInfo = new string[] { "@" };

                    // '@' must appear after the first character; anything else is ignored and the
                    // loop reads again. Empty entries are dropped, so "43@5@3@OK" splits into 43,
                    // 5, 3, OK.
                    if (MsgInfo.IndexOf("@") > 0)
                    {
                        StrArray = MsgInfo.Split(aMsgInfo, StringSplitOptions.RemoveEmptyEntries);
                        InfoType = StrArray[0].ToString();

                        switch (InfoType)
                        {
                            //交接班信息
                            case "40":
                                // 40 with FALSE means the server rejected the data format. The
                                // indicators are reset only for upload and task-update sessions,
                                // and the session always closes and stops the timer.
                                if (StrArray[1].ToUpper() == "FALSE")
                                {
                                    //与交任务更新冲突错开
                                    if (ConnectionType == 1 || ConnectionType == 2)
                                    {
                                        SetConnectionState(false);
                                        SetConnectionBtn(false);
                                        lblConnectInfoInvoke("数据包格式有误,数据未上传！");
                                    }
                                    SendClientClose();
                                    CloseClientSocket(true);
                                }
                                break;
                            case "41":
                                // 41 answers the login: NO means the station is not registered,
                                // FALSE means a wrong password, and any other value is success.
                                if (StrArray[1].ToUpper() == "NO")
                                {
                                    //与交任务更新冲突错开
                                    if (ConnectionType == 1 || ConnectionType == 2)
                                    {
                                        SetConnectionState(false);
                                        SetConnectionBtn(false);
                                        lblConnectInfoInvoke("服务端未注册,数据未上传！");
                                    }
                                    SendClientClose();
                                    CloseClientSocket(true);
                                }
                                else if (StrArray[1].ToUpper() == "FALSE")
                                {
                                    //与交任务更新冲突错开
                                    if (ConnectionType == 1 || ConnectionType == 2)
                                    {
                                        SetConnectionState(false);
                                        SetConnectionBtn(false);
                                        lblConnectInfoInvoke("登录密码有误,数据未上传！");
                                    }
                                    SendClientClose();
                                    CloseClientSocket(true);
                                }
                                else
                                {
                                    // Login succeeded, so the silence clock restarts. The next
                                    // step depends on ConnectionType: 1 starts sending chunks, 2
                                    // asks for tasks with 88, and 3 sends the stored alarm with
                                    // 87.
                                    lastResponseTime = System.DateTime.Now;

                                    SetConnectionState(true);
                                    SetConnectionBtn(true);

                                    if (ConnectionType == 1)
                                    {
                                        // ReadDataToHT resets CurrentPacket to 0, so every
                                        // successful login, including a reconnect, sends the data
                                        // from the first chunk again.
                                        IsSuccess = ReadDataToHT();
                                        if (IsSuccess)
                                        {
                                            lblConnectInfoInvoke("数据正在上传,请稍后.[总包数" + TotalPacket + " 当前包" + CurrentPacket + "]");
                                            SendShiftData();
                                        }
                                    }
                                    else if (ConnectionType == 2) { SendTaskRequestOnly(); }
                                    else if (ConnectionType == 3) { SendDataAlarm(strAlarmInfo); }
                                }
                                break;
                            // 42 answers a heartbeat and only refreshes the silence clock.
                            case "42": lastResponseTime = System.DateTime.Now; break;
                            case "43":
                                lastResponseTime = System.DateTime.Now;
                                // 43 answers a chunk. With OK, the session continues while the
                                // first number is greater than the second: "43@5@3@OK" sends chunk
                                // 4, and "43@5@5@OK" finishes the upload and asks for tasks with
                                // 85.
                                if (StrArray[3].ToUpper() == "OK")
                                {
                                    lblConnectInfoInvoke("数据正在上传,请稍后.[总包数" + TotalPacket + " 当前包" + CurrentPacket + "]");

                                    if (int.Parse(StrArray[1]) > int.Parse(StrArray[2]))
                                    {
                                        SendShiftData();
                                    }
                                    else
                                    {
                                        UploadDataFinish();
                                        SendTaskRequest();
                                    }
                                }
                                else if (StrArray[3].ToUpper() == "FALSE")
                                {
                                    // A rejected chunk resets CurrentPacket, shows the error and
                                    // closes the session with the timer stopped. A later upload
                                    // starts from chunk 1.
                                    CurrentPacket = 0;
                                    lblConnectInfoInvoke("发送交接班数据出错,请稍后重试");
                                    SendClientClose();
                                    CloseClientSocket(true);
                                }
                                break;
                            //任务信息
                            case "45":
                                lastResponseTime = System.DateTime.Now;
                                // 45 brings the task list after an upload. Tasks are applied only
                                // when the second field is "1", and 86 confirms them only if they
                                // were all stored.
                                if (StrArray[1].ToUpper() == "1")
                                {
                                    IsSuccess_2 = ReceiveTask(StrArray);
                                    if (IsSuccess_2)
                                    {
                                        SendTaskFinish();
                                    }
                                }
                                // Close (84) is sent whatever the task result. EveryThingFinish
                                // then records the upload time and closes the socket.
                                SendClientClose();
                                //与交接班冲突//
                                EveryThingFinish();
                                break;
                            //报警信息
                            case "47":
                                // 47 answers an alarm. The result is only written to the action
                                // log, so the upload screen is not changed.
                                if (StrArray[1].ToUpper() == "NO")
                                {
                                    LogActionHelper.AddAction("报警信息发送失败", "", "", "", "失败");
                                }
                                else
                                {
                                    LogActionHelper.AddAction("报警信息发送成功", "", "", "", "成功");
                                }
                                SendClientClose();
                                CloseClientSocket(true);
                                break;
                            case "48":
                                // 48 answers a task-update request (88): "0" means nothing to
                                // update, and "1" carries tasks in the same layout as 45. The
                                // session always closes afterwards.
                                if (StrArray[1].ToUpper() == "0")
                                {
                                    lblConnectInfoInvoke("没有信息要更新！");
                                }
                                else if (StrArray[1].ToUpper() == "1")
                                {
                                    IsSuccess_2 = ReceiveTask(StrArray);
                                    if (IsSuccess_2)
                                    {
                                        SendTaskFinish();
                                        lblConnectInfoInvoke("信息更新完成！");
                                    }
                                    else
                                    {
                                        lblConnectInfoInvoke("信息更新失败,请检查！");
                                    }
                                }
                                SendClientClose();
                                CloseClientSocket(true);
                                break;
                        }
                    }
                }
            }
            catch (System.Threading.ThreadAbortException tae)
            {
                CloseClientSocket(true);
                LogErrorHelper.Add(tae);

                // InfoType holds the last reply type seen. After an alarm (47) or update (48)
                // reply the upload button and icon are left alone, so those sessions don't change
                // the upload state.
                if (InfoType != "47" && InfoType != "48")
                {
                    SetConnectionState(false);
                    SetConnectionBtn(false);
                }
            }
            catch (SocketException)
            {
                CloseClientSocket(true);
                if (InfoType != "47" && InfoType != "48")
                {
                    SetConnectionState(false);
                    SetConnectionBtn(false);
                }
            }
            catch (Exception ee)
            {
                CloseClientSocket(true);
                LogErrorHelper.Add(ee);

                if (InfoType != "47" && InfoType != "48")
                {
                    SetConnectionState(false);
                    SetConnectionBtn(false);
                }
            }
        }

        /// <summary>
        /// Sends one text message as UTF-8 over the current socket. If the socket is gone it closes
        /// the session; send errors are logged and also close it.
        /// </summary>
        private void SendMsg(string msginfo)
        {
            try
            {
                MsgSend = System.Text.Encoding.UTF8.GetBytes(msginfo);
                if (sokClient != null && sokClient.Connected == true)
                {
                    sokClient.Send(MsgSend);
                }
                else
                {
                    //WEB服务端主动关闭连接//
                    if (msginfo.Substring(0, 2) != "87")
                    {
                        // Messages starting with 87 (alarms) skip the UI reset, so a failed alarm
                        // after a report leaves the upload indicators alone. The socket is still
                        // closed.
                        SetConnectionState(false);
                        SetConnectionBtn(false);
                        lblConnectInfoInvoke("网络连接失败,请联系相关人员处理！");
                        connectCount = 0;
                    }
                    CloseClientSocket(true);
                    return;
                }
            }
            catch (Exception SendMsg)
            {
                CloseClientSocket(true);
                LogErrorHelper.Add(SendMsg);
            }
        }

        private void SendLogin()
        {
            StringBuilder MsgInfo = new StringBuilder();
            MsgInfo.Append("81@");
            MsgInfo.Append(BaseManager.StationID);
            MsgInfo.Append("@");
            MsgInfo.Append(XmlHelper.GetXmlValue("KeyNum").Substring(0, 4));
            MsgInfo.Append("@16");
            SendMsg(MsgInfo.ToString());
        }

        private void SendHeartBeat()
        {
            StringBuilder MsgInfo = new StringBuilder();
            MsgInfo.Append("82@");
            MsgInfo.Append(BaseManager.StationID);
            MsgInfo.Append("@16");
            SendMsg(MsgInfo.ToString());
        }

        /// <summary>
        /// Sends the next 1024-byte chunk of the cached upload bytes. CurrentPacket is advanced
        /// first, and once it passes TotalPacket nothing is sent. The frame is a 50-byte text
        /// header padded with zeros, followed by the chunk bytes, sent raw without SendMsg.
        /// </summary>
        private void SendShiftData()
        {
            CurrentPacket = CurrentPacket + 1;
            if (CurrentPacket <= TotalPacket)
            {
                //从当前包找到每一段大消息包
                byte[] cByte = (byte[])BaseManager.htClientData["UploadData"];

                if (cByte == null || cByte.Length < 1)
                {
                    ReadDataToHT();
                    cByte = (byte[])BaseManager.htClientData["UploadData"];
                }
                // Chunk n covers bytes (n-1)*1024 up to n*1024, cut off at the data length. With
                // 2500 bytes, chunk 3 runs from 2048 to 2500 and is 452 bytes long.
                int StartPoint = (CurrentPacket - 1) * 1024;
                //为了防止当前包数是空包
                int EndPoint;
                EndPoint = StartPoint + 1024 <= cByte.Length ? StartPoint + 1024 : cByte.Length;

                int PacketLength = EndPoint - StartPoint;
                // Header "83@<StationID>@<total>@<current>@<total bytes>@<chunk bytes>@", for
                // example "83@<StationID>@3@3@2500@452@" for the last chunk above.
                byte[] MsgHead = System.Text.Encoding.UTF8.GetBytes("83@" + BaseManager.StationID + "@" + TotalPacket + "@" + CurrentPacket + "@" + cByte.Length + "@" + PacketLength + "@");
                //包头长度
                int ByteLength = 50;
                // The header fills the first 50 bytes, with zeros after its text, so the payload
                // always starts at offset 50.
                byte[] msg = new byte[PacketLength + ByteLength];
                for (int n = 0; n < MsgHead.Length; n++)
                {
                    msg[n] = MsgHead[n];
                }
                //用0替换无用字节
                for (int n = MsgHead.Length; n < ByteLength; n++)
                {
                    msg[n] = 0;
                }

                // ByteLength is reused as the write position here, so it counts up from 50 as each
                // payload byte is copied.
                for (int n = StartPoint; n < EndPoint; n++)
                {
                    msg[ByteLength] = cByte[n];
                    ByteLength = ByteLength + 1;
                }

                try
                {
                    //发送第N个小包数据//
                    if (sokClient != null && sokClient.Connected == true)
                    {
                        // The server's 43 reply to this frame, handled in ReceiveMsg, triggers the
                        // next call. Nothing here waits for it.
                        sokClient.Send(msg);
                    }
                    else
                    {
                        SetConnectionState(false);
                        SetConnectionBtn(false);
                        lblConnectInfoInvoke("网络连接失败,数据未上传,请联系相关人员处理！");
                        connectCount = 0;
                        CloseClientSocket(true);
                        return;
                    }
                }
                catch (Exception SendMsg)
                {
                    CloseClientSocket(true);
                    LogErrorHelper.Add(SendMsg);
                }
            }
        }

        private void SendClientClose()
        {
            StringBuilder MsgInfo = new StringBuilder();
            MsgInfo.Append("84@");
            MsgInfo.Append(BaseManager.StationID);
            MsgInfo.Append("@16");
            SendMsg(MsgInfo.ToString());
        }

        private void SendTaskRequest()
        {
            StringBuilder MsgInfo = new StringBuilder();
            MsgInfo.Append("85@");
            MsgInfo.Append(BaseManager.StationID);
            MsgInfo.Append("@16");
            SendMsg(MsgInfo.ToString());
        }

        private void SendTaskFinish()
        {
            StringBuilder MsgInfo = new StringBuilder();
            MsgInfo.Append("86@");
            MsgInfo.Append(BaseManager.StationID);
            MsgInfo.Append("@16");
            SendMsg(MsgInfo.ToString());
        }

        /// <summary>
        /// "87@&lt;StationID&gt;" followed directly by the alarm text, which starts with its own
        /// '@' separators, so the fields stay separated.
        /// </summary>
        private void SendDataAlarm(string AlarmInfo)
        {
            StringBuilder MsgInfo = new StringBuilder();
            MsgInfo.Append("87@");
            MsgInfo.Append(BaseManager.StationID);
            MsgInfo.Append(AlarmInfo);
            SendMsg(MsgInfo.ToString());
        }

        private void SendTaskRequestOnly()
        {
            StringBuilder MsgInfo = new StringBuilder();
            MsgInfo.Append("88@");
            MsgInfo.Append(BaseManager.StationID);
            MsgInfo.Append("@16");
            SendMsg(MsgInfo.ToString());
        }

        /// <summary>
        /// Fills the upload cache if it is empty and computes the packet count. It returns false
        /// only when an exception occurs; HasNeedUploadData says whether there is anything to send.
        /// When cached bytes already exist they are reused unchanged, and HasNeedUploadData stays
        /// true.
        /// </summary>
        private bool ReadDataToHT()
        {
            bool IsSuccess = true;
            HasNeedUploadData = true;
            DataSet ds = new DataSet();
            try
            {
                byte[] cByte = (byte[])BaseManager.htClientData["UploadData"];

                //如果之前没装入缓存，重新读取数据,重新装入缓存
                if (cByte == null || cByte.Length < 1)
                {
                    // The SerialList query is given a single empty-string argument and returns the
                    // DataSet to upload.
                    ds = seriallistBLL.GetItemDS(new object[] { "" });

                    // A DataSet with no tables means nothing to send. Any table, even an empty
                    // one, counts as data and is serialised.
                    if (ds.Tables.Count > 0)
                    {
                        // The DataSet is serialised to JSON and stored as UTF-8 bytes. Those bytes
                        // are what SendShiftData slices into chunks.
                        string Result = JsonConvert.SerializeObject(ds);
                        cByte = System.Text.Encoding.UTF8.GetBytes(Result);

                        BaseManager.htClientData.Add("UploadData", cByte);
                        HasNeedUploadData = true;
                    }
                    else HasNeedUploadData = false;
                }

                if (HasNeedUploadData)
                {
                    //总包大小
                    int ByteCount = cByte.Length;

                    //分割包数
                    TotalPacket = ByteCount / 1024;
                    // Packets are rounded up: 2500 bytes give 2 full packets plus 452 left over,
                    // so 3 in total. Exactly 2048 bytes give 2 packets.
                    int ResYu = ByteCount % 1024;
                    if (ResYu > 0) { TotalPacket = TotalPacket + 1; }

                    //保存当前包
                    CurrentPacket = 0;
                }
            }
            catch (Exception ReadDataToHT)
            {
                IsSuccess = false;
                LogErrorHelper.Add(ReadDataToHT);
            }
            finally
            {
                // The DataSet is disposed even when the cache was already filled and no query ran.
                ds.Dispose();
            }
            return IsSuccess;
        }
        
        /// <summary>
        /// Runs after the server confirms the last chunk, and after a successful
        /// turn-report-and-clear. It clears the counters and the cache, marks local rows as
        /// uploaded, deletes old business rows, and deletes log files older than 60 days. It does
        /// not touch the socket.
        /// </summary>
        private void UploadDataFinish()
        {
            //数据成功上传完毕
            TotalPacket = 0;
            CurrentPacket = 0;

            //清除缓存中的数据//
            BaseManager.htClientData.Remove("UploadData");

            //更新数据或清除界面留存数据//
            String[] SqlStrArray = { "update SerialList set IsUploadData =0,DeleteIDs=''"
                            ,"update Orders set IsUpload=1 where IsUpload=0 and IsPayOff=1 and CheckOutTime<='" + dtCurrentDateTime.ToString("yyyy-MM-dd HH:mm:ss") + "'"
                            ,"update OrdersB set IsUpload=1 where IsUpload=0 and CheckOutTime<='" + dtCurrentDateTime.ToString("yyyy-MM-dd HH:mm:ss") + "'"
                            ,"update OrderPeople set IsUpload=1 where IsUpload=0 and OrderID in (select Orders_id from Orders where IsPayOff=1)"
                            ,"update DrinkPurchases set IsUpload=1 where IsUpload=0"
                            ,"update LineUser set IsUpload=1 where IsUpload=0"

                            ,"delete from OrderPayWay where OrderID in (select Orders_id from Orders where date(OrderTime) < date('now','-" + XmlHelper.GetXmlValue("SaveDayA").ToString() + " day'))"
                            ,"delete from OrderFood where OrderID in (select Orders_id from Orders where date(OrderTime) < date('now','-" + XmlHelper.GetXmlValue("SaveDayA").ToString() + " day'))"
                            ,"delete from Orders where date(OrderTime) < date('now','-" + XmlHelper.GetXmlValue("SaveDayA").ToString() + " day')"

                            ,"delete from OrderPayWayB where OrderID in (select OrdersB_id from OrdersB where date(OrderTime) < date('now','-" + XmlHelper.GetXmlValue("SaveDayB").ToString() + " day'))"
                            ,"delete from OrderFoodB where OrderID in (select OrdersB_id from OrdersB where date(OrderTime) < date('now','-" + XmlHelper.GetXmlValue("SaveDayB").ToString() + " day'))"
                            ,"delete from OrdersB where date(OrderTime) < date('now','-" + XmlHelper.GetXmlValue("SaveDayB").ToString() + " day')"

                            ,"delete from OrderPeople where date(OrderTime) < date('now','-" + XmlHelper.GetXmlValue("SaveDayA").ToString() + " day')"
                            ,"delete from DrinkPurchases where date(BuyTime) < date('now','-90 day')"
                            ,"delete from LineUser where date(CreateTime) < date('now','-" + XmlHelper.GetXmlValue("SaveDayA").ToString() + " day')"
                        };
            // Every statement runs in one Edit call. SerialList flags are cleared; Orders are
            // marked uploaded only if paid off and checked out no later than dtCurrentDateTime,
            // and OrderPeople only for paid-off orders. Rows older than SaveDayA or SaveDayB days
            // are deleted, child rows before their orders; with SaveDayA = 30 the cutoff is
            // date('now','-30 day'). DrinkPurchases keep a fixed 90 days.
            if (ordersBLL.Edit(SqlStrArray).Equals("ok"))
            {
                LogActionHelper.AddAction("交接班上传数据", "", "", "", "成功");
            }
            else
            {
                LogActionHelper.AddAction("交接班上传数据", "", "", "", "失败");
            }

            //清除action日志记录
            DirectoryInfo dir = new DirectoryInfo(BaseManager.rootPath + "LogAction");
            // Each log folder keeps files written in the last 60 days. A file last written 61 days
            // ago is deleted, and one written 59 days ago stays.
            if (dir.Exists)
            {
                FileInfo[] files = dir.GetFiles("*.csv");

                foreach (FileInfo file in files)
                {
                    DateTime dt = file.LastWriteTime;
                    if (dt.CompareTo(System.DateTime.Now.AddDays(-60)) < 0)
                    {
                        file.Delete();
                    }
                }
            }

            //清除error日志记录
            dir = new DirectoryInfo(BaseManager.rootPath + "LogError");
            if (dir.Exists)
            {
                FileInfo[] files = dir.GetFiles("*.log");

                foreach (FileInfo file in files)
                {
                    DateTime dt = file.LastWriteTime;
                    if (dt.CompareTo(System.DateTime.Now.AddDays(-60)) < 0)
                    {
                        file.Delete();
                    }
                }
            }

            //清除printaction日志记录
            dir = new DirectoryInfo(BaseManager.rootPath + "LogPrintAction");
            if (dir.Exists)
            {
                FileInfo[] files = dir.GetFiles("*.csv");

                foreach (FileInfo file in files)
                {
                    DateTime dt = file.LastWriteTime;
                    if (dt.CompareTo(System.DateTime.Now.AddDays(-60)) < 0)
                    {
                        file.Delete();
                    }
                }
            }

            //清除printerror日志记录
            dir = new DirectoryInfo(BaseManager.rootPath + "LogPrintError");
            if (dir.Exists)
            {
                FileInfo[] files = dir.GetFiles("*.log");

                foreach (FileInfo file in files)
                {
                    DateTime dt = file.LastWriteTime;
                    if (dt.CompareTo(System.DateTime.Now.AddDays(-60)) < 0)
                    {
                        file.Delete();
                    }
                }
            }
        }
        
        /// <summary>
        /// Applies the tasks in a 45 or 48 reply. Field 2 is the task count, and tasks start at
        /// field 3, each split on '$': type 0 carries an ID for the status update, type 1 a
        /// "key,value" config change. It returns false only when the database update fails, and it
        /// logs the result.
        /// </summary>
        private bool ReceiveTask(string[] msginfo)
        {
            bool IsSuccess = true;
            // The count comes from the server and is trusted. A count larger than the number of
            // task fields makes the index throw, and the receive thread's handler catches that.
            int count = int.Parse(msginfo[2]);
            string Ids = "";
            string[] TaskStr = new string[] { "$" };

            for (int i = 0; i < count; i++)
            {
                // For example, "0$101" adds 101 to the ID list and "1$SomeKey,5" sets SomeKey to 5
                // in the config. Other type values are ignored.
                string[] TaskStrItem = msginfo[i + 3].Split(TaskStr, StringSplitOptions.RemoveEmptyEntries);
                if (TaskStrItem[0] == "0")
                {
                    Ids += TaskStrItem[1] + ",";
                }
                else if (TaskStrItem[0] == "1")
                {
                    //更新配置文件里的参数
                    XmlUpdated(TaskStrItem[1]);
                }
            }

            if (Ids != "")
            {
                //更新菜品上下架状态//
                object[] info = { Ids.Substring(0, Ids.Length - 1) };
                // The trailing comma is removed before the list is passed on, so IDs 101 and 102
                // arrive as "101,102". Only "ok" from Edit counts as success.
                IsSuccess = (ordersBLL.Edit(info).Equals("ok"));
            }

            if (IsSuccess)
            {
                LogActionHelper.AddAction("任务接收成功", "", "", "", "成功");
            }
            else
            {
                LogActionHelper.AddAction("任务接收失败", "", "", "", "失败");
            }
            
            return IsSuccess;
        }

        /// <summary>
        /// Writes one config value from "key,value". Anything that does not split into exactly two
        /// non-empty parts, such as "a,b,c", is ignored.
        /// </summary>
        private void XmlUpdated(string xmlInfo)
        {
            string[] InfoType = new string[] { "," };
            string[] InfoStrArray = xmlInfo.Split(InfoType, StringSplitOptions.RemoveEmptyEntries);

            if (InfoStrArray.Length == 2)
            {
                //更新xml out node value
                XmlHelper.SetXmlValue(InfoStrArray[0].ToString(), InfoStrArray[1].ToString());
            }
        }

        /// <summary>
        /// Builds the alarm text sent after a period report. It holds '@'-separated fields: two
        /// fixed zeros, the cancelled-food field, a fixed zero and the config-recovery field. It
        /// returns the text only if the cancellation limits or a config recovery raised an alarm;
        /// otherwise, or if an early exception occurs, it returns an empty string.
        /// </summary>
        private string ReadAlarmData()
        {
            bool hasAlarm = false;

            IList<OrderFood> SaleFoodShiftTotal = null;

            StringBuilder sbAlarm = new StringBuilder();
            string daySTime = XmlHelper.GetXmlValue("OrderDaySTime");
            string dayETime = XmlHelper.GetXmlValue("OrderDayETime");
            
            try
            {
                OrderFood ofModel = new OrderFood();
                ofModel.OrderFoodStr1 = daySTime;
                ofModel.OrderFoodStr2 = dayETime;
                // Order foods between OrderDaySTime and OrderDayETime, fetched with query type 4,
                // are the records that the cancellation totals below are summed from.
                IList<OrderFood> SaleFoods = orderfoodBLL.GetAllItems(4, ofModel);
                
                sbAlarm.Append("@0");
                sbAlarm.Append("@0");

                // SpecialAlarmInfo is "kind$food". A kind filter matches KindName and a food
                // filter matches FoodName, both by substring. "A$B" uses both and labels the
                // result "A-B", "A$" uses only the kind, and "$B" only the food. Without a '$', no
                // special filter applies.
                string[] _SpecialAlarm = XmlHelper.GetXmlValue("SpecialAlarmInfo").Split('$');
                string proName = "";
                double dblSpecialNum = 0;
                if (_SpecialAlarm.Length > 1)
                {
                    //汤3-肉肉
                    if (_SpecialAlarm[0] != "")
                    {
                        proName = _SpecialAlarm[0].ToString();
                        SaleFoodShiftTotal = SaleFoods.Where(p => p.KindName.Contains(_SpecialAlarm[0].ToString())).ToList();
                        if (_SpecialAlarm[1] != "")
                        {
                            proName = proName + "-" + _SpecialAlarm[1].ToString();
                            SaleFoodShiftTotal = SaleFoodShiftTotal.Where(p => p.FoodName.Contains(_SpecialAlarm[1].ToString())).ToList();
                        }
                    }
                    else
                    {
                        if (_SpecialAlarm[1] != "")
                        {
                            proName = _SpecialAlarm[1].ToString();
                            SaleFoodShiftTotal = SaleFoods.Where(p => p.FoodName.Contains(_SpecialAlarm[1].ToString())).ToList();
                        }
                    }
                }

                // The special total sums CancelAllNum over the filtered records. It stays 0 when
                // no filter was set or nothing matched.
                if (SaleFoodShiftTotal!=null)
                {
                    int num = SaleFoodShiftTotal.Count;
                    if (num > 0)
                    {
                        for (int i = 0; i < SaleFoodShiftTotal.Count; i++)
                        {
                            dblSpecialNum += Convert.ToDouble(SaleFoodShiftTotal[i].CancelAllNum);
                        }
                    }
                }

                string strSpecialAlarm = XmlHelper.GetXmlValue("SpecialAlarm").ToString();

                // With records present, all their CancelAllNum values are added up into the
                // field's value, formatted with two decimals.
                if (SaleFoods != null && SaleFoods.Count > 0)
                {
                    double dblNum = 0;
                    for (int i = 0; i < SaleFoods.Count; i++)
                    {
                        dblNum += Convert.ToDouble(SaleFoods[i].CancelAllNum);
                    }

                    double dblRecord = SaleFoods.Count;
                    string strRecord = XmlHelper.GetXmlValue("FCancelDayAlarm").ToString();

                    // The record count is compared with FCancelDayAlarm. For example, 3 records
                    // with a limit of 3 raise an alarm with the total, such as "@-3.50". The
                    // special note is added when the negated special total reaches SpecialAlarm,
                    // so negative cancel quantities count up toward it.
                    if (dblRecord >= Convert.ToDouble(strRecord))
                    {
                        sbAlarm.Append("@" + dblNum.ToString("0.00"));
                        if (-dblSpecialNum >= Convert.ToDouble(strSpecialAlarm))
                        {
                            sbAlarm.Append("(其中" + proName + "取消" + dblSpecialNum.ToString("0.00") + SaleFoodShiftTotal[0].FoodUnitName + ")");
                        }
                        hasAlarm = true;
                    }
                    else
                    {
                        // Below the record limit, only the special threshold can raise the alarm,
                        // and the field then carries both the total and the note. Otherwise it is
                        // "@0".
                        if (-dblSpecialNum >= Convert.ToDouble(strSpecialAlarm))
                        {
                            sbAlarm.Append("@" + dblNum.ToString("0.00") + "(其中" + proName + "取消" + dblSpecialNum.ToString("0.00") + SaleFoodShiftTotal[0].FoodUnitName + ")");
                            hasAlarm = true;
                        }
                        else
                        {
                            sbAlarm.Append("@0");
                        }
                    }
                }
                else
                {
                    sbAlarm.Append("@0");
                }

                //物理开台
                sbAlarm.Append("@0");

                //配置参数恢复
                string BaseConfigInfo = BaseConfigRecoverInfo();
                // Any config recovery logged today also raises the alarm, and its description
                // fills the last field.
                if (BaseConfigInfo != "")
                {
                    hasAlarm = true;
                    sbAlarm.Append("@" + BaseConfigInfo); //配置参数恢复
                }
                else
                {
                    sbAlarm.Append("@0");
                }

            }
            catch (Exception ex)
            {
                LogErrorHelper.Add(ex);
            }

            // When no alarm was raised the text is dropped, so SocketConnection(3) returns without
            // connecting.
            if (hasAlarm)
            {
                return sbAlarm.ToString();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Ends a successful upload session. It records the finish time in the config and on the
        /// label, hides the overdue warnings, resets the indicators and the reconnect counter, and
        /// closes the socket with the timer stopped. It runs on the receive thread after the 45
        /// reply, and in mode 1 it also disposes the control.
        /// </summary>
        private void EveryThingFinish()
        {
            lblConnectInfoInvoke("交接班数据上传完毕！");

            //保存最后的上传时间
            XmlHelper.SetXmlValue("LastUploadTime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            lblLastUploadTime.Text = "最后上传时间：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            lblUploadNotice1.Visible = false;
            lblUploadNotice2.Visible = false;
            lblUploadNotice3.Visible = false;
            GBtn_TALSAVELAddress.Visible = true;

            SetConnectionState(false);
            SetConnectionBtn(false);

            connectCount = 0;
            CloseClientSocket(true);

            if (OpenWay == 1) Dispose(true);
        }

        /// <summary>
        /// Ends the current session. It stops the heartbeat timer only when asked (reconnect
        /// attempts keep it running), clears the receive flag, shuts the socket down, and aborts
        /// the receive thread if it is still running. It is also called from the receive thread
        /// itself, where the abort targets the calling thread.
        /// </summary>
        private void CloseClientSocket(bool isTimerClose)
        {
            try
            {
                if (isTimerClose)
                {
                    timer_Connection.Stop();
                }

                // Clearing the flag first means the loop stops after its current Receive even if
                // the abort below does not take effect.
                isRec = false;

                if (sokClient != null && sokClient.Connected == true)
                {
                    sokClient.Shutdown(SocketShutdown.Both);
                    sokClient.Disconnect(false);
                    sokClient.Close();
                }

                if (threadClient != null)
                {
                    if ((threadClient.ThreadState & (System.Threading.ThreadState.Unstarted | System.Threading.ThreadState.Stopped)) == 0)
                    {
                        threadClient.Abort();
                    }
                }
            }
            catch (System.Threading.ThreadAbortException tae)
            {
                LogErrorHelper.Add(tae);
            }
            catch (Exception CloseClientSocket)
            {
                LogErrorHelper.Add(CloseClientSocket);
            }
        }

        /// <summary>
        /// Sets the upload status text directly. The receive thread also calls it, which works
        /// because cross-thread checks are turned off at load.
        /// </summary>
        private void lblConnectInfoInvoke(String info)
        {
            lblConnectInfo.Text = info;
        }

        /// <summary>
        /// Returns a description of today's config-recovery actions, read from the action log, or
        /// an empty string when there are none. Today means dtCurrentDateTime, so the file is
        /// LogAction\&lt;yyyyMMdd&gt;.csv for the day the control was created.
        /// </summary>
        private string BaseConfigRecoverInfo()
        {
            string strResult = "";
            string LogPath = Path.Combine(BaseManager.rootPath, @"LogAction\") + this.dtCurrentDateTime.ToString("yyyyMMdd") + ".csv";
            string fileContent = BaseManager.SearchActionData(LogPath);

            if (string.IsNullOrEmpty(fileContent))
            {
                return "";
            }

            //[配置文件]恢复操作不存在
            if (fileContent.IndexOf("[配置文件]恢复") < 0)
            {
                return "";
            }

            string[] strSplitA = new string[] { "," };
            string[] strSplitB = new string[] { "\r\n" };
            // Single quotes are removed and the content is split on CRLF. Rows ending in a bare LF
            // stay joined with the next row.
            string[] strActionRowGroup = fileContent.Replace("'", string.Empty).Split(strSplitB, StringSplitOptions.None);

            if (strActionRowGroup != null && strActionRowGroup.Length > 0)
            {
                foreach (string strRow in strActionRowGroup)
                {
                    if (strRow.IndexOf("[配置文件]恢复") >= 0)
                    {
                        string[] strSingleActionGroup = strRow.Replace("'", string.Empty).Split(strSplitA, StringSplitOptions.None);

                        // Only rows with exactly nine comma-separated fields count. Field 4 is the
                        // description and field 3 the time, so two matches give
                        // "d1(时间t1);d2(时间t2);".
                        if (strSingleActionGroup.Length == 9)
                        {
                            strResult = strResult + strSingleActionGroup[4] + "(时间" + strSingleActionGroup[3] + ");";
                        }
                    }
                }

                return strResult;
            }
            else
            {
                return "";
            }
        }
        
        #region 打印相关

        /// <summary>
        /// Fills the report-type combo with the food kinds returned for IsRevoked = 1, preceded by
        /// an "all kinds" entry. KindNo is the value and KindName the text.
        /// </summary>
        private void cbo_FoodKindBind()
        {
            FoodKind fk = new FoodKind();
            fk.IsRevoked = 1;
            //绑定报表类型//
            IList<FoodKind> GroupList = foodKindBLL.GetAllItems(1, fk);

            // The object used as the query filter is refilled as the "all kinds" entry with KindNo
            // "-1" and placed first, so index 0 always selects it.
            fk.FoodKind_id = "0";
            fk.KindNo = "-1";
            fk.KindName = "打印所有类别";
            fk.KindCode = "DY";
            fk.Sys_Dept_id = 1;
            fk.CanChgQty = 1;
            fk.CanChgAmt = 0;
            fk.PrintIDs = "";
            fk.StationID = "";
            fk.IsRevoked = 1;
            fk.Sort = 0;
            fk.Brief = "";
            GroupList.Insert(0, fk);

            cbo_RptType.DataSource = GroupList;
            cbo_RptType.DisplayMember = "KindName";
            cbo_RptType.ValueMember = "KindNo";
            if (cbo_RptType.Items.Count > 0)
            {
                cbo_RptType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Kind report. It checks the chosen session is allowed to print, disables every action
        /// button and the whole control while it queues print type 7, logs the result, then enables
        /// them all again.
        /// </summary>
        private void IBtn_RptType_Click(object sender, EventArgs e)
        {
            // The state has four parts: session name, range start, range end, and 0 for a period
            // report or 1 for a full-day report. Only period reports go through the checks below.
            string[] stateInfo = GetTimeState().Split(',');

            //绑定的日期一定要与服务器日期一致
            string now = dtpOrderTime.Value.ToString("yyyy-MM-dd");
            string rKindNo = cbo_RptType.SelectedValue.ToString();

            /************需要判断的条件**************/
            //如果不是全天打印，进行如下判断:1,如果想打印中市报表，下班时间是否超中市时间；2,想打印晚市报表，下班时间是否超晚市时间。
            if (stateInfo[3] == "0")
            {
                // The print-time limits apply only when the picked date is the day the control was
                // created. Past dates skip straight to the unsettled-bill checks.
                if (dtCurrentDate == now)
                {
                    if (stateInfo[0].Equals("中市"))
                    {
                        // A session blocks only between the day start and its print time. With the
                        // day start at 06:00 and the 中市 print time at 14:00, 11:00 is blocked,
                        // while 15:00 and 03:00 are allowed.
                        if (DateTime.Compare(dtCurrent, dtZS) < 0 && DateTime.Compare(dtCurrent, OrderDaySHour) > 0)
                        {
                            BaseManager.ControlInfo(GBtn_KindReport, "未到中市打印报表时间(" + dtZS.ToLongTimeString() + ")！");
                            return;
                        }
                    }
                    if (stateInfo[0].Equals("晚市"))
                    {
                        if (DateTime.Compare(dtCurrent, dtWS) < 0 && DateTime.Compare(dtCurrent, OrderDaySHour) > 0)
                        {
                            BaseManager.ControlInfo(GBtn_KindReport, "未到晚市打印报表时间(" + dtWS.ToLongTimeString() + ")！");
                            return;
                        }
                    }
                }

                // Only 夜市 also requires every order in the range to be settled: a non-empty result
                // from query type 4 stops the print.
                if (stateInfo[0].Equals("夜市"))
                {
                    Orders owModel = new Orders();
                    owModel.OrderStr1 = stateInfo[1];
                    owModel.OrderStr2 = stateInfo[2];
                    IList<Orders> un_Orders = ordersBLL.GetAllItems(4, owModel);
                    if (un_Orders.Count > 0)
                    {
                        BaseManager.ControlInfo(GBtn_KindReport, "您有账单未结账\n\r请处理后打印报表！");
                        return;
                    }
                }

                //判断是否存在2号未处理
                Orders os = new Orders();
                os.OrderStr1 = stateInfo[1];
                os.OrderStr2 = stateInfo[2];
                // Query type 3 finds re-settled orders still pending in the range; any of them
                // blocks every period report.
                IList<Orders> no_Orderss = ordersBLL.GetAllItems(3, os);

                if (no_Orderss.Count > 0)
                {
                    BaseManager.ControlInfo(GBtn_KindReport, "您有重新结账账单未处理\n\r请处理后打印报表！");
                    return;
                }
            }

            // Every action button is disabled for the duration, including upload and task update,
            // so no socket session starts while the print job is queued.
            GBtn_KindReport.Enabled = false;
            GBtn_KindReport.Image = global::TALSAVEL.Cater.Properties.Resources.report_kind_off;
            GBtn_TurnReport.Enabled = false;
            GBtn_TurnReport.Image = global::TALSAVEL.Cater.Properties.Resources.report_turn_off;
            GBtn_TurnReportAndClear.Enabled = false;
            GBtn_TurnReportAndClear.Image = global::TALSAVEL.Cater.Properties.Resources.report_turn_off;
            GBtn_Commission.Enabled = false;
            GBtn_Commission.Image = global::TALSAVEL.Cater.Properties.Resources.report_commission_off;
            ImgBtn_Connection.Enabled = false;
            ImgBtn_Connection.Image = global::TALSAVEL.Cater.Properties.Resources.btn_up_off;
            ImgBtn_TaskUpdated.Enabled = false;
            ImgBtn_TaskUpdated.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn_taskupdate_off;

            // pbWaiting sits directly on this control, so disabling its parent disables the whole
            // control until the job is queued.
            pbWaiting.Visible = true;
            pbWaiting.Parent.Enabled = false;

            // The remark adds the kind number and name to the state, for example
            // "中市,<start>,<end>,0,-1,打印所有类别" for the first combo entry.
            string Info = GetTimeState() + "," + cbo_RptType.SelectedValue.ToString() + "," + cbo_RptType.Text;

            bool IsSuccess = PrintJob(0, 7, Info);

            if (IsSuccess)
            {
                LogActionHelper.AddAction(cbo_RptType.Text + "-类别报表打印成功", "", stateInfo[0], "", "成功");
            }
            else
            {
                LogActionHelper.AddAction(cbo_RptType.Text + "-类别报表打印失败", "", stateInfo[0], "", "失败");
            }

            // Restored on both success and failure. An exception before this point leaves the
            // control disabled.
            pbWaiting.Visible = false;
            pbWaiting.Parent.Enabled = true;

            GBtn_KindReport.Enabled = true;
            GBtn_KindReport.Image = global::TALSAVEL.Cater.Properties.Resources.report_kind;
            GBtn_TurnReport.Enabled = true;
            GBtn_TurnReport.Image = global::TALSAVEL.Cater.Properties.Resources.report_turn;
            GBtn_TurnReportAndClear.Enabled = true;
            GBtn_TurnReportAndClear.Image = global::TALSAVEL.Cater.Properties.Resources.report_turn;
            GBtn_Commission.Enabled = true;
            GBtn_Commission.Image = global::TALSAVEL.Cater.Properties.Resources.report_commission;
            ImgBtn_Connection.Enabled = true;
            ImgBtn_Connection.Image = global::TALSAVEL.Cater.Properties.Resources.btn_up;
            ImgBtn_TaskUpdated.Enabled = true;
            ImgBtn_TaskUpdated.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn_taskupdate;
        }

        /// <summary>
        /// Turn report without clearing (type 1): prints only.
        /// </summary>
        private void GBtn_TurnReport_Click(object sender, EventArgs e)
        {
            TurnPeportFunction(1);
        }

        /// <summary>
        /// Turn report with clearing (type 2): after a successful print it also runs
        /// UploadDataFinish, which marks data uploaded and deletes old rows locally.
        /// </summary>
        private void GBtn_TurnReportAndClear_Click(object sender, EventArgs e)
        {
            TurnPeportFunction(2);
        }

        /// <summary>
        /// 获取时间状态类别
        /// </summary>
        /// <returns></returns>
        private string GetTimeState()
        {
            // Builds "name,start,end,type" from the picker date, the checked session radio and the
            // report-type radio. For example, 中市 as a period report gives "中市,<date>
            // <DaySTime>,<next date> <DaySTime>,0". If no session radio is checked, an empty
            // string is returned.
            string daySTime = dtpOrderTime.Value.ToString("yyyy-MM-dd") + " " + BaseManager.DaySTime;
            string dayETime = dtpOrderTime.Value.AddDays(+1).ToString("yyyy-MM-dd") + " " + BaseManager.DaySTime;
            // The report-type radio decides the last field: 时段报表 gives ",0" and any other choice
            // gives ",1".
            string TimeType = cRdo_WorkTime.Checked ? ",0" : ",1";
            string TimeState = string.Empty;

            foreach (var item in Pnl_WorkTime.Controls)
            {
                if (item is TalsavelRdo)
                {
                    TalsavelRdo mButton = (TalsavelRdo)item;
                    if (mButton.Checked)
                    {
                        // For a full-day report the name is always "全天", but a session radio still
                        // has to be checked for anything to be returned.
                        if (TimeType == ",0") TimeState = mButton.Text + "," + daySTime + "," + dayETime + TimeType;
                        else if (TimeType == ",1") TimeState = "全天," + daySTime + "," + dayETime + TimeType;
                        break;
                    }
                }
            }
            return TimeState;
        }

        /// <summary>
        /// Queues a print by inserting one PrinterJob row per printer listed in the cached
        /// printIDStr entry at printIndex, all in one Edit call. It returns false if the cache is
        /// missing or an exception occurs; an empty entry returns true and queues nothing.
        /// </summary>
        private bool PrintJob(int printIndex, int printType, string printRemark)
        {
            bool IsSuccess = true;
            string[] PrintIDStr = CacheHelper.GetCache<string[]>("printIDStr");

            if (PrintIDStr != null)
            {
                try
                {
                    if (!string.IsNullOrEmpty(PrintIDStr[printIndex]))
                    {
                        // The entry is a comma list ending in one extra character, which is
                        // dropped. For example, "3:x,5:y," becomes "3:x,5:y" and queues jobs for
                        // printers 3 and 5.
                        string printIDs = PrintIDStr[printIndex].Substring(0, PrintIDStr[printIndex].Length - 1);
                        string[] IndexArray = printIDs.Split(',');
                        string addSql = string.Empty;
                        // Quotes in the remark are doubled so the remark stays one SQL string
                        // literal.
                        string safeRemark = (printRemark ?? string.Empty).Replace("'", "''");
                        for (int r = 0; r < IndexArray.Length; r++)
                        {
                            // Only the number before ':' is used as Printer_id; Convert.ToInt32
                            // throws on anything else, and that is caught below.
                            int num = Convert.ToInt32(IndexArray[r].Split(':')[0]);
                            addSql += string.Format("insert into PrinterJob(Printer_id,PrintType,OrderID,OrderFoodIDs,AddNum,Remark) values ({0},{1},'{2}','{3}',{4},'{5}');", num, printType, "", "", 0, safeRemark);
                        }

                        if (!string.IsNullOrEmpty(addSql))
                        {
                            //开启事务并提交
                            pjb.Edit(new object[] { addSql });
                        }
                    }
                }
                catch (Exception PrintJob)
                {
                    IsSuccess = false;
                    LogErrorHelper.Add(PrintJob);
                }
            }
            else
            {
                // Without the cached printer list nothing is queued, and the caller logs a
                // failure.
                IsSuccess = false;
            }

            return IsSuccess;
        }

        /// <summary>
        /// 转更报表的功能
        /// </summary>
        private void TurnPeportFunction(int type)//1转更报表打印//2转更报表打印并清除数据
        {
            // Turn report, type 1 or 2. It runs the same session checks as the kind report, queues
            // print type 9 with the card-system shift result attached, and for period reports then
            // sends an alarm, backs up the config and deletes old logs. The buttons and the
            // control are disabled while this runs.
            string[] stateInfo = GetTimeState().Split(',');

            string now = dtpOrderTime.Value.ToString("yyyy-MM-dd");
            
            //如果不是全天打印，进行如下判断:1,如果想打印中市报表，下班时间是否超中市时间；2,想打印晚市报表，下班时间是否超晚市时间。
            if (stateInfo[3] == "0")
            {
                if (dtCurrentDate == now)
                {
                    if (stateInfo[0].Equals("中市"))
                    {
                        if (DateTime.Compare(dtCurrent, dtZS) < 0 && DateTime.Compare(dtCurrent, OrderDaySHour) > 0)
                        {
                            BaseManager.ControlInfo(GBtn_TurnReport, "未到中市打印报表时间(" + dtZS.ToLongTimeString() + ")！");
                            return;
                        }
                    }
                    if (stateInfo[0].Equals("晚市"))
                    {
                        if (DateTime.Compare(dtCurrent, dtWS) < 0 && DateTime.Compare(dtCurrent, OrderDaySHour) > 0)
                        {
                            BaseManager.ControlInfo(GBtn_TurnReport, "未到晚市打印报表时间(" + dtWS.ToLongTimeString() + ")！");
                            return;
                        }
                    }
                }

                if (stateInfo[0].Equals("夜市"))
                {
                    Orders owModel = new Orders();
                    owModel.OrderStr1 = stateInfo[1];
                    owModel.OrderStr2 = stateInfo[2];
                    IList<Orders> un_Orders = ordersBLL.GetAllItems(4, owModel);
                    if (un_Orders.Count > 0)
                    {
                        BaseManager.ControlInfo(GBtn_TurnReport, "您有账单未结账\n\r请处理后打印报表！");
                        return;
                    }
                }

                // The re-settled-order check is the same as in the other reports, written as one
                // expression.
                Orders os = new Orders() { OrderStr1 = stateInfo[1], OrderStr2 = stateInfo[2] };
                if (ordersBLL.GetAllItems(3, os).Count > 0)
                {
                    BaseManager.ControlInfo(GBtn_TurnReport, "您有重新结账账单未处理\n\r请处理后打印报表！");
                    return;
                }
            }

            GBtn_TurnReport.Enabled = false;
            GBtn_TurnReport.Image = global::TALSAVEL.Cater.Properties.Resources.report_turn_off;
            GBtn_TurnReportAndClear.Enabled = false;
            GBtn_TurnReportAndClear.Image = global::TALSAVEL.Cater.Properties.Resources.report_turn_off;
            GBtn_KindReport.Enabled = false;
            GBtn_KindReport.Image = global::TALSAVEL.Cater.Properties.Resources.report_kind_off;
            GBtn_Commission.Enabled = false;
            GBtn_Commission.Image = global::TALSAVEL.Cater.Properties.Resources.report_commission_off;

            ImgBtn_Connection.Enabled = false;
            ImgBtn_Connection.Image = global::TALSAVEL.Cater.Properties.Resources.btn_up_off;
            ImgBtn_TaskUpdated.Enabled = false;
            ImgBtn_TaskUpdated.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn_taskupdate_off;

            pbWaiting.Visible = true;
            pbWaiting.Parent.Enabled = false;

            // The remark is the state, then '$', then the PrintCardShift result code and response,
            // such as "中市,<start>,<end>,0$11". PrintCardShift may call the card endpoints and
            // insert CardShift rows before the job is queued.
            bool IsSuccess = PrintJob(0, 9, GetTimeState() + "$" + PrintCardShift(GetTimeState()));

            if (IsSuccess)
            {
                LogActionHelper.AddAction("转更报表打印", "", stateInfo[0], "", "成功");

                //该按钮会使用缓存中的数据，要在打印之前修改缓存中的数据
                //上传数据成功后更新界面留存数据
                if (type == 2) UploadDataFinish();

                // The follow-up steps run only after a successful period report; full-day reports
                // only print.
                if (stateInfo[3] == "0")
                {
                    //发送报警信息
                    SocketConnection(3);

                    //备份标准参数配置
                    string configBakPath = BaseManager.rootPath + @"Config\BaseConfig-bak.xml";
                    string configSrcPath = BaseManager.rootPath + @"Config\BaseConfig.xml";

                    // The old backup is deleted before copying, so each successful period report
                    // leaves exactly one current copy of BaseConfig.xml.
                    if (File.Exists(configBakPath)) File.Delete(configBakPath);
                    if (File.Exists(configSrcPath)) File.Copy(configSrcPath, configBakPath, true);

                    //清除action日志记录
                    DirectoryInfo dir = new DirectoryInfo(BaseManager.rootPath + "LogAction");
                    // Deletes log files older than 60 days, the same as in UploadDataFinish; this
                    // runs whether or not anything was uploaded.
                    if (dir.Exists)
                    {
                        FileInfo[] files = dir.GetFiles("*.csv");
                        foreach (FileInfo file in files)
                        {
                            DateTime dt = file.LastWriteTime;
                            if (dt.CompareTo(System.DateTime.Now.AddDays(-60)) < 0)
                            {
                                file.Delete();
                            }
                        }
                    }

                    //清除error日志记录
                    dir = new DirectoryInfo(BaseManager.rootPath + "LogError");
                    if (dir.Exists)
                    {
                        FileInfo[] files = dir.GetFiles("*.log");
                        foreach (FileInfo file in files)
                        {
                            DateTime dt = file.LastWriteTime;
                            if (dt.CompareTo(System.DateTime.Now.AddDays(-60)) < 0)
                            {
                                file.Delete();
                            }
                        }
                    }

                    //清除printaction日志记录
                    dir = new DirectoryInfo(BaseManager.rootPath + "LogPrintAction");
                    if (dir.Exists)
                    {
                        FileInfo[] files = dir.GetFiles("*.csv");
                        foreach (FileInfo file in files)
                        {
                            DateTime dt = file.LastWriteTime;
                            if (dt.CompareTo(System.DateTime.Now.AddDays(-60)) < 0)
                            {
                                file.Delete();
                            }
                        }
                    }

                    //清除printerror日志记录
                    dir = new DirectoryInfo(BaseManager.rootPath + "LogPrintError");
                    if (dir.Exists)
                    {
                        FileInfo[] files = dir.GetFiles("*.log");
                        foreach (FileInfo file in files)
                        {
                            DateTime dt = file.LastWriteTime;
                            if (dt.CompareTo(System.DateTime.Now.AddDays(-60)) < 0)
                            {
                                file.Delete();
                            }
                        }
                    }
                }
            }
            else
            {
                // A failed queue skips clearing, the alarm and the backup, and only logs the
                // failure.
                LogActionHelper.AddAction("转更报表打印", "", stateInfo[0], "", "失败");
            }

            // The buttons are enabled again on both paths, whatever their state was before.
            pbWaiting.Visible = false;
            pbWaiting.Parent.Enabled = true;

            GBtn_TurnReport.Enabled = true;
            GBtn_TurnReport.Image = global::TALSAVEL.Cater.Properties.Resources.report_turn;
            GBtn_TurnReportAndClear.Enabled = true;
            GBtn_TurnReportAndClear.Image = global::TALSAVEL.Cater.Properties.Resources.report_turn;
            GBtn_KindReport.Enabled = true;
            GBtn_KindReport.Image = global::TALSAVEL.Cater.Properties.Resources.report_kind;
            GBtn_Commission.Enabled = true;
            GBtn_Commission.Image = global::TALSAVEL.Cater.Properties.Resources.report_commission;

            ImgBtn_Connection.Enabled = true;
            ImgBtn_Connection.Image = global::TALSAVEL.Cater.Properties.Resources.btn_up;
            ImgBtn_TaskUpdated.Enabled = true;
            ImgBtn_TaskUpdated.NormalImage = global::TALSAVEL.Cater.Properties.Resources.btn_taskupdate;
        }

        /// <summary>
        /// 按扭点击事件
        /// </summary>
        private void GBtn_Commission_Click(object sender, EventArgs e)
        {
            // Commission report. It runs the same session checks, also requires commission staff
            // data, then queues print type 15. Unlike the other reports, it leaves the buttons and
            // the waiting image unchanged while queuing.
            string Info = GetTimeState();
            string[] stateInfo = Info.Split(',');

            string now = dtpOrderTime.Value.ToString("yyyy-MM-dd");

            //如果不是全天打印，进行如下判断:1,如果想打印中市报表，下班时间是否超中市时间；2,想打印晚市报表，下班时间是否超晚市时间。
            if (stateInfo[3] == "0")
            {
                if (dtCurrentDate == now)
                {
                    if (stateInfo[0].Equals("中市"))
                    {
                        if (DateTime.Compare(dtCurrent, dtZS) < 0 && DateTime.Compare(dtCurrent, OrderDaySHour) > 0)
                        {
                            BaseManager.ControlInfo(GBtn_Commission, "未到中市打印报表时间(" + dtZS.ToLongTimeString() + ")！");
                            return;
                        }
                    }
                    if (stateInfo[0].Equals("晚市"))
                    {
                        if (DateTime.Compare(dtCurrent, dtWS) < 0 && DateTime.Compare(dtCurrent, OrderDaySHour) > 0)
                        {
                            BaseManager.ControlInfo(GBtn_Commission, "未到晚市打印报表时间(" + dtWS.ToLongTimeString() + ")！");
                            return;
                        }
                    }
                }

                if (stateInfo[0].Equals("夜市"))
                {
                    Orders owModel = new Orders();
                    owModel.OrderStr1 = stateInfo[1];
                    owModel.OrderStr2 = stateInfo[2];
                    IList<Orders> un_Orders = ordersBLL.GetAllItems(4, owModel);
                    if (un_Orders.Count > 0)
                    {
                        BaseManager.ControlInfo(GBtn_Commission, "您有账单未结账\n\r请处理后打印报表！");
                        return;
                    }
                }

                //判断是否存在2号未处理
                Orders os = new Orders();
                os.OrderStr1 = stateInfo[1];
                os.OrderStr2 = stateInfo[2];
                IList<Orders> no_Orderss = ordersBLL.GetAllItems(3, os);

                if (no_Orderss.Count > 0)
                {
                    BaseManager.ControlInfo(GBtn_Commission, "您有重新结账账单未处理\n\r请处理后打印报表！");
                    return;
                }
            }

            //判断这个月是否创建提成人员信息//
            FoodFeel ff = new FoodFeel();
            // At least one FoodFeel row must match FeelNO "8__" through query type 2; with none,
            // the print is refused.
            ff.FeelNO = "8__";
            IList<FoodFeel> FeelList = foodFeelBLL.GetAllItems(2, ff);
            if (FeelList.Count < 1)
            {
                BaseManager.ControlInfo(GBtn_Commission, "未创建提成人员信息\n\r请创建后打印报表！");
                return;
            }

            bool IsSuccess = PrintJob(0, 15, Info);

            if (IsSuccess)
            {
                // The log entry is labelled with the selected report-type text, although that
                // choice is not part of this print.
                LogActionHelper.AddAction(cbo_RptType.Text + "-提成报表打印成功", "", stateInfo[0], "", "成功");
            }
            else
            {
                LogActionHelper.AddAction(cbo_RptType.Text + "-提成报表打印失败", "", stateInfo[0], "", "失败");
            }
        }

        #endregion

        #region 标准接口相关
        /// <summary>
        /// 调用标准接口，获取交班打印数据
        /// </summary>
        /// <returns></returns>
        private string PrintCardShift(String TimeState)
        {
            // Talks to the card system for a turn report and returns a code for the print remark.
            // "00" or "01" (0 followed by IsNetwork) means no usable 'YK' card row. "10" means
            // offline or a failed call, "11" means no shift serials to reprint, and "12" followed
            // by the endpoint's response means success.
            DataTable dt = cardBLL.GetAllItems(new object[] { "0" });
            DataRow[] drArray = dt.Select("Card_id = 'YK'");
            if (drArray.Length > 0)
            {
                // The 'YK' row must have ShopId, PosId and Url; otherwise the card step is skipped
                // with the "0" + IsNetwork code.
                if (drArray[0]["ShopId"].ToString() == "" || drArray[0]["PosId"].ToString() == "") { return "0" + IsNetwork; }
                if (drArray[0]["Url"].ToString() == "") { return "0" + IsNetwork; }

                if (IsNetwork=="1")
                {
                    string Url = drArray[0]["Url"].ToString();
                    string shopId = drArray[0]["ShopId"].ToString();
                    string posId = drArray[0]["PosId"].ToString();
                    string param = string.Empty;
                    string resultStr = string.Empty;
                    DataTable resultDT = new DataTable();

                    try
                    {
                        // The baseData reply is cached in BaseManager.htCardBaseData and fetched
                        // only while it has no businessId. The later calls read businessShortName
                        // and businessId from it.
                        if (BaseManager.htCardBaseData["businessId"] == null)
                        {
                            param = "storeId=" + shopId + "&posId=" + posId;
                            resultStr = BaseManager.PostRequest(Url + "baseData", param, 30000, Encoding.UTF8, Encoding.UTF8);
                            BaseManager.htCardBaseData = JsonConvert.DeserializeObject(resultStr, typeof(Hashtable)) as Hashtable;
                        }

                        // The session's IsReportPrint flag decides between taking a new shift and
                        // reprinting stored ones. 中市, 晚市 and 夜市 map to modes 1, 2 and 3 and flags
                        // 0, 1 and 2; another name leaves the flag at "0" and the mode at 0.
                        string[] strSplit = TimeState.Split(',');
                        string SysConfigInfo = XmlHelper.GetXmlValue("IsReportPrint");
                        string[] sysConfigSplit = SysConfigInfo.Split(',');
                        string mark = "0";
                        int nMode = 0;
                        if (strSplit[3] == "0")
                        {
                            switch (strSplit[0])
                            {
                                case "中市": mark = sysConfigSplit[0]; nMode = 1; break;
                                case "晚市": mark = sysConfigSplit[1]; nMode = 2; break;
                                case "夜市": mark = sysConfigSplit[2]; nMode = 3; break;
                            }

                            //从未打印
                            if (mark == "0")
                            {
                                //调接班接口
                                param = "storeId=" + shopId + "&posId=" + posId + "&businessShortName=" + BaseManager.htCardBaseData["businessShortName"].ToString().Trim() + "&userName=cateradmin";
                                // First print of a session: the shift endpoint is called. A reply
                                // with otransSerial counts as success; anything else returns "10".
                                resultStr = BaseManager.PostRequest(Url + "shift", param, 30000, Encoding.UTF8, Encoding.UTF8);
                                Hashtable shiftStr = JsonConvert.DeserializeObject(resultStr, typeof(Hashtable)) as Hashtable;
                                //判断接班成功
                                if (shiftStr["otransSerial"] != null)
                                {
                                    //保存value状态,接班ot号,接班时间,是否上传      
                                    cardshiftBLL.Edit(new object[] { "insert into CardShift(OtransSerial,CreateTime,BelongShift,StationID,IsUpload,CardShiftStr1,CardShiftStr2,CardShiftInt1,CardShiftInt2) " +
                                        "values ('" + shiftStr["otransSerial"].ToString().Replace("'", "''") + "','" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'," + nMode + ",'" + BaseManager.StationID + "',0,'','',0,0);" });

                                    //调用Card接口，不管成功与否，全局变量要重新赋值
                                    param = "businessId=" + BaseManager.htCardBaseData["businessId"].ToString().Trim()
                                       + "&storeId=" + BaseManager.ShopId + "&posId=" + BaseManager.PosId + "&userName=cateradmin";
                                    // A fresh login on the card main endpoint follows every
                                    // successful shift. Its reply is not checked.
                                    string resultStr_CardMain = BaseManager.PostRequest(BaseManager.CardMainUrl + "imitateLogin", param, 30000, Encoding.UTF8, Encoding.UTF8);

                                    // Clearing the card form's instance makes the next use build a
                                    // new one.
                                    FrmCard.Instance = null;

                                    //接班成功，进行打印//
                                    return "12" + resultStr;
                                }
                                else
                                {
                                    //接班失败，这里是说通讯失败
                                    return "10";
                                }
                            }

                            //接完班再调查营业状态信息//
                            if (nMode == 3)
                            {
                                // For 夜市, once the session has been printed before, another shift
                                // is taken before the reprint. Its serial is stored too, so the
                                // reprint below includes it.
                                param = "storeId=" + shopId + "&posId=" + posId + "&businessShortName=" + BaseManager.htCardBaseData["businessShortName"].ToString().Trim() + "&userName=cateradmin";
                                resultStr = BaseManager.PostRequest(Url + "shift", param, 30000, Encoding.UTF8, Encoding.UTF8);
                                Hashtable shiftStr = JsonConvert.DeserializeObject(resultStr, typeof(Hashtable)) as Hashtable;

                                //判断接班成功
                                if (shiftStr["otransSerial"] != null)
                                {
                                    //保存value状态,接班ot号,接班时间,是否上传      
                                    cardshiftBLL.Edit(new object[] { "insert into CardShift(OtransSerial,CreateTime,BelongShift,StationID,IsUpload,CardShiftStr1,CardShiftStr2,CardShiftInt1,CardShiftInt2) " +
                                        "values ('" + shiftStr["otransSerial"].ToString().Replace("'", "''") + "','" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'," + nMode + ",'" + BaseManager.StationID + "',0,'','',0,0);" });

                                    //调用Card接口，不管成功与否，全局变量要重新赋值
                                    param = "businessId=" + BaseManager.htCardBaseData["businessId"].ToString().Trim()
                                       + "&storeId=" + BaseManager.ShopId + "&posId=" + BaseManager.PosId + "&userName=cateradmin";
                                    string resultStr_CardMain = BaseManager.PostRequest(BaseManager.CardMainUrl + "imitateLogin", param, 30000, Encoding.UTF8, Encoding.UTF8);

                                    FrmCard.Instance = null;
                                }
                            }
                            
                            //打印接班组数据
                            resultDT = cardshiftBLL.GetAllItems(new object[] { "0", strSplit[1], strSplit[2], nMode });
                            // Every stored serial for the range and mode is sent as a repeated id
                            // parameter, for example "&id=A&id=B" for two rows.
                            param = "storeId=" + shopId + "&posId=" + posId + "&userName=cateradmin&businessShortName=" + BaseManager.htCardBaseData["businessShortName"].ToString().Trim();
                            if (resultDT.Rows.Count > 0)
                            {
                                for (int m = 0; m < resultDT.Rows.Count; m++)
                                {
                                    param += "&id=" + resultDT.Rows[m]["OtransSerial"].ToString();
                                }
                                resultStr = BaseManager.PostRequest(Url + "cashRePrintShift", param, 30000, Encoding.UTF8, Encoding.UTF8);
                                return "12" + resultStr;
                            }

                            return "11";
                        }

                        //全天
                        resultDT = cardshiftBLL.GetAllItems(new object[] { "0", strSplit[1], strSplit[2], "1,2,3" });
                        // A full-day report reprints every stored serial of modes 1, 2 and 3 in
                        // the range and never takes a new shift.
                        param = "storeId=" + shopId + "&posId=" + posId + "&userName=cateradmin&businessShortName=" + BaseManager.htCardBaseData["businessShortName"].ToString().Trim();
                        if (resultDT.Rows.Count > 0)
                        {
                            for (int m = 0; m < resultDT.Rows.Count; m++)
                            {
                                param += "&id=" + resultDT.Rows[m]["OtransSerial"].ToString();
                            }
                            resultStr = BaseManager.PostRequest(Url + "cashRePrintShift", param, 30000, Encoding.UTF8, Encoding.UTF8);
                            return "12" + resultStr;
                        }

                        return "11";
                    }
                    catch (Exception ex)
                    {
                        // Any failure, including a malformed JSON reply, is logged, shown in a
                        // message box on the calling thread and reported as "10", so the turn
                        // report still prints.
                        LogErrorHelper.Add(ex);
                        MessageBox.Show(ex.Message);

                        return "10";
                    }
                }
                else
                {
                    // Online status comes from the load-time check; offline returns "10" without
                    // calling the endpoint.
                    return "10";
                }
            }
            else
            {
                return "0" + IsNetwork;
            }
        }
        #endregion

        #region 商城相关
        /// <summary>
        /// 调用NBKD商城接口
        /// </summary>
        /// <returns></returns>
        private void CallDailySalesSummary()
        {
            // Posts the daily sales summary to the mall web service as one sale. It has one item
            // line and one cash tender, all built from the first summary row. On a "0" response
            // code the paid-off orders are flagged as sent; any other code is shown and logged.
            // Exceptions are only logged, so the label then keeps its "uploading" text.
            OrderPayWayBLL opBll = new OrderPayWayBLL();
            DataTable dtShowSummary = opBll.GetAllItems(new object[] { "1" });

            try
            {
                if (dtShowSummary != null)
                {
                    // Nothing is posted unless the first row's netqty text differs from "0". An
                    // empty table gives the same "nothing to upload" message as a null one.
                    if (dtShowSummary.Rows.Count > 0 && dtShowSummary.Rows[0]["netqty"].ToString() != "0")
                    {
                        //webservices代理类实例化//
                        salesSoapClient proxyRENVOLIO = new salesSoapClient();

                        //webservices入参对象实例化//
                        postsalescreaterequest Request = new postsalescreaterequest();

                        //webservices出参对象实例化//
                        postsalescreateresponse Response = new postsalescreateresponse();

                        // The header values come from the upload config file; none are built here.
                        requestheader reqheader = new requestheader();
                        /********固定的会员号********/
                        reqheader.licensekey = XmlUploadHelper.GetXmlValue("NBKDlicensekey");

                        /********固定的请求用户********/
                        reqheader.username = XmlUploadHelper.GetXmlValue("NBKDusername");

                        /********固定的请求密码********/
                        reqheader.password = XmlUploadHelper.GetXmlValue("NBKDpassword");

                        /********固定的请求方法名********/
                        reqheader.messagetype = XmlUploadHelper.GetXmlValue("NBKDmessagetype");

                        /********固定的请求编号,可以是随机数********/
                        reqheader.messageid = XmlUploadHelper.GetXmlValue("NBKDmessageid");

                        /********固定的请求版本号********/
                        reqheader.version = XmlUploadHelper.GetXmlValue("NBKDversion");

                        saleshdr RENVOLIOSales = new saleshdr();
                        RENVOLIOSales.txdate_yyyymmdd = System.DateTime.Now.ToString("yyyyMMdd");
                        RENVOLIOSales.txtime_hhmmss = System.DateTime.Now.ToString("HHmmss");
                        RENVOLIOSales.mallid = XmlUploadHelper.GetXmlValue("NBKDmallid");
                        RENVOLIOSales.storecode = XmlUploadHelper.GetXmlValue("NBKDstorecode");
                        RENVOLIOSales.tillid = "01";
                        RENVOLIOSales.salestype = "SA";
                        // The document number is the time to the minute, for example "yyMMddHHmm"
                        // for the moment of the post, so two posts within the same minute share a
                        // number.
                        RENVOLIOSales.txdocno = System.DateTime.Now.ToString("yyMMddHHmm");
                        /********柜台代码********/
                        RENVOLIOSales.mallitemcode = XmlUploadHelper.GetXmlValue("NBKDmallitemcode");
                        RENVOLIOSales.cashier = "0001";
                        // The summary row's netamount is used both as the net amount and as the
                        // paid amount; sellingamount is used only for the selling total.
                        RENVOLIOSales.netqty = Convert.ToDecimal(dtShowSummary.Rows[0]["netqty"].ToString());
                        RENVOLIOSales.sellingamount = Convert.ToDecimal(dtShowSummary.Rows[0]["sellingamount"].ToString());
                        RENVOLIOSales.netamount = Convert.ToDecimal(dtShowSummary.Rows[0]["netamount"].ToString());
                        RENVOLIOSales.paidamount = Convert.ToDecimal(dtShowSummary.Rows[0]["netamount"].ToString());
                        RENVOLIOSales.issueby = BaseManager.UserName;
                        RENVOLIOSales.issuedate_yyyymmdd = System.DateTime.Now.ToString("yyyyMMdd");
                        RENVOLIOSales.issuetime_hhmmss = System.DateTime.Now.ToString("HHmmss");

                        // Exactly one item line and one tender line are sent, both with line
                        // number 1, and the item codes all use NBKDmallitemcode.
                        ArrayOfSalesitem NBKDitemArray = new ArrayOfSalesitem();
                        ArrayOfSalestender RENVOLIOTenderArray = new ArrayOfSalestender();
                        salesitem NBKDitem = new salesitem();
                        NBKDitem.iscounteritemcode = "1";
                        NBKDitem.lineno = 1;

                        NBKDitem.storecode = XmlUploadHelper.GetXmlValue("NBKDstorecode");
                        NBKDitem.mallitemcode = XmlUploadHelper.GetXmlValue("NBKDmallitemcode");

                        /********柜台代码********/
                        NBKDitem.counteritemcode = XmlUploadHelper.GetXmlValue("NBKDmallitemcode");  //柜台代码
                        NBKDitem.itemcode = XmlUploadHelper.GetXmlValue("NBKDmallitemcode");   //企业的货品编码
                        NBKDitem.plucode = XmlUploadHelper.GetXmlValue("NBKDmallitemcode");    //条码

                        NBKDitem.qty = Convert.ToDecimal(dtShowSummary.Rows[0]["netqty"].ToString());         //数量
                        NBKDitem.netamount = Convert.ToDecimal(dtShowSummary.Rows[0]["netamount"].ToString());    //金额
                        // The tender is always "CH", with the pay and base amounts both equal to
                        // netamount.
                        salestender NBKDtender = new salestender();
                        NBKDtender.lineno = 1;
                        NBKDtender.tendercode = "CH";
                        NBKDtender.payamount = Convert.ToDecimal(dtShowSummary.Rows[0]["netamount"].ToString());
                        NBKDtender.baseamount = NBKDtender.payamount;
                        salesdelivery NBKDsalesdelivery = new salesdelivery();

                        NBKDitemArray.Add(NBKDitem);
                        RENVOLIOTenderArray.Add(NBKDtender);

                        Request.header = reqheader;
                        Request.salestotal = RENVOLIOSales;
                        Request.salesitems = NBKDitemArray;
                        Request.salestenders = RENVOLIOTenderArray;
                        Request.salesdlvy = NBKDsalesdelivery;

                        Response = proxyRENVOLIO.postsalescreate(Request);

                        // Response code "0" means accepted. Orders that are paid off with
                        // OrderInt2 = 0 are then set to 1, and success shows only if that update
                        // returns "ok".
                        if (Response.header.responsecode.ToString() == "0")
                        {
                            //上传成功，留存数据改删除状态
                            if (ordersBLL.Edit(new object[] { "update Orders set OrderInt2=1 where OrderInt2=0 and IsPayOff=1" }).Equals("ok"))
                            {
                                lblThirdUploadInfo.Text = "数据上传至商城完毕！";
                                LogActionHelper.AddAction("数据上传至商城", "", "", "", "成功");
                            }
                        }
                        else
                        {
                            // A rejection shows the service's message with its code, for example
                            // "<message>(3)", and logs the same text.
                            lblThirdUploadInfo.Text = Response.header.responsemessage + "(" + Response.header.responsecode.ToString() + ")";
                            LogActionHelper.AddAction("数据上传至商城", "", "", "", "失败：" + lblThirdUploadInfo.Text);
                        }
                    }
                    else
                    {
                        lblThirdUploadInfo.Text = "暂无需要上传的数据至商城！";
                    }
                }
                else
                {
                    lblThirdUploadInfo.Text = "暂无需要上传的数据至商城！";
                }
            }
            catch (Exception ex)
            {
                LogErrorHelper.Add(ex);
            }
            finally
            {
                // The summary table is disposed after both the success and the failure paths.
                if (dtShowSummary != null) dtShowSummary.Dispose();
            }
        }
        #endregion
    }
}
