/*
 * Monitors the printers and base stations of one computer and shows their state as buttons on
 * Pnl_SysBtn. On load it builds a comma-wrapped list of food kind names, reads the base station
 * rows, probes each station's serial port, lays out one button per station and starts the station
 * helper with this window as its message target. The first time tree node 0 is selected, it
 * creates one PrintHelper per printer row and starts a background loop. Every 1.2 seconds that
 * loop checks printer status every sixth pass, runs print jobs, and refreshes the message list for
 * whichever node was selected last. Station data arrives as window message 1280 and is handled in
 * DefWndProc; PhList and CgbList are matched by position, and the loop and the UI share
 * isOkPrintIds, readThreadNode and both message lists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using ControlTALSAVEL;
using System.Threading;
using TALSAVEL.Service.BaseClass;
using TALSAVEL.Service.PrintClass;
using TALSAVEL.Service.StationClass;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;
namespace TALSAVEL.Service
{
    public partial class FrmMain : TalsavelFrm
    {
        #region 构造
        public FrmMain()
        {
            InitializeComponent();
        }
        #endregion

        #region 打印机
        #region 变量声明
        /// <summary>
        /// Printer rows for this computer, reloaded on every BindPrint call.
        /// </summary>
        private DataTable dtPrint = null;
        /// <summary>
        /// One button per printer row, in row order; cleared and rebuilt on every BindPrint, and
        /// PrintState reads it at the same index as PhList.
        /// </summary>
        private List<TalsavelGlassBtn> CgbList = new List<TalsavelGlassBtn>();
        /// <summary>
        /// One helper per printer row, filled only on the first BindPrint while flag is true; an
        /// entry is null when PortType matched no case.
        /// </summary>
        private List<PrintHelper> PhList = new List<PrintHelper>();
        /// <summary>
        /// Printer warnings appended by PrintState; PrintMsg trims this list to its last 10
        /// entries.
        /// </summary>
        private List<string> MsgList = new List<string>();
        /// <summary>
        /// True until the printer node is first selected; it gates helper creation and the thread
        /// start so both happen once.
        /// </summary>
        private bool flag = true;//判断打印机对象是否建立
        private TalsavelGlassBtn printBtn = null;
        /// <summary>
        /// Comma-terminated IDs of the printers found usable in the last status round, for example
        /// "3,5,", passed to PrintJobHelper.PrintJob.
        /// </summary>
        private string isOkPrintIds = string.Empty;
        /// <summary>
        /// The pair last posted to the sale window; a new post is made only when either half
        /// changes.
        /// </summary>
        private uint printOldStatew = 0;//上次不做处理内容
        private uint printOldStatel = 0;//上次不做处理内容
        #endregion       

        #region 打开窗体
        /// <summary>
        /// Centers the form, loads its title, builds the sold-out food kind string and creates the
        /// station buttons and helper.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Centers on the primary working area: a 1920-pixel-wide area and an 800-pixel-wide
            // form give Left = 560.
            this.Left = (Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2;
            this.Top = (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2;
            this.Text = XmlHelper.GetXmlValue("FrmServiceName");
            this.BackgroundImage = Properties.Resources.bg;
            this.Icon = Properties.Resources .service;

            //获取已下载沽清的菜品类别
            TALSAVEL.Cater.Model.FoodKind fmodel = new TALSAVEL.Cater.Model.FoodKind();
            fmodel.IsRevoked = 1;
            fmodel.CanChgQty = 1;
            // Reads the food kinds matching both flags set on fmodel.
            IList<TALSAVEL.Cater.Model.FoodKind> foodKindLList = new TALSAVEL.Cater.BLL.FoodKindBLL().GetAllItems(3, fmodel);
            if (foodKindLList.Count > 0)
            {
                // Each name gets a leading comma and a single trailing comma is added after the
                // loop, so kinds A and B give ",A,B,"; every name sits between two commas.
                string KindNames = "";
                for (int i = 0; i < foodKindLList.Count; i++)
                {
                    fmodel = foodKindLList[i];
                    KindNames += "," + fmodel.KindName;
                }
                BaseManager.KCKZFoodKind = KindNames + ",";
            }
            else
            {
                // Keeps the same comma-wrapped shape when no kinds are found; PrintState sends
                // this string to the tablets.
                BaseManager.KCKZFoodKind = ",无,";
            }

            #region 基站建立

            #region 基站至少包含一个对象
            try
            {
                CheckForIllegalCrossThreadCalls = false;
                // All base station rows; their order fixes button order and station number.
                dtHost = new WifiHostBLL().GetAllItems(null);
                if (dtHost.Rows.Count > 0)
                {
                    //选择基站类型
                    switch (Convert.ToInt32(dtHost.Rows[0]["HostType"].ToString()))
                    {
                        // Only the first row's HostType picks the helper for every station; any
                        // other value leaves stationHelper null, so no station is created.
                        case 0:
                            stationHelper = new TALSAVEL.Service.StationClass.PXHelper();
                            break;
                        case 1:
                            stationHelper = new TALSAVEL.Service.StationClass.CYHelper();
                            break;
                    }                   

                    // Each button advances x by 164 (width 156 plus a gap of 8).
                    Int32 xLocation = 6;
                    CgbHostList.Clear();
                    for (int i = 0; i < dtHost.Rows.Count; i++)
                    {
                        DataRow drHost = dtHost.Rows[i];
                        TalsavelGlassBtn hostBtn = new TalsavelGlassBtn();
                        //串口检测
                        try
                        {
                            // Opening and closing the port only tests that it can be opened;
                            // success marks the button with wifi_on and Tag "true", and any
                            // exception marks it wifi_off and Tag "false", which the download
                            // handlers check.
                            SerialPort sp = new SerialPort();
                            sp.PortName = drHost["Port"].ToString();
                            sp.Open();
                            sp.Close();
                            sp.Dispose();
                            hostBtn.Image = Properties.Resources.wifi_on;
                            hostBtn.Tag = "true";
                        }
                        catch
                        {
                            hostBtn.Image = Properties.Resources.wifi_off;
                            hostBtn.Tag = "false";
                        }
                        
                        // The 1-based suffix is parsed back as the station ID by the download
                        // handlers, so "Cgb_Host_3" becomes station 3.
                        hostBtn.Name = "Cgb_Host_" + (i + 1);
                        hostBtn.Text = drHost["HostName"].ToString();
                        hostBtn.BackColor = Color.Transparent;
                        hostBtn.Font = new Font("微软雅黑", 18, FontStyle.Bold, GraphicsUnit.Point, 134);
                        hostBtn.SizeMode = PictureBoxSizeMode.StretchImage;
                        hostBtn.Size = new Size(156, 68);
                        // Records the pressed button so the context menu handlers know which
                        // station they act on.
                        hostBtn.MouseDown += new MouseEventHandler(Btn_Host_MouseDown);
                        switch (Convert.ToInt32(dtHost.Rows[0]["HostType"].ToString()))
                        {
                            case 0:
                                break;
                            case 1:
                                // Only type 1 stations get the download menu; type 0 buttons have
                                // none.
                                hostBtn.ContextMenuStrip = Cms_Station;
                                break;
                        }

                        // Buttons 0 to 2 go on the top row at x 6, 170 and 334, y 16; from the
                        // fourth button x restarts at 6 on a second row at y = 68 + 22 = 90, and
                        // later buttons keep extending that row.
                        if (i>2)
                        {
                            if (i == 3) xLocation = 6;
                            hostBtn.Location = new Point(xLocation, hostBtn.Height + 22);
                        }
                        else
                        {
                            hostBtn.Location = new Point(xLocation, 16);
                        }
                        

                        //控件X坐标
                        xLocation = xLocation + hostBtn.Width + 8;
                        CgbHostList.Add(hostBtn);
                    }
                    if (stationHelper != null)//创建基站
                    {
                        // StationCreate gets the whole table; FindStation is given this window's
                        // handle so station messages reach DefWndProc.
                        stationHelper.StationCreate(dtHost);
                        stationHelper.FindStation(this.Handle);//指定信息接收者
                    }
                }
            }
            catch (Exception r)
            {
                // A failure is logged, and the buttons built before it stay in CgbHostList.
                LogPrintErrorHelper.Add(r);
            }
            #endregion
            #endregion

        }
        #endregion

        #region 关闭窗体
        /// <summary>
        /// Asks for confirmation; on OK it closes the station and printer links, ends the read loop
        /// and logs exit, otherwise it cancels the close.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.TopMost = false;
            DialogResult myResult = TalsavelMsgBox.Show(null, "您确定要关闭？", "提示信息", TalsavelMsgBoxIcon.Question, TalsavelMsgBoxButtons.OKCancel);
            if (myResult == DialogResult.OK)
            {
                //基站断开
                if (stationHelper!=null)
                {
                    if (stationHelper!=null)
                    {
                        stationHelper.CloseStation();
                    }
                }

                //打印机断开
                for (int i = 0; i < PhList.Count; i++)
                {
                    // Closes every helper's link, in list order.
                    PhList[i].CloceLink();
                }
                // Ends the Read loop at its next check of statusSwitch.
                statusSwitch = false;

                //关闭线程
                if (readThread != null)
                {
                    // The masked value is zero only when the thread is neither Unstarted nor
                    // Stopped, that is, while it is running or sleeping.
                    if ((readThread.ThreadState & (System.Threading.ThreadState.Unstarted | System.Threading.ThreadState.Stopped)) == 0)
                    {
                        readThread.Abort();
                    }
                }

                #region 日志

                LogPrintErrorHelper.Exit();
                #endregion
            }
            else
            {
                // Cancelling keeps the form and the background loop alive.
                e.Cancel = true;
            }
        }
        #endregion

        #region 绑定打印机内容
        /// <summary>
        /// Reloads printer rows, rebuilds one button per row in the panel, and on the first call
        /// also creates the printer helpers.
        /// </summary>
        private void BindPrint()
        {
            // Only printers assigned to the ComputerID from the XML settings are loaded.
            dtPrint = new PrinterBLL().GetAllItems(XmlHelper.GetXmlValue("ComputerID"));
            Pnl_SysBtn.Controls.Clear();
            CgbList.Clear();
            Int32 xLocation = 6;
            Int32 yLocation = 6;
            // The 546x125 panel shows two rows of three 50-pixel buttons (y 6 and 62); a third row
            // at y 118 would not fit, so more than six rows need scrolling.
            if (dtPrint.Rows.Count>6)
            {
                Pnl_SysBtn.AutoScroll = true;
            }
            for (int i = 0; i < dtPrint.Rows.Count; i++)
            {
                TalsavelGlassBtn cgb = new TalsavelGlassBtn();
                DataRow dr = dtPrint.Rows[i];
                cgb.Name = "Cgb_Print" + i;
                cgb.Text = dr["PrinterName"].ToString();
                cgb.Tag = dr["Printer_id"].ToString();//打印机ID
                cgb.BackColor = Color.Transparent;
                cgb.Font = new Font("微软雅黑", 18, FontStyle.Bold, GraphicsUnit.Point, 134);
                cgb.SizeMode = PictureBoxSizeMode.StretchImage;
                cgb.Size = new Size(156, 50);
                cgb.ContextMenuStrip = Cms_Printer;
                cgb.MouseDown += new MouseEventHandler(Btn_Printer_MouseDown);
                // Wraps when the button would pass the panel edge: the fourth button at x 498
                // gives 498 + 156 = 654 >= 546, so it moves to x 6, y 62.
                if (xLocation + cgb.Width >= Pnl_SysBtn.Width)
                {
                    xLocation = 6;
                    //控件X坐标
                    yLocation += cgb.Height + 6;
                }
                                
                cgb.Location = new Point(xLocation, yLocation);

                //控件X坐标
                xLocation = xLocation + cgb.Width + 8;

                //建立一个打印机对象
                if (flag)
                {
                    PrintHelper pHelp = null;
                    #region 创PrintHelper对象
                    try
                    {
                        // PortType 0 is LPT, 1 COM, 2 network and 3 USB; the network case takes
                        // its link from IPaddr and does not call OpenLink here.
                        switch (Convert.ToInt32(dr["PortType"]))
                        {
                            case 0://并口USB                               
                                pHelp = new LPTHelper();
                                pHelp.PrintID = Convert.ToInt32(dr["Printer_id"]);
                                pHelp.PrinterModel = Convert.ToInt32(dr["PrinterInt1"]);
                                pHelp.PrinterLink = dr["Port"].ToString();
                                pHelp.baud = dr["BaudRate"].ToString();
                                pHelp.PrinterType = "LPT";
                                pHelp.OpenLink(dr["Port"].ToString(), dr["BaudRate"].ToString());
                                break;
                            case 1://串口USB                               
                                pHelp = new COMHelper();
                                pHelp.PrintID = Convert.ToInt32(dr["Printer_id"]);
                                pHelp.PrinterModel = Convert.ToInt32(dr["PrinterInt1"]);
                                pHelp.PrinterLink = dr["Port"].ToString();
                                pHelp.baud = dr["BaudRate"].ToString();
                                pHelp.PrinterType = "COM";
                                pHelp.OpenLink(dr["Port"].ToString(), dr["BaudRate"].ToString());
                                break;
                            case 2://网口                               
                                pHelp = new NETHelper();
                                pHelp.PrintID = Convert.ToInt32(dr["Printer_id"]);
                                pHelp.PrinterModel = Convert.ToInt32(dr["PrinterInt1"]);
                                pHelp.PrinterLink = dr["IPaddr"].ToString();
                                pHelp.baud =dr["BaudRate"].ToString();
                                pHelp.PrinterType = "NET";                                
                                break;
                            case 3://隐藏USB                               
                                pHelp = new USBHelper();
                                pHelp.PrintID = Convert.ToInt32(dr["Printer_id"]);
                                pHelp.PrinterModel = Convert.ToInt32(dr["PrinterInt1"]);
                                pHelp.PrinterLink = dr["Port"].ToString();
                                pHelp.baud = dr["BaudRate"].ToString();
                                pHelp.PrinterType = "USB";
                                pHelp.OpenLink(dr["Port"].ToString(), dr["BaudRate"].ToString());                                
                                break;
                        }
                    }
                    catch (Exception er)
                    {
                        // The error is shown and logged, and pHelp is still added below so PhList
                        // stays in step with CgbList.
                        MessageBox.Show(er.Message);
                        LogPrintErrorHelper.Add(er);
                    }
                    #endregion
                    PhList.Add(pHelp);
                }
                CgbList.Add(cgb);
                Pnl_SysBtn.Controls.Add(cgb);
            }
        }
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Passes a PrintTest job with empty text and zero values to
            // PrintJobHelper.SetPrintJob.
            PrintJobHelper.SetPrintJob("", EnumHelper.PrintType.PrintTest, "", 0, "");
        }
        #endregion

        #region 读线程方法
        /// <summary>
        /// Starts at 6 so the first PrintState call runs the full status round; after that it runs
        /// every sixth call, about every 7.2 seconds with the 1200 ms sleep.
        /// </summary>
        private int whileTime = 6;//计数6次一次动作
        /// <summary>
        /// On a full round, queries each printer, updates its button image and warnings, caches
        /// usable printer lists, and sends a packed state to the sale window and tablets.
        /// </summary>
        private void PrintState()
        {
            if (whileTime == 6)
            {
                // Cleared so only printers found usable in this round are listed.
                isOkPrintIds = string.Empty;
                #region 查询状态
                // One digit per non-null helper in PhList order: 1 ready, 2 paper running low but
                // usable, 0 error.
                string rStr = string.Empty;
                string batBarId = string.Empty;
                string batMainId = string.Empty;
                for (int i = 0; i < PhList.Count; i++)
                {
                    PrintHelper pHelp = PhList[i];
                    if (pHelp != null)
                    {
                        Printer printModel = new Printer();
                        printModel.Printer_id = pHelp.PrintID;
                        // Reloads the printer record on every round for its name and IsBarPrinter
                        // flag.
                        printModel = new PrinterBLL().GetSingleItem(printModel);
                        string printMainId = string.Empty;
                        // An empty result means the printer reported no error.
                        string erStr = pHelp.POS_QueryStatus(pHelp);//打印机查询状态                        
                        if (string.IsNullOrEmpty(erStr))
                        {
                            CgbList[i].Image = Properties.Resources.printer_on;
                            rStr += "1";                            
                            isOkPrintIds += pHelp.PrintID+",";
                            printMainId = printModel.Printer_id + ":true:" + printModel.PrinterName + ",";
                        }
                        else
                        {
                            // Paper running low still counts as usable, so that printer keeps
                            // getting jobs.
                            if (erStr.Contains("纸即将用完"))
                            {
                                CgbList[i].Image = Properties.Resources.printer_on;
                                rStr += "2";
                      
                                isOkPrintIds += pHelp.PrintID + ",";
                                MsgList.Add(CgbList[i].Text + ":" + erStr);
                                printMainId = printModel.Printer_id + ":true:" + printModel.PrinterName + ",";
                            }
                            else
                            {
                                CgbList[i].Image = Properties.Resources.printer_off;
                                rStr += "0";
                                MsgList.Add(CgbList[i].Text + ":" + erStr);
                                printMainId = printModel.Printer_id + ":false:" + printModel.PrinterName + ",";
                            }                          
                        }  
      
                        // Entries look like "id:true:name,"; IsBarPrinter 0 goes to the main list,
                        // any other value to the bar list.
                        if (Convert.ToInt32(printModel.IsBarPrinter)==0)
                        {
                            batMainId += printMainId;
                        }
                        else
                        {
                            batBarId += printMainId;
                        }
                    }                    
                }
                // Cached under printStateIDStr as {bar list, main list}.
                CacheHelper.Add("printStateIDStr", new string[] { batBarId, batMainId });
                #endregion
                #region 传送状态给POS
                // Splits the digits into two numbers, each prefixed with "5" so leading zeros
                // survive: "1101" gives w = 51101 and l = 5; ten printers "1111111110" give w =
                // 511111111 and l = 510.
                uint printStatew = Convert.ToUInt32("5" + rStr.Substring(0, rStr.Length > 8 ? 8 : rStr.Length));
                uint printStatel = Convert.ToUInt32("5" + (rStr.Length > 8 ? rStr.Substring(8) : ""));
                // Looks up the sale window by its title BaseManager.FrmSaleName.
                int sysHwnd = (int)StationHelper.FindWindow(null, BaseManager.FrmSaleName);
                if (sysHwnd > 0)
                {
                    if (printStatew != printOldStatew || printStatel != printOldStatel)
                    {
                        // Posts message 2001 with both halves, then remembers them so unchanged
                        // state is not posted again.
                        StationHelper.PostMessage(sysHwnd, 2001, printStatew, printStatel);
                        printOldStatew = printStatew;
                        printOldStatel = printStatel;
                    }
                }
                else
                {
                    // Cleared while the sale window is absent, so a window that appears later
                    // receives the current state on the next round.
                    printOldStatew = 0;
                    printOldStatel = 0;
                }
                // Tablet "1" feeds wints, "2" feeds iosts, "3" feeds both; the state string is w
                // followed by l, so 51101 and 5 give "511015".
                if (BaseManager.Tablet.Equals("1"))
                {
                    BaseManager.wints.WinSetPrintState(Convert.ToString(printStatew) + Convert.ToString(printStatel));
                    BaseManager.wints.WinSetKCKZFoodKind(BaseManager.KCKZFoodKind);
                }
                else if (BaseManager .Tablet.Equals ("2"))
                {
                    BaseManager.iosts.SetPrintState(Convert.ToString(printStatew) + Convert.ToString(printStatel));
                    BaseManager.iosts.SetKCKZFoodKind(BaseManager.KCKZFoodKind);
                }
                else if (BaseManager.Tablet.Equals("3"))
                {
                    BaseManager.wints.WinSetPrintState(Convert.ToString(printStatew) + Convert.ToString(printStatel));
                    BaseManager.wints.WinSetKCKZFoodKind(BaseManager.KCKZFoodKind);
                    BaseManager.iosts.SetPrintState(Convert.ToString(printStatew) + Convert.ToString(printStatel));
                    BaseManager.iosts.SetKCKZFoodKind(BaseManager.KCKZFoodKind);
                }
                #endregion
                // Set to 0 then raised to 1 below, so five more calls pass before the next round.
                whileTime = 0;
            }
            whileTime++;
        }
        /// <summary>
        /// Lets the read thread marshal the list refreshes onto the UI thread.
        /// </summary>
        private delegate void ShowPrinterMsg();//定义CALLBACK

        /// <summary>
        /// Called from the read thread; when off the UI thread it re-invokes itself through Invoke,
        /// then shows MsgList in the list box.
        /// </summary>
        private void PrintMsg()
        {
            if (this.Lbo_MsgList.InvokeRequired)
            {
                ShowPrinterMsg showHostMsg = new ShowPrinterMsg(PrintMsg);
                this.Invoke(showHostMsg);
            }
            else
            {
                Lbo_MsgList.Items.Clear();
                if (MsgList.Count>10)
                {
                    // Keeps only the newest 10 messages: with 13, the first 3 are removed.
                    MsgList.RemoveRange(0, MsgList.Count - 10);
                }
                for (int i = 0; i < MsgList.Count; i++)
                {
                    string msg = MsgList[i];
                    Lbo_MsgList.Items.Add(msg);
                }
            }
        }
        #endregion     
        #endregion

        #region 基站
        #region 变量声明
        /// <summary>
        /// Station rows loaded on form load and passed to the station helper.
        /// </summary>
        private DataTable dtHost = null;
        /// <summary>
        /// Station messages from downloads and DefWndProc; StationMsg trims it to 10.
        /// </summary>
        private List<string> MsgHostList = new List<string>();
        /// <summary>
        /// Station button last pressed, set in Btn_Host_MouseDown and read by the download
        /// handlers.
        /// </summary>
        private TalsavelGlassBtn hostBtn = null;
        private List<TalsavelGlassBtn> CgbHostList = new List<TalsavelGlassBtn>();
        /// <summary>
        /// Chosen by HostType on load; null when there are no rows or the type is neither 0 nor 1.
        /// </summary>
        private StationHelper stationHelper;
        #endregion

        #region 绑定对象基站
        /// <summary>
        /// Shows the station buttons built on load; the station table is not queried again here.
        /// </summary>
        private void BindStation()
        {
            Pnl_SysBtn.Controls.Clear();
            for (int i = 0; i < CgbHostList.Count; i++)
            {
                Pnl_SysBtn.Controls.Add(CgbHostList[i]);
            }
        }
        private void Btn_Host_MouseDown(object sender, MouseEventArgs e)
        {
            hostBtn = (TalsavelGlassBtn)sender;
        }
        #endregion

        #region 读线程方法
        /// <summary>
        /// 基站推送消息
        /// </summary>
        /// <param name="m"></param>
        protected override void DefWndProc(ref Message m)
        {
            // Message 1280 is consumed here only when a helper exists; any other message, or 1280
            // with no helper, goes to the default handling.
            if (m.Msg == 1280)
            {
                if (stationHelper != null)
                {
                    // The helper gets the station buttons with the message and returns text lines
                    // to show.
                    List<String> rStr = stationHelper.GetStationData(m, CgbHostList);
                    if (rStr.Count > 0)
                    {
                        MsgHostList.AddRange(rStr);
                        StationMsg();
                    }
                    return;
                }
            }
            base.DefWndProc(ref m);
        }
        #endregion

        #region 基础数据下载
        private void 数据下载ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A station whose port probe failed on load only gets a warning on its button.
            if (hostBtn.Tag.ToString().Equals("false"))
            {
                #region 提示
                BaseManager.ControlInfo(hostBtn, "连接不可用！");
                #endregion
            }
            else
            {
                if (stationHelper != null)
                {
                    // The lines from BasicDataCreate are added to the station messages whatever
                    // BasicDataDown returns.
                    MsgHostList.AddRange(stationHelper.BasicDataCreate());
                    // The station ID is the number after the last underscore: "Cgb_Host_2" gives
                    // 2.
                    uint stationId = Convert.ToUInt32(hostBtn.Name.Substring(hostBtn.Name.LastIndexOf("_") + 1));
                    if (stationHelper.BasicDataDown(stationId))//数据下载
                    {
                        // The in-progress note is shown only when BasicDataDown returns true.
                        BaseManager.ControlInfo(hostBtn, "数据下载中！");
                    }
                }
                // Refreshes the list even when stationHelper is null.
                StationMsg();
            }
        }
        #endregion

        #region 沽清下载
        /// <summary>
        /// Works like the 数据下载 handler but uses ClearFoodCreate and ClearFoodDown.
        /// </summary>
        private void 沽清下载ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (hostBtn.Tag.ToString().Equals("false"))
            {
                #region 提示
                BaseManager.ControlInfo(hostBtn, "连接不可用！");
                #endregion
            }
            else
            {
                if (stationHelper != null)
                {
                    MsgHostList.AddRange(stationHelper.ClearFoodCreate());
                    uint stationId = Convert.ToUInt32(hostBtn.Name.Substring(hostBtn.Name.LastIndexOf("_") + 1));
                    if (stationHelper.ClearFoodDown(stationId))//数据下载
                    {
                        BaseManager.ControlInfo(hostBtn, "数据下载中！");
                    }

                }
                StationMsg();
            }
        }
        #endregion
        #endregion

        #region 读线程方法
        private readonly string txtPath = Path.Combine(BaseManager.rootPath, @"TXT\");
        /// <summary>
        /// Condition of the Read loop: set true just before the thread starts, false when the form
        /// closes.
        /// </summary>
        private bool  statusSwitch = false;
        private Thread readThread = null;
        /// <summary>
        /// 0 when the printer node was last selected, 1 for stations; decides which message list
        /// the loop shows.
        /// </summary>
        private int readThreadNode = 0;
        #endregion
        #region 函数
        #region DrawFromAlphaMainPart
        /// <summary>
        /// Fills the form with a vertical white gradient: alpha 5 at the edges, rising to 145–150
        /// between 10% and 90% of the height, so a 400-pixel form fades over its top and bottom 40
        /// pixels.
        /// </summary>
        public static void DrawFromAlphaMainPart(Form form, Graphics g)
        {
            Color[] colors = {
                                 Color.FromArgb(5,Color.White),
                                 Color.FromArgb(30, Color.White),
                                 Color.FromArgb(145, Color.White),
                                 Color.FromArgb(150,Color.White),
                                 Color.FromArgb(30,Color.White),
                                 Color.FromArgb(5, Color.White)
                             };

            float[] positions = { 0.0f, 0.04f, 0.1f, 0.9f, 0.97f, 1f };

            // Colors and Positions have the same six entries, starting at 0 and ending at 1 as a
            // ColorBlend needs.
            ColorBlend colorblend = new ColorBlend(6);
            colorblend.Colors = colors;
            colorblend.Positions = positions;

            RectangleF rect = new RectangleF(0, 0, form.Width, form.Height);
            using (LinearGradientBrush brush = new LinearGradientBrush(rect, colors[0], colors[5], LinearGradientMode.Vertical))
            {
                brush.InterpolationColors = colorblend;
                g.FillRectangle(brush, rect);
            }
        }
        #endregion
        #region 兼容一些Windows特效
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Left off in design mode so the designer surface keeps its normal style.
                if (!this.DesignMode)
                    cp.ExStyle |= 0x02000000;//打开双缓冲
                return cp;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The gradient is drawn after the base paint, so it lies over the background image.
            DrawFromAlphaMainPart(this, e.Graphics);
        }

        private void SetStyles()//样式
        {
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.UpdateStyles();
        }
        #endregion
        #endregion

        private void FrmMain_SizeChanged(object sender, EventArgs e)
        {
            // Minimizing hides the form to the tray and shows the balloon tip for 900 ms.
            if (WindowState == FormWindowState.Minimized)
            {
                nfi_Sys.ShowBalloonTip(900);
                nfi_Sys.Visible = true;
                this.Hide();
            }
        }

        #region 双击表示Img
        /// <summary>
        /// Toggles: a hidden form is shown, restored and kept on top; a visible one is hidden to
        /// the tray with the balloon tip.
        /// </summary>
        private void nfi_Sys_DoubleClick(object sender, EventArgs e)
        {
            if (!this.Visible)
            {
                this.Show();
                this.TopMost = true;
                this.WindowState = FormWindowState.Normal;
            }
            else
            {
                nfi_Sys.ShowBalloonTip(900);
                nfi_Sys.Visible = true;
                this.Hide();
            }
        }
        #endregion

        /// <summary>
        /// Node 0 shows printers, node 1 shows stations; readThreadNode records the choice for the
        /// read loop.
        /// </summary>
        private void Tv_SysList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Index == 0)
            {
                BindPrint();
                // Only the first printer selection starts the loop; flag is cleared after, so
                // later selections only rebind the buttons.
                if (flag)//打印机
                {
                    readThread = new Thread(Read);
                    statusSwitch = true;
                    readThread.IsBackground = true;
                    readThread.Start();
                }
                flag = false;
                readThreadNode = 0;
            }
            else if (e.Node.Index == 1)
            {
                BindStation();
                readThreadNode = 1;
            }
        }

        /// <summary>
        /// Background loop, every 1200 ms: status round, print jobs, then refresh of the selected
        /// message list; any exception is logged and ends the loop.
        /// </summary>
        private void Read()
        {
            try
            {
                while (statusSwitch)
                {
                    #region 打印机状态
                    PrintState();
                    #endregion

                    #region 打印任务
                    // Jobs are run with all helpers and the IDs last found usable.
                    PrintJobHelper.PrintJob(PhList, isOkPrintIds);
                    #endregion

                    #region 提示信息
                    if (readThreadNode == 0)
                    {
                        PrintMsg();
                    }
                    else
                    {
                        StationMsg();
                    }
                    #endregion

                    Thread.Sleep(1200);
                }
            }
            catch (Exception er)
            {
                LogPrintErrorHelper.Add(er);
            }
        }


        /// <summary>
        /// After confirmation deletes every row of PrinterJob; success, reported as "ok", is shown
        /// on the first printer button.
        /// </summary>
        private void ResetPrintToolStripMenuItem_Click(object sender, EventArgs e)
        {
        DialogResult myResult = TalsavelMsgBox.Show(null, "您确定要重置打印机吗？", "提示信息", TalsavelMsgBoxIcon.Question, TalsavelMsgBoxButtons.OKCancel);
        if (DialogResult.OK == myResult)
        {
            string rstr = new OrdersBLL().Edit("delete from PrinterJob");
            if (rstr.Equals("ok"))
            {
                BaseManager.ControlInfo(CgbList[0], "重置成功！");
            }
        }
        }



        private void Btn_Printer_MouseDown(object sender, MouseEventArgs e)
        {
            // Records the printer button last pressed.
            printBtn =(TalsavelGlassBtn)sender; 
        }

        private void 关闭ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Same as PrintMsg but for MsgHostList; both write to Lbo_MsgList, so the last caller's
        /// list is what shows.
        /// </summary>
        private void StationMsg()
        {
            if (this.Lbo_MsgList.InvokeRequired)
            {
                ShowPrinterMsg showHostMsg = new ShowPrinterMsg(StationMsg);
                this.Invoke(showHostMsg);
            }
            else
            {
                Lbo_MsgList.Items.Clear();
                if (MsgHostList.Count > 10)
                {
                    MsgHostList.RemoveRange(0, MsgHostList.Count - 10);
                }
                for (int i = 0; i < MsgHostList.Count; i++)
                {
                    string msg = MsgHostList[i];
                    Lbo_MsgList.Items.Add(msg);
                }
            }
        }
    }
}
