/*
 * Runs the startup splash screen and gets the program ready before handing over to either the
 * initialisation form or the login form. Load picks a splash image and records network state in
 * the XML config. When online, it checks the local date and client version against the service and
 * reads an app key. It then starts a worker thread for LoadData, which runs a one-time schema
 * upgrade and the daily rollover cleanup. LoadData then runs CacheData asynchronously, with
 * ShowForm as the callback. ShowForm moves to the UI thread to check the licence, compute the
 * registration key and open the next form.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using TALSAVEL.Cater;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;
using TALSAVEL.Library;
using ControlTALSAVEL;
using Microsoft.Win32;
using System.Security.AccessControl;
using System.Runtime.InteropServices;

namespace TALSAVEL.Cater.UI
{
    /// <summary>
    /// Start 的摘要说明。
    /// </summary>
    public class FrmStart : Form
    {
        /// <summary>
        /// Fills the whole borderless form and carries the splash background image chosen in
        /// FrmStart_Load.
        /// </summary>
        private Panel panel1;
        /// <summary>
        /// P/Invoke into wininet's InternetGetConnectedState; the bool result decides the network
        /// flags, and the out flags value is not read by the callers here.
        /// </summary>
        [DllImport("wininet", CharSet = CharSet.Auto)]

        private static extern bool InternetGetConnectedState(out int connectionDescription, int reservedValue);

        /// <summary>
        /// Matches CacheData's signature so it can be started with BeginInvoke and completed with
        /// EndInvoke inside ShowForm.
        /// </summary>
        private delegate void CacheDelegate();
        /// <summary>
        /// Worker thread running LoadData; kept in a field so FrmStart_FormClosing can abort it if
        /// the form closes while it is still running.
        /// </summary>
        private Thread t = null;
        private System.ComponentModel.IContainer components = null;

        public FrmStart()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(600, 420);
            this.panel1.TabIndex = 0;
            // 
            // FrmStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(600, 420);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmStart";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmStart_FormClosing);
            this.Load += new System.EventHandler(this.FrmStart_Load);
            this.ResumeLayout(false);

        }

        #endregion
        #region 程序的主入口点

        /// <summary>
        /// Does the synchronous startup checks on the UI thread, then hands the slower database
        /// work to LoadData on a separate thread.
        /// </summary>
        private void FrmStart_Load(object sender, EventArgs e)
        {
            // Centers the form in the primary screen's working area; for a 1920x1040 working area,
            // Left = (1920 - 600) / 2 = 660 and Top = (1040 - 420) / 2 = 310.
            this.Left = (Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2;
            this.Top = (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2;
            // The splash image depends on ClientVersionState; a value other than "1", "2" or
            // "17cm" leaves the panel with no background image.
            if (XmlHelper.GetXmlValue("ClientVersionState") == "1")
            {
                panel1.BackgroundImage = Properties.Resources.loadczr;
            }
            else if (XmlHelper.GetXmlValue("ClientVersionState") == "2")
            {
                panel1.BackgroundImage = Properties.Resources.loadac;
            }
            else if (XmlHelper.GetXmlValue("ClientVersionState") == "17cm")
            {
                panel1.BackgroundImage = Properties.Resources.load17cm;
            }
            int pe = 0;
            // IsNetwork and IsUploadData both mirror the connection result, and IsUploadData then
            // decides whether the service block below runs at all.
            if (InternetGetConnectedState(out pe, 0))
            {
                XmlHelper.SetXmlValue("IsNetwork", "1");
                XmlHelper.SetXmlValue("IsUploadData", "1");
            }
            else
            {
                XmlHelper.SetXmlValue("IsUploadData", "0");
                XmlHelper.SetXmlValue("IsNetwork", "0");
            }
            #region 远程客户端更新
            if (XmlHelper.GetXmlValue("IsUploadData") == "1")
            {
                // The client is built from a named endpoint configuration; the finally block
                // closes it whichever way the try block ends.
                TalsavelServicesClient pf = new TalsavelServicesClient("MyTalsavelServices");
                try
                {
                    #region 限制时间
                    // Only the calendar dates are compared, so any time-of-day difference is
                    // accepted, but a local clock on a different day than the server ends the
                    // program.
                    if (DateTime.Now.ToString("yyyy-MM-dd") != Convert.ToDateTime(pf.ServerSystemTime()).ToString("yyyy-MM-dd"))
                    {
                        DialogResult pg = TalsavelMsgBox.Show(null, "电脑时间非当前日期,请先调整好！", "提示", TalsavelMsgBoxIcon.Warning, TalsavelMsgBoxButtons.OK);
                        // Either OK or Cancel closes the program through BaseManager.CloseEvent,
                        // and the return keeps the worker thread from being started.
                        if (pg == DialogResult.OK || pg == DialogResult.Cancel)
                        {
                            BaseManager.CloseEvent();
                            return;
                        }
                    }
                    #endregion
                    #region 客户端更新
                    // Only the trial (试用版) and demo (演示版) version types check the server version;
                    // any other type skips straight to the app key lookup.
                    if (XmlHelper.GetXmlValue("ClientVersionType") == "试用版" || XmlHelper.GetXmlValue("ClientVersionType") == "演示版")
                    {
                        string pi = XmlHelper.GetXmlValue("ClientVersionNum");
                        string ba = pf.ServerVersion();
                        // Both version strings are parsed as doubles, so local "2.12" against
                        // server "2.13" asks for an upgrade; a non-numeric string throws, and that
                        // exception is not one of the types caught below.
                        if (Double.Parse(pi) < Double.Parse(ba))
                        {
                            DialogResult pm = TalsavelMsgBox.Show(null, "发现新版本,需要先升级！", "升级提示", TalsavelMsgBoxIcon.Warning, TalsavelMsgBoxButtons.OK);
                            if (pm == DialogResult.OK || pm == DialogResult.Cancel)
                            {
                                // The updater executable in rootPath is launched only if it
                                // exists, but the program is told to close either way.
                                string pn = BaseManager.rootPath + "TALSAVEL.Update.exe";
                                if (File.Exists(pn))
                                {
                                    Process.Start(pn);
                                }
                                BaseManager.CloseEvent();
                            }
                        }
                        else
                        {
                            // When the client is current, the version type is promoted (试用版 to
                            // 正式版, 演示版 to 测试版), so the check at the top of this block is skipped
                            // on later starts.
                            if (XmlHelper.GetXmlValue("ClientVersionType") == "试用版")
                            {
                                XmlHelper.SetXmlValue("ClientVersionType", "正式版");
                            }
                            if (XmlHelper.GetXmlValue("ClientVersionType") == "演示版")
                            {
                                XmlHelper.SetXmlValue("ClientVersionType", "测试版");
                            }
                        }
                    }
                    #endregion



                    #region 取得第三方appkey
                    // Only the first row's appKey seeds Program.myAESHelper; a null table or an
                    // empty one leaves myAESHelper as it was.
                    DataTable pq = new TALSAVEL.Cater.BLL.GroupBuyBLL().GetAllItems(new object[] { "1", "DZHUI" });
                    if (pq != null)
                    {
                        if (pq.Rows.Count > 0)
                        {
                            //取得第三方appkey
                            Program.myAESHelper = new AESHelper(pq.Rows[0]["appKey"].ToString());
                        }
                    }
                    #endregion

                }
                catch (System.TimeoutException pu)
                {
                    // Timeouts and communication failures are logged and the client aborted, and
                    // startup carries on to the worker thread without the server checks.
                    LogErrorHelper.Add(pu);
                    pf.Abort();
                }
                catch (System.ServiceModel.CommunicationException pv)
                {
                    LogErrorHelper.Add(pv);
                    pf.Abort();
                }
                finally
                {
                    pf.Close();
                }
            }
            #endregion
            // LoadData runs off the UI thread, so Load returns and the splash can paint while the
            // database work proceeds.
            t = new Thread(new ThreadStart(LoadData));           
            t.Start();
        }

        /// <summary>
        /// Runs on the worker thread; it prepares the database and the configuration values, then
        /// starts the cache load that leads into ShowForm.
        /// </summary>
        private void LoadData()
        {
            #region 数据库升级
            // A CaterSqlUpdate value of "-2" marks a pending schema upgrade. After the field
            // changes, the newer updater replaces the old one only when both files exist, and the
            // flag is set to "1" so this block runs once.
            if (XmlHelper.GetXmlValue("CaterSqlUpdate").ToString() == "-2")
            {
                ModifierField.ModifierFieldAll(XmlHelper.GetXmlValue("StationID").ToString());
                string nuOld = BaseManager.rootPath + "TALSAVEL.Update.exe";
                string nuNew = BaseManager.rootPath + "TALSAVEL.Update2.13.exe";
                if (File.Exists(nuNew) && File.Exists(nuOld))
                {
                    File.Delete(nuOld);
                    File.Move(nuNew, nuOld);
                }
                XmlHelper.SetXmlValue("CaterSqlUpdate", "1");
            }
            #endregion
            #region  营业时间
            // Builds the version label from three config values; a sale name "X", version "2.13"
            // and type "正式版" give "XV2.13 正式版".
            string pw1 = XmlHelper.GetXmlValue("FrmSaleName").ToString() + "V" + XmlHelper.GetXmlValue("ClientVersionNum").ToString() + " " + XmlHelper.GetXmlValue("ClientVersionType").ToString();
            BaseManager.SoftInfo = pw1;

            string px = DateTime.Now.ToLongTimeString();  //取得 当前时间 sn
            Sys_WorkTime pw7 = new Sys_WorkTime();
            pw7.WorkTimeName = "中市";
            // The start time of the work period named 中市 becomes the business-day boundary, kept
            // in BaseManager.DaySTime and reused in the date ranges below.
            BaseManager.DaySTime = new Sys_WorkTimeBLL().GetSingleItem(1, pw7).STime;
            string pw = BaseManager.DaySTime;  //取得 工作时间 sn
            BaseManager.KeyPadShow = XmlHelper.GetXmlValue("KeyPadShow");
            // Converting time-only strings gives today's date at those times, so the comparison
            // that follows is purely by time of day.
            DateTime pw2 = Convert.ToDateTime(px);
            // The rollover block runs only once the current time has reached the business start;
            // with a start of 06:00:00, a launch at 05:30:00 skips all of it.
            DateTime pw3 = Convert.ToDateTime(pw);
            //判断跨天
            if (DateTime.Compare(pw2, pw3) >= 0)
            {
                // OrderDaySTime is stored as "yyyy-MM-dd time", so the first piece of the space
                // split is the stored business date.
                string[] pat = XmlHelper.GetXmlValue("OrderDaySTime").Split(new Char[] { ' ' });
                string paq = DateTime.Now.ToString("yyyy-MM-dd");
                // Cleanup runs only on the first start of a new business day and only where
                // ComputerID is "0"; other computers still refresh the range keys below.
                if (pat[0] != paq && XmlHelper.GetXmlValue("ComputerID") == "0")
                {
                    //判断是否有订单早餐、中餐、宵夜三餐 重置。
                    OrdersBLL pbe = new OrdersBLL();
                    // The query window runs from today at the business start to tomorrow at the
                    // business start, with "0" as the leading argument.
                    object[] pau = { "0", DateTime.Now.ToString("yyyy-MM-dd") + " " + pw, DateTime.Now.AddDays(1).ToString("yyyy-MM-dd") + " " + pw };
                    DataTable pba = pbe.GetAllItems(pau);
                    bool pbu = false;
                    string acg = "0,0,0";
                    //判断有无订单，有则清理，修改，无则跳过
                    if (pba != null)
                    {
                        // acg holds three meal flags, and each later match overwrites the earlier
                        // one, so the highest OrderInt1 found wins: rows with OrderInt1 of 1 and 2
                        // but not 3 give "1,1,0", and no rows give "0,0,0".
                        if (pba.Rows.Count > 0)
                        {
                            pbu = true;
                            DataRow[] ach = pba.Select("OrderInt1=1");
                            if (ach.Length > 0)
                            {
                                acg = "1,0,0";
                            }
                            DataRow[] ace = pba.Select("OrderInt1=2");
                            if (ace.Length > 0)
                            {
                                acg = "1,1,0";
                            }
                            DataRow[] acf = pba.Select("OrderInt1=3");
                            if (acf.Length > 0)
                            {
                                acg = "1,1,1";
                            }
                        }
                    }

                    // The meal flags are saved as IsReportPrint, and the serial number in the
                    // upload config restarts at "0001".
                    XmlHelper.SetXmlValue("IsReportPrint", acg);
                    XmlUploadHelper.SetXmlValue("SerialNum", "0001");
                    SerialListBLL pbv = new SerialListBLL();
                    // The first statement resets the serial counters to OrderStartID only when the
                    // window held no orders; otherwise it is an empty string. The rest clear
                    // printer jobs and line serials and purge uploaded records older than SaveDayA
                    // or SaveDayB days, deleting children before parents. They also stamp a
                    // checkout time on paid unfinished orders from before today's business start.
                    // For example, SaveDayA of 30 yields date('now','-30 day').
                    pau = new object[] { pbu ? "" : "Update SerialList set SQ=" + XmlHelper.GetXmlValue("OrderStartID") + " where SerialList_id in ('orders','orderfood','orderpeople','drinkpurchases','lineuser')",
                "delete from PrinterJob",
                 "Update LineTable set SerialID=0" ,
                  "update sqlite_sequence set seq=0 where name='PrinterJob'" ,
                   "delete from OrderPayWay where OrderID in (select Orders_id from Orders where IsUpload=1 and date(OrderTime) < date('now','-"+ XmlHelper.GetXmlValue("SaveDayA").ToString() +" day'))"  ,
                    "delete from OrderFood where OrderID in (select Orders_id from Orders where IsUpload=1 and date(OrderTime) < date('now','-"+ XmlHelper.GetXmlValue("SaveDayA").ToString() +" day'))"  ,
                    "delete from Orders where IsUpload=1 and date(OrderTime) < date('now','-"+ XmlHelper.GetXmlValue("SaveDayA").ToString() +" day')"  ,
                     "delete from OrderPayWayB where OrderID in (select OrdersB_id from OrdersB where IsUpload=1 and date(OrderTime) < date('now','-"+ XmlHelper.GetXmlValue("SaveDayB").ToString() +" day'))"  ,
                    "delete from OrderFoodB where OrderID in (select OrdersB_id from OrdersB where IsUpload=1 and date(OrderTime) < date('now','-"+ XmlHelper.GetXmlValue("SaveDayB").ToString() +" day'))"  ,
                    "delete from OrdersB where IsUpload=1 and date(OrderTime) < date('now','-"+ XmlHelper.GetXmlValue("SaveDayB").ToString() +" day')"  ,
                     "delete from OrderPeople where IsUpload=1 and date(OrderTime) < date('now','-"+ XmlHelper.GetXmlValue("SaveDayA").ToString() +" day')"  ,
                     "delete from DrinkPurchases where IsUpload=1 and date(BuyTime) < date('now','-90 day')"  ,
                     "delete from LineUser where IsUpload=1 and date(CreateTime) < date('now','-"+ XmlHelper.GetXmlValue("SaveDayA").ToString() +" day')",
                     "delete from CardShift where date(CreateTime) < date('now','-30 day')",
                     //清理没有点单完成的订单
                     "update Orders set CheckOutTime='"+ paq +" 12:00:00' where date(OrderTime) < date('"+ paq +" "+ pw +"') and OrderInt1=0 and IsPayOff=1"
              };
                    pbv.Edit(pau);
                    //5月30号、12月30号进行数据库优化
                    if (paq.Substring(5) == "05-30" || paq.Substring(5) == "12-30")
                    {
                        // Substring(5) drops the "yyyy-" prefix and leaves "MM-dd", so VACUUM runs
                        // only on those two fixed days of the year, and only during a rollover.
                        Sys_StationAllBLL pbx = new Sys_StationAllBLL();
                        pbx.Edit(new object[] { "VACUUM;" });
                    }
                    // The old backup is removed first and the current config copied over it, so
                    // each rollover leaves one fresh backup.
                    string pby = BaseManager.rootPath +"Config\\BaseConfig-bak.xml";
                    string pbz = BaseManager.rootPath +"Config\\BaseConfig.xml";
                    if (File.Exists(pby))
                    {
                        File.Delete(pby);
                    }
                    if (File.Exists(pbz))
                    {
                        File.Copy(pbz, pby,true);
                    }
                }
                // These range keys are rewritten on every start past the business start, not just
                // on rollover. With SaveDayA = 7 and a start of 06:00:00, OrderSTime becomes seven
                // days ago at 06:00:00 and OrderETime tomorrow at 06:00:00.
                XmlHelper.SetXmlValue("OrderSTime", DateTime.Now.AddDays(-int.Parse(XmlHelper.GetXmlValue("SaveDayA"))).ToString("yyyy-MM-dd") + " " + pw);
                XmlHelper.SetXmlValue("OrderETime", DateTime.Now.AddDays(1).ToString("yyyy-MM-dd") + " " + pw);
                XmlHelper.SetXmlValue("OrderDaySTime", DateTime.Now.ToString("yyyy-MM-dd") + " " + pw);
                XmlHelper.SetXmlValue("OrderDayETime", DateTime.Now.AddDays(1).ToString("yyyy-MM-dd") + " " + pw);
            }
            #endregion
            #region 窗体显示
            // Stops here if the splash was closed or disposed while the database work ran, so no
            // cache load or callback is started for a dead form.
            if (this.Disposing || this.IsDisposed)
                return;
            // CacheData runs asynchronously with ShowForm as the completion callback, and the
            // delegate itself is passed as state so ShowForm can call EndInvoke on it.
            CacheDelegate pcb = new CacheDelegate(CacheData);
            pcb.BeginInvoke(new AsyncCallback(ShowForm), pcb);
            #endregion
        }

        /// <summary>
        /// Loads lookup tables into CacheHelper under fixed keys. Employees are read twice, with
        /// "0" and "2", and printers are filtered by this computer's ComputerID. Because ShowForm
        /// runs as the completion callback, the cache is filled before the next form opens.
        /// </summary>
        private void CacheData() 
        {
            #region 数据加载到缓存中

            //0、菜品类别
            CacheHelper.Add("dtFoodKind", new FoodKindBLL().GetAllItems(null));

            //1、餐饮桌型
            CacheHelper.Add("dtTableKind", new TableKindBLL().GetAllItems(null));


            //2、菜品视图
            CacheHelper.Add("dtFoodView", new V_FoodBLL().GetAllItems(null));
            //3、菜品特征
            CacheHelper.Add("dtFoodFeelView", new V_FoodFeelBLL().GetAllItems(null));
            //5、服务-包厢
            CacheHelper.Add("dtTables", new TablesBLL().GetAllItems(null));

            //6、员工编号
            CacheHelper.Add("dtEmployees", new TALSAVEL.Cater.BLL.Sys_EmployeeBLL().GetAllItems(new object[] { "0" }));

            //7、员工编号wifi
             CacheHelper.Add("dtWifiPerson", new TALSAVEL.Cater.BLL.Sys_EmployeeBLL().GetAllItems(new object[] { "2" }));
           
            //7、付款方式编号
            CacheHelper.Add("dtBillPayKind", new BillPayKindBLL().GetAllItems(new object[] { "0" }));

            //8、打印机
            CacheHelper.Add("dtPrint", new PrinterBLL().GetAllItems(new object[] { XmlHelper.GetXmlValue("ComputerID") }));
            //9、客户端权限
            CacheHelper.Add("dtClientRoles", new Sale_Role_PowerBLL().GetAllItems(null));  //权限修改
            #endregion
        }


        /// <summary>
        /// Completion callback for CacheData; it runs off the UI thread, so all form and dialog
        /// work is marshaled through Invoke.
        /// </summary>
        private void ShowForm(IAsyncResult ar)
        {
            if (ar.IsCompleted)
            {
                this.Invoke(new MethodInvoker(() => 
                {
                    #region 限制时间
                    try
                    {
                        // CaterTime is the earliest accepted clock value and the decrypted soft
                        // limit is the expiry; pz is the absolute distance between now and that
                        // expiry.
                        DateTime pu = DateTime.Parse(XmlHelper.GetXmlValue("CaterTime"));
                        DateTime pv = DateTime.Now;
                        TimeSpan pw = new TimeSpan(pv.Ticks);
                        DateTime px = DateTime.Parse(BaseManager.SoftLimitDecrypt());
                        TimeSpan py = new TimeSpan(px.Ticks);
                        TimeSpan pz = pw.Subtract(py).Duration();
                        // A clock set before CaterTime is treated as a licence problem and closes
                        // the program.
                        if (pv < pu)
                        {
                            DialogResult pta = TalsavelMsgBox.Show(null, "软件授权有问题,请联系软件提供商！", "提示", TalsavelMsgBoxIcon.Error, TalsavelMsgBoxButtons.OK);
                            if (pta == DialogResult.OK || pta == DialogResult.Cancel)
                            {
                                BaseManager.CloseEvent();
                                return;
                            }
                        }
                        // Past the expiry date, the soft-limit form is shown and the splash
                        // hidden. The return leaves the lambda, so registration and routing are
                        // skipped.
                        if (pv > px)
                        {
                            DialogResult ptb = TalsavelMsgBox.Show(null, "软件授权已到,请联系软件提供商！", "提示", TalsavelMsgBoxIcon.None, TalsavelMsgBoxButtons.OK);
                            if (ptb == DialogResult.OK || ptb == DialogResult.Cancel)
                            {
                                FrmSoftLimit.Instance.Show();
                                this.Hide();
                                return;
                            }
                        }
                        else
                        {
                            // Expiry 10 days and 3 hours ahead gives pz.Days = 10, which triggers
                            // the warning; 15 or more whole days left shows nothing.
                            if (pz.Days < 15)
                            {
                                TalsavelMsgBox.Show(null, "软件授权即将到期(还剩" + pz.Days.ToString() + "天),请联系软件提供商！", "提示", TalsavelMsgBoxIcon.None, TalsavelMsgBoxButtons.OK);
                            }
                        }
                    }
                    catch (Exception pcc)
                    {
                        // Any failure to parse CaterTime or to decrypt or parse the expiry is
                        // logged and handled like an invalid licence, so the program closes.
                        LogErrorHelper.Add(pcc);
                        DialogResult pst = TalsavelMsgBox.Show(null, "软件授权有问题,请联系软件提供商！", "提示", TalsavelMsgBoxIcon.Error, TalsavelMsgBoxButtons.OK);
                        if (pst == DialogResult.OK || pst == DialogResult.Cancel)
                        {
                            BaseManager.CloseEvent();
                            return;
                        }
                    }
                    #endregion
                    #region 新授权码
                    // str records which source supplied the machine identifier: "2" for the disk
                    // id, "3" for GetMoAddress and "4" for the fixed fallback; because str2 starts
                    // empty, the disk id is tried first.
                    string str = "1";
                    string str2 = "";
                    if (str2 == "")
                    {
                        str = "2";
                        str2 = Program.myMachine.GetHDid();
                    }
                    if (str2 == "")
                    {
                        str = "3";
                        str2 = Program.myMachine.GetMoAddress();
                    }
                    if (str2 == "")
                    {
                        str = "4";
                        str2 = "31bf3856ad364e3531bf3856";
                    }
                    string str3 = string.Empty;
                    string strPOK = string.Empty;
                    // Opens HKLM\SOFTWARE with full control, which needs write access to the
                    // machine hive. On first run, the subkey is created and seeded from config;
                    // afterwards the registry's CaterTime and KeyCater win, and KeyCater is copied
                    // back into config.
                    RegistryKey hklm = Registry.LocalMachine;
                    RegistryKey software = hklm.OpenSubKey("SOFTWARE", RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
                    RegistryKey talsavel = software.OpenSubKey("TalsavelCater", true);
                    if (talsavel == null)
                    {
                        talsavel = software.CreateSubKey("TalsavelCater", RegistryKeyPermissionCheck.ReadWriteSubTree);
                        str3 = XmlHelper.GetXmlValue("CaterTime");
                        talsavel.SetValue("CaterType", str, RegistryValueKind.String);
                        talsavel.SetValue("CaterTime", str3, RegistryValueKind.String);
                        strPOK = XmlHelper.GetXmlValue("KeyCater");
                        talsavel.SetValue("KeyCater", strPOK, RegistryValueKind.String);
                    }
                    else
                    {
                        str3 = talsavel.GetValue("CaterTime").ToString();
                        strPOK = talsavel.GetValue("KeyCater").ToString();
                        XmlHelper.SetXmlValue("KeyCater", strPOK);
                    }
                    // The machine key is the first 24 characters of EnText over source type,
                    // identifier and CaterTime; it is stored as KeyNum and handed to FrmInit as
                    // UserNum.
                    str2 = Program.mySoft.EnText(str + str2 + str3, "YOUR_TEXT_KEY").Substring(0, 24);
                    talsavel.SetValue("KeyNum", str2, RegistryValueKind.String);
                    //回传
                    FrmInit.Instance.UserNum = str2;
                    hklm.Close();
                    // The transformed machine key must equal the stored KeyCater for IsRegister to
                    // become "1"; any mismatch, including an empty KeyCater, marks the station
                    // unregistered.
                    str2 = Program.mySoft.transActSn(str2, "YOUR_SN_KEY");
                    if (str2 != strPOK)
                    {
                        XmlHelper.SetXmlValue("IsRegister", "0");
                    }
                    else
                    {
                        XmlHelper.SetXmlValue("IsRegister", "1");
                    }
                    #endregion
                    #region 结果
                    // Routing: an uninitialised station or an unregistered one goes to FrmInit,
                    // and anything else goes to FrmLogin; the splash is hidden, not closed.
                    if (XmlHelper.GetXmlValue("IsInitStation").Equals("0"))
                    {
                        int ConnectionDescription = 0;
                        if (InternetGetConnectedState(out ConnectionDescription, 0))
                        {
                        }
                        FrmInit.Instance.Show();
                        this.Hide();
                    }
                    else if (XmlHelper.GetXmlValue("IsRegister").Equals("0")) //判断是否注册成功
                    {
                        FrmInit.Instance.Show();
                        this.Hide();
                    }
                    else
                    {
                        FrmLogin.Instance.Show();
                        this.Hide();
                    }
                    #endregion
                }));
                // EndInvoke runs after the UI work returns, completing the asynchronous call and
                // rethrowing here any exception CacheData raised.
                CacheDelegate pst1 = (CacheDelegate)ar.AsyncState;
                pst1.EndInvoke(ar);
            }
        }

        #endregion
        #region 窗体启动开关

        /// <summary>
        /// Aborts the worker only when it was started and has not finished, testing both states
        /// through the ThreadState bit flags; a ThreadAbortException raised while doing so is
        /// swallowed.
        /// </summary>
        private void FrmStart_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (t != null)
                {
                    if ((t.ThreadState & (System.Threading.ThreadState.Unstarted | System.Threading.ThreadState.Stopped)) == 0)
                    {
                        t.Abort();
                    }
                }

            }
            catch (System.Threading.ThreadAbortException)
            {
            }
        }
        #endregion

    }
}
