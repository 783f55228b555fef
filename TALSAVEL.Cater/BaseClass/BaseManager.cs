/*
 * Holds process-wide session and settings values for the cater client as static properties, and
 * collects UI, network and text helpers used across forms. The id helpers put StationID in front
 * of a per-table sequence number or an enum description, so StationID has to be set before
 * GetTabCurrentID or GetWholeID is called. The tooltip helpers all go through SetToolTipInfo. The
 * keypad handlers share three static fields, so the delegate handed to the keypad form writes back
 * into the control that opened it. The pinyin helpers build a candidate list for each character
 * and expand them with GetArray, and the HTTP helpers log any failure and return empty text
 * instead of throwing.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Diagnostics;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.BLL;
using System.Windows.Forms;

namespace TALSAVEL.Cater.BaseClass
{
    /// <summary>
    /// 基础类，方法的基础临时量等
    /// </summary>
    public static class BaseManager
    {
        /// <summary>
        /// Static initializers run in text order, so rootPath is already set when privateKeyPem
        /// below appends the key file name to it; the name is joined with no separator, so it
        /// relies on the base directory ending in one.
        /// </summary>
        public static string rootPath = System.AppDomain.CurrentDomain.BaseDirectory;

        //方便数据交流程度，设置全局使用
        public static System.Collections.Hashtable htClientData = new System.Collections.Hashtable();
        /// <summary>
        /// Both tables are shared by every form in the process, and Hashtable holds untyped keys
        /// and values, so a reader has to cast whatever it takes out.
        /// </summary>
        public static System.Collections.Hashtable htCardBaseData = new System.Collections.Hashtable();

        //支付宝网关地址
        public static string AlipayServerUrl = "https://openapi.alipay.com/gateway.do?charset=utf-8";
        //支付宝私钥文件路径
        public static string privateKeyPem = rootPath + "cater_private_key.pem";

        #region 绑定全局公参
        /// <summary>
        /// These backing fields hold the logged-in session values. StationID in particular starts
        /// every id built by GetTabCurrentID and GetWholeID, and while it is still null those ids
        /// simply begin with the next part, because concatenating null adds nothing.
        /// </summary>
        private static string userid;
        /// <summary>
        /// 用户ID
        /// </summary>
        public static string UserID
        {
            get { return BaseManager.userid; }
            set { BaseManager.userid = value; }
        }

        private static string username;
        /// <summary>
        /// 用户名称
        /// </summary>
        public static string UserName
        {
            get { return BaseManager.username; }
            set { BaseManager.username = value; }
        }

        private static string userrole;
        /// <summary>
        /// 用户角色
        /// </summary>
        public static string UserRole
        {
            get { return BaseManager.userrole; }
            set { BaseManager.userrole = value; }
        }

        private static string stationid;
        /// <summary>
        /// 单位ID
        /// </summary>
        public static string StationID
        {
            get { return BaseManager.stationid; }
            set { BaseManager.stationid = value; }
        }

        private static string stationname;
        /// <summary>
        /// 单位名称
        /// </summary>
        public static string StationName
        {
            get { return BaseManager.stationname; }
            set { BaseManager.stationname = value; }
        }

        private static string companyname;
        /// <summary>
        /// 公司名称
        /// </summary>
        public static string CompanyName
        {
            get { return BaseManager.companyname; }
            set { BaseManager.companyname = value; }
        }

        private static string companyid;
        /// <summary>
        /// 公司ID
        /// </summary>
        public static string CompanyID
        {
            get { return BaseManager.companyid; }
            set { BaseManager.companyid = value; }
        }

        private static string telepone;
        /// <summary>
        /// 固定电话
        /// </summary>
        public static string TelePhone
        {
            get { return BaseManager.telepone; }
            set { BaseManager.telepone = value; }
        }

        private static string address;
        /// <summary>
        /// 单位地址
        /// </summary>
        public static string Address
        {
            get { return BaseManager.address; }
            set { BaseManager.address = value; }
        }

        private static string softinfo;
        /// <summary>
        /// 软件相关信息
        /// </summary>
        public static string SoftInfo
        {
            get { return BaseManager.softinfo; }
            set { BaseManager.softinfo = value; }
        }

        //自动刷新桌显是否开启
        private static string autorefreshtable;
        public static string AutoRefreshTable
        {
            get { return autorefreshtable; }
            set { autorefreshtable = value; }
        }

        //每日开始时间
        private static string daystime;
        public static string DaySTime
        {
            get { return daystime; }
            set { daystime = value; }
        }

        //是否开启订单号与桌台同步使用
        private static string table_no_yes;
        public static string IsTableNOYes
        {
            get { return table_no_yes; }
            set { table_no_yes = value; }
        }

        //是否启用快餐下单模式
        private static string is_cater_fast;
        public static string IsCaterFast
        {
            get { return is_cater_fast; }
            set { is_cater_fast = value; }
        }

        //开启键盘显示
        private static string keypad_show;
        public static string KeyPadShow
        {
            get { return keypad_show; }
            set { keypad_show = value; }
        }

        //开启快点备注打印
        private static string kckzfoodkind;
        public static string KCKZFoodKind
        {
            get { return kckzfoodkind; }
            set { kckzfoodkind = value; }
        }

        //开启本地数据自动上传
        private static string isautoupload;
        public static string IsAutoUpload
        {
            get { return isautoupload; }
            set { isautoupload = value; }
        }

        //开启自动上传时间间隔
        private static int autointervalsecond;
        /// <summary>
        /// Unlike the string switches around it, the interval is held as an int number of seconds.
        /// </summary>
        public static int AutoIntervalSecond
        {
            get { return autointervalsecond; }
            set { autointervalsecond = value; }
        }

        //全局的纸张背景颜色
        private static string defaultpagecolor;
        public static string DefaultPageColor
        {
            get { return defaultpagecolor; }
            set { defaultpagecolor = value; }
        }

        //是否开启餐厅会员卡
        private static string iscatercard;
        public static string IsCaterUserCard
        {
            get { return iscatercard; }
            set { iscatercard = value; }
        }

        //是否开启餐厅支付宝支付功能
        private static string iscateralipayfu;
        public static string IsCaterUserAlipay
        {
            get { return iscateralipayfu; }
            set { iscateralipayfu = value; }
        }

        //开启会员卡使用的url地址
        private static string cardmainurl;
        public static string CardMainUrl
        {
            get { return cardmainurl; }
            set { cardmainurl = value; }
        }

        //店铺号
        private static string shopid;
        public static string ShopId
        {
            get { return shopid; }
            set { shopid = value; }
        }

        //支付宝应用ID
        private static string alipayappid;
        public static string AlipayAPPID
        {
            get { return alipayappid; }
            set { alipayappid = value; }
        }

        //收银员POSID
        private static string posid;
        public static string PosId
        {
            get { return posid; }
            set { posid = value; }
        }

        //收银员POS密码
        private static string pospwd;
        public static string PosPwd
        {
            get { return pospwd; }
            set { pospwd = value; }
        }

        //双人确认还剩时间（秒）
        private static int shiftstaysecond;
        public static int ShiftStaySecond
        {
            get { return shiftstaysecond; }
            set { shiftstaysecond = value; }
        }

        private static string gbcanwrite;
        public static string GBCanWrite
        {
            get { return gbcanwrite; }
            set { gbcanwrite = value; }
        }

        private static string wifipersoncardnum;
        public static string WifiPersonCardNum
        {
            get { return wifipersoncardnum; }
            set { wifipersoncardnum = value; }
        }

        //益选达支付令牌
        private static string dzhuitoken;
        public static string DZHUIToken
        {
            get { return dzhuitoken; }
            set { dzhuitoken = value; }
        }
        #endregion

        #region 其余变量
        private static System.Drawing.Font monoFont;

        /// <summary>
        /// 设计全局控件字体的显示方式
        /// </summary>
        public static Font MonoFont
        {
            get
            {
                // The font is built on the first call and the same Font instance is returned on
                // every later call, so callers share it and must not dispose it.
                if (monoFont != null) return monoFont;

                // 各优先级别的等宽字体，按顺序查找
                string[] ssEasyName = new string[] { "微软雅黑", 
                    "Droid Sans Fallback",
                    "WenQuanYi Zen Hei", 
                    "WenQuanYi Micro Hei", 
                    "宋体", 
                    "SimSun" };

                // Installed families are keyed by their name in language 0 (neutral), and the
                // candidate names above are looked up against those keys exactly as written.
                Dictionary<string, FontFamily> dictFontName = new Dictionary<string, FontFamily>();
                // 检查是否有其中合适的等宽字体
                foreach (FontFamily ff in FontFamily.Families)
                {
                    try
                    {
                        // Dictionary.Add throws on a repeated name; the empty catch skips that
                        // family, so the first family with a given name is the one kept.
                        dictFontName.Add(ff.GetName(0), ff);
                    }
                    catch
                    {
                    }
                }

                // Candidates are tried in array order and the first installed one wins at 9
                // points; e.g. a machine that has only the last listed family gets that family,
                // because every earlier lookup misses.
                foreach (string ss in ssEasyName)
                {
                    FontFamily ff;
                    if (dictFontName.TryGetValue(ss, out ff))
                    {
                        monoFont = new Font(ff, 9f);
                        return monoFont;
                    }
                }

                // 没有找到问题不大，等宽字体不那么严格要求
                monoFont = new Font(FontFamily.GenericSansSerif, 9f);
                // Reached only when no candidate is installed; the generic sans-serif font is
                // cached the same way, so the search never runs again.
                return monoFont;
            }
        }
        #endregion

        #region 建立软件提示信息方法
        /// <summary>
        /// A new ToolTip is created on every call and shown at (x, y) in iwindow's client
        /// coordinates; showTime is in milliseconds.
        /// </summary>
        public static void SetToolTipInfo(string messageStr, string toolTipTitle, ToolTipIcon toolTipIcon, IWin32Window iwindow, bool isBalloon, int x, int y, int showTime)
        {
            //为工具提示设置特定值
            ToolTip tp = new ToolTip();
            tp.AutoPopDelay = 5000;
            tp.InitialDelay = 1000;
            tp.ReshowDelay = 500;
            tp.UseAnimation = true;
            tp.UseFading = true;
            tp.ShowAlways = true; //只要父窗体是活动的，就绘制工具提示
            tp.ToolTipTitle = toolTipTitle;
            tp.IsBalloon = isBalloon;
            tp.ToolTipIcon = toolTipIcon;//设置提示的图标
            // A showTime of 0 becomes 2500 ms, while any other value, e.g. 4000, is used as given.
            tp.Show(messageStr, iwindow, x, y, showTime == 0 ? 2500 : showTime);
        }
        #endregion

        #region 清空控件中的数据
        /// <summary>
        /// Walks the control tree depth first. A control with children is only recursed into and
        /// never cleared itself; a leaf is cleared according to its runtime type.
        /// </summary>
        public static void ClearCntrValue(Control parContainer)
        {
            for (int i = 0; i < parContainer.Controls.Count; i++)
            {
                if (parContainer.Controls[i].HasChildren)
                    ClearCntrValue(parContainer.Controls[i]);
                else
                {
                    // The match is on the short runtime class name, so a derived control whose
                    // class has another name, such as a custom text box, matches no case and keeps
                    // its value.
                    switch (parContainer.Controls[i].GetType().Name)
                    {
                        case "TextBox":
                            {
                                parContainer.Controls[i].Text = "";
                                break;
                            }
                        case "RadioButton":
                            {
                                ((RadioButton)parContainer.Controls[i]).Checked = false;
                                break;
                            }
                        case "CheckBox":
                            {
                                ((CheckBox)parContainer.Controls[i]).Checked = false;
                                break;
                            }
                        case "ComboBox":
                            {
                                ((ComboBox)parContainer.Controls[i]).Text = "";

                                break;
                            }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// True when the node tagged parentId lies in the subtree of the node tagged id (tags
        /// compared as text), so making it the parent would cut that subtree off the tree.
        /// </summary>
        public static bool IsInSubtree(TreeNodeCollection nodes, string id, string parentId, bool inside)
        {
            // inside records that an ancestor at a higher level carried id, and callers start it
            // as false. Example: root A has child B, which has child C; id A with parentId C
            // returns true, because C is reached while still inside A. id B with parentId A
            // returns false, because A is passed before any node tagged B.
            foreach (TreeNode n in nodes)
            {
                // A node tagged id counts as part of its own subtree, so when id equals parentId
                // the method returns true as soon as that node is found.
                bool nowInside = inside || Convert.ToString(n.Tag) == id;
                if (nowInside && Convert.ToString(n.Tag) == parentId) return true;
                // inside is passed by value, so leaving the subtree of the node tagged id ends the
                // inside state for that node's siblings, and the search goes on to them when the
                // subtree returns false.
                if (IsInSubtree(n.Nodes, id, parentId, nowInside)) return true;
            }
            return false;
        }

        #region 控件提示信息显示
        public static void ControlInfo(Control control, string info)
        {
            // Screen position minus the form's screen location gives coordinates relative to the
            // form; e.g. a control at screen (300, 200) with width 100 on a form at (100, 50) puts
            // a one-line tip at x = 300 + 100 - 17 - 100 = 283 and y = 200 - 72 - 50 = 78.
            Point p = control.PointToScreen(new Point(0, 0));
            // Only a "\n\r" found after the first character counts as two lines; such a tip is
            // raised 87 px instead of 72 to make room for the extra line.
            if (info.IndexOf("\n\r") > 0)
            {
                SetToolTipInfo(info, "提示", ToolTipIcon.Info, control.FindForm(), true, p.X + control.Width - 17 - control.FindForm().Location.X, p.Y - 87 - control.FindForm().Location.Y, ControlTALSAVEL.TalsavelUC.VerificationShowTime);
            }
            else
            {
                SetToolTipInfo(info, "提示", ToolTipIcon.Info, control.FindForm(), true, p.X + control.Width - 17 - control.FindForm().Location.X, p.Y - 72 - control.FindForm().Location.Y, ControlTALSAVEL.TalsavelUC.VerificationShowTime);
            }
        }
        #endregion

        #region 保存控件提示信息
        /// <summary>
        /// Uses the same placement as ControlInfo, but with a rectangular warning tip, no 17 px
        /// shift, 68 or 53 px of lift and the submit display time. Afterwards the control gets
        /// focus so the user can correct the value.
        /// </summary>
        public static void ControlWarning(Control control, string warning)
        {
            Point p = control.PointToScreen(new Point(0, 0));
            if (warning.IndexOf("\n\r") > 0)
            {
                BaseManager.SetToolTipInfo(warning, "提示", ToolTipIcon.Warning, control.FindForm(), false, p.X + control.Width - control.FindForm().Location.X, p.Y - 68 - control.FindForm().Location.Y, ControlTALSAVEL.TalsavelUC.SubmitShowTime);
            }
            else
            {
                BaseManager.SetToolTipInfo(warning, "提示", ToolTipIcon.Warning, control.FindForm(), false, p.X + control.Width - control.FindForm().Location.X, p.Y - 53 - control.FindForm().Location.Y, ControlTALSAVEL.TalsavelUC.SubmitShowTime);
            }
            control.Focus();
            // The test is on the exact type name, so only these two classes are cast and have
            // their text selected, letting new typing replace it; any other control just gets
            // focus.
            if (control.GetType().Name.Equals("TextBox") || control.GetType().Name.Equals("TalsavelTxt"))
            {
                TextBox tb = (TextBox)control;
                tb.SelectAll();
            }
        }
        #endregion

        #region 调用微软封装类MD5加密
        public static string Encrypt(string pwd)
        {
            // The framework returns the MD5 digest as uppercase hex, so ToLower yields 32
            // lowercase hex characters, and stored hashes must be compared in that lowercase form.
            return System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(pwd, "MD5").ToLower();
        }
        #endregion

        #region 获取当前表ID
        /// <summary>
        /// The table name is compared in lower case and also passed on in lower case, so the five
        /// order-related names match in any casing.
        /// </summary>
        public static string GetTabCurrentID(string SerialID)
        {
            SerialListBLL bll = new SerialListBLL();
            // These tables get a date-based id: StationID, then the OrderDaySTime setting as
            // yyMMdd, then the sequence plus OrderStartID padded to 4 digits; e.g. a sequence of 7
            // with OrderStartID 100 ends the id in 0107. PadLeft never truncates, so a sum past
            // 9999 just makes the id longer.
            if (SerialID.ToLower() == "orders" ||
                SerialID.ToLower() == "orderfood" || SerialID.ToLower() == "drinkpurchases" || SerialID.ToLower() == "lineuser" || SerialID.ToLower() == "orderpeople")
            {
                //订单主表或副表累加1，搜索最大的Sn_id
                return StationID + Convert.ToDateTime(XmlHelper.GetXmlValue("OrderDaySTime")).ToString("yyMMdd") +
                    Convert.ToString(bll.GetTableMaxOrder(SerialID.ToLower()) + int.Parse(XmlHelper.GetXmlValue("OrderStartID").ToString())).PadLeft(4, '0');
            }
            else
            {
                //搜索表,累加1，搜索最大的Sn_id
                return StationID + Convert.ToString(bll.GetTableMaxOrder(SerialID.ToLower())).PadLeft(5, '0');
            }

        }
        #endregion

        #region 是否上传加锁
        public static bool UpLoadTables(string TabName, int isUpLoad)
        {
            SerialListBLL bll = new SerialListBLL();
            string str = bll.UpLoadTables(TabName, isUpLoad);
            // True only when the BLL returns exactly "ok"; any other text, such as "error", gives
            // false.
            return str.Equals("ok") ? true : false;
        }
        #endregion

        #region 获取枚举值表示的序号前部分
        public static string GetWholeID(Enum e)
        {
            // The id prefix is StationID followed by the description text EnumHelper reads for the
            // given enum value.
            return StationID + EnumHelper.GetEnumDesc(e);
        }
        #endregion


        #region 程序退出事件
        public static void CloseEvent()
        {
            // Shutdown runs in a fixed order: logging is closed first, then the start form is
            // closed and disposed, then the external upload process is ended if configured, and
            // the application exits last.
            LogErrorHelper.Exit();

            /*退出进程*/
            //退出启动窗口
            Program.frmStart.Close();
            Program.frmStart.Dispose();

            //退出第三方数据上传
            string IsUploadData = XmlUploadHelper.GetXmlValue("ThirdUploadData");
            // The upload process is looked for only when the ThirdUploadData setting is exactly
            // "1"; the loop stops at the first process with that exact name, so only one instance
            // is killed.
            if (IsUploadData.Equals("1"))
            {
                Process[] MyProcess = Process.GetProcesses();
                for (int i = 0; i < MyProcess.Length; i++)
                {
                    if (MyProcess[i].ProcessName == "TALSAVEL.UploadData")
                    {
                        MyProcess[i].Kill();
                        break;
                    }
                }
            }

            //退出主程序
            Application.Exit();
        }
        #endregion

        #region 搜索已经打开页面上的指定控件
        /// <summary>
        /// Depth-first search by Name in Controls order: each control is compared before its
        /// children and the first match is returned, so a repeated name gives the one met first.
        /// The starting control itself is never compared, and null means no descendant matched.
        /// </summary>
        public static Control findControl(Control control, string controlName)
        {
            foreach (Control ct in control.Controls)
            {

                if (ct.Name == controlName)
                {
                    return ct;
                }
                if (ct.Controls.Count > 0)
                {
                    Control subCt = findControl(ct, controlName);
                    if (subCt != null)
                    {
                        return subCt;
                    }
                }
            }
            return null;
        }
        #endregion

        #region 获取屏幕当前分辨率
        public static Size getScreenResolution()
        {
            // Returns the full bounds, taskbar area included, of the first entry in
            // Screen.AllScreens, in pixels.
            Screen screenPrimary = Screen.AllScreens[0];
            return screenPrimary.Bounds.Size;
        }
        #endregion

        #region 获取当前系统时间的星期数
        /// <summary>
        /// 获取当前系统时间星期几
        /// </summary>
        public static string TalsavelWeek()
        {
            string[] weeks = { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };

            // DayOfWeek numbers Sunday as 0, which is why the array begins with Sunday; e.g.
            // Wednesday is 3 and picks the fourth entry.
            string nWeek = weeks[Convert.ToInt32(DateTime.Now.DayOfWeek)];

            return nWeek;
        }
        #endregion

        #region 单位数据上传
        /// <summary>
        /// Sends only the first Sys_Station row, together with the client IP and Windows details
        /// read from the XML settings, to the web service; with no station row nothing is sent and
        /// the result stays false.
        /// </summary>
        public static bool StationUpload()
        {
            Sys_StationBLL bll = new Sys_StationBLL();
            TalsavelServicesClient client = new TalsavelServicesClient("MyTalsavelServices");
            TALSAVEL.CaterWeb.StationContract stationInfo = new TALSAVEL.CaterWeb.StationContract();
            bool UploadYes = false;
            try
            {
                IList<Sys_Station> list = bll.GetAllItems();
                if (list.Count > 0)
                {
                    Sys_Station sta = list[0];
                    stationInfo.StationID = sta.Sys_Station_id;
                    stationInfo.StationName = sta.StationName;
                    stationInfo.AreaID = sta.Sys_Area_id;
                    stationInfo.InstallTime = sta.InstallTime;
                    // Text fields are trimmed but null stays null, because calling Trim on null
                    // would throw.
                    stationInfo.Address = sta.Address == null ? null : sta.Address.Trim();
                    stationInfo.Telephone = sta.Telephone == null ? null : sta.Telephone.Trim();
                    stationInfo.Brief = sta.Brief == null ? null : sta.Brief.Trim();
                    stationInfo.Password = sta.Password;
                    stationInfo.IP = XmlHelper.GetXmlValue("ClientIp");
                    stationInfo.VersionNum = sta.VersionNum;
                    stationInfo.WindowsVersion = XmlHelper.GetXmlValue("WindowsVersion");
                    stationInfo.WindowsBits = XmlHelper.GetXmlValue("WindowsBits");
                    UploadYes = client.AddStationInfo(stationInfo);
                }
            }
            catch (TimeoutException exp)
            {
                // Timeouts and communication faults are logged and the channel aborted; any other
                // exception type passes to the caller, though the finally block still runs first.
                UploadYes = false;
                LogErrorHelper.Add(exp);
                client.Abort();
            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                UploadYes = false;
                LogErrorHelper.Add(ex);
                client.Abort();
            }
            finally
            {
                client.Close();
                // Any false result, including an empty station table, writes IsUploadData = "0" to
                // the settings, so the missing upload is recorded.
                if (!UploadYes)
                {
                    XmlHelper.SetXmlValue("IsUploadData", "0");
                }
            }
            return UploadYes;
        }
        #endregion

        #region 本机联网外网IP
        public static string GetNetIP()
        {
            Stream stream = null;
            StreamReader sr = null;
            try
            {
                // 使用此方式获取外网IP难保IP提供者会不会关闭这个接口
                string url = XmlHelper.GetXmlValue("GetIPUrl");
                Uri uri = new Uri(url);
                System.Net.WebRequest wr = System.Net.WebRequest.Create(uri);
                stream = wr.GetResponse().GetResponseStream();
                sr = new StreamReader(stream, System.Text.Encoding.Default);
                string all = sr.ReadToEnd(); //读取网站的数据
                // Returns the text between the first "[" and the first "]" of the response; e.g.
                // "abc[xyz]" gives start 4 and length 7 - 4 = 3, so "xyz". Without "[" the text
                // starts at 0, and without "]" the length is negative, Substring throws and the
                // catch returns "".
                int start = all.IndexOf("[") + 1;
                int end = all.IndexOf("]") - start;
                return all.Substring(start, end);
            }
            catch (Exception ex)
            {
                LogErrorHelper.Add(ex);
                return "";
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                    stream.Dispose();
                }
                if (sr != null)
                {
                    sr.Close();
                    sr.Dispose();
                }
            }
        }
        #endregion

        #region 获取服务器外网IP
        public static string GetServerIP()
        {
            Stream stream = null;
            StreamReader sr = null;
            try
            {
                Uri uri = new Uri("http://" + XmlHelper.GetXmlValue("ServerUrl").ToString() + "/ServerIP.htm");
                System.Net.WebRequest wr = System.Net.WebRequest.Create(uri);
                stream = wr.GetResponse().GetResponseStream();
                sr = new StreamReader(stream, System.Text.Encoding.Default);
                string all = sr.ReadToEnd();
                return all; //读取网站的数据
            }
            catch (Exception ex)
            {
                LogErrorHelper.Add(ex);
                return "";
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                    stream.Dispose();
                }
                if (sr != null)
                {
                    sr.Close();
                    sr.Dispose();
                }
            }
        }
        #endregion

        #region 搜索工作流文件数据
        public static string SearchActionData(string FileUrl)
        {
            string StrCopy = string.Empty;
            FileStream fs = null;
            StreamReader sr = null;
            // A missing file returns "". Otherwise the file is decoded with the system default
            // code page, and StrCopy collects the lines read in the loop, each followed by CRLF.
            if (File.Exists(FileUrl))
            {
                fs = new FileStream(FileUrl, FileMode.Open, FileAccess.Read);//
                sr = new StreamReader(fs, Encoding.Default);
                string strRow = sr.ReadLine() + "\r\n";
                while (sr.Peek() > -1)
                {
                    StrCopy += sr.ReadLine() + "\r\n";
                }
            }
            if (fs != null)
                fs.Close();
            if (sr != null)
                sr.Close();
            return StrCopy;

        }
        #endregion

        #region 软件使用期限范围计算
        public static string SoftLimitDecrypt()
        {
            // The SoftLimit setting is passed through Decrypt, so a value without a two-digit
            // prefix makes Decrypt throw.
            return Decrypt(XmlHelper.GetXmlValue("SoftLimit").ToString());
        }

        public static string Decrypt(string s)
        {
            int l = 0;
            int i = 0;
            string j = null;
            string a = "";
            int k = 0;
            // The first two characters are parsed as the integer shift x, and Convert.ToInt32
            // throws if they are not digits.
            int x = Convert.ToInt32(Strings.Left(s, 2));
            // VB Mid is 1-based and clips a length that runs past the end, so starting at 3 with
            // length Len(s) takes everything after the prefix.
            s = Strings.Mid(s, 3, Strings.Len(s));
            l = Strings.Len(s);
            for (i = 1; i <= l; i++)
            {
                j = Strings.Mid(s, i, 1);
                k = Strings.Asc(j);
                // Each character code is reduced by 86 if it is 86 or more, raised by 86 if it is
                // x or less, then lowered by x, and raised by 86 again if the result is 40 or
                // less. E.g. with x = 5, 'A' (65) becomes 60, '<'; ')' (41) becomes 36 and then
                // 122, 'z'.
                if (k >= 86) k -= 86;
                if (k <= x) k = 86 + k;
                k -= x;
                if (k <= 40) k += 86;
                a = a + Strings.Chr(k);
            }
            return a;
        }
        #endregion

        #region 发送POST请求
        /// <summary>
        /// 发送POST请求
        /// </summary>
        /// <param name="postUrl">请求URL</param>
        /// <param name="postData">表单POST数据
        /// 如:name=Allen&sex=man
        /// </param>
        /// <param name="timeout">超时设置（毫秒）</param>
        /// <param name="requestCoding"></param>
        /// <param name="responseCoding"></param>
        /// <returns>POST请求返还的数据</returns>
        public static string PostRequest(string postUrl, string postData, int timeout, Encoding requestCoding, Encoding responseCoding)
        {
            // Any failure, including a timeout after the given milliseconds or an error status
            // that makes GetResponse throw, is logged and returns an empty string, so callers
            // cannot tell an empty reply from a failure.
            try
            {
                //使用静态方法UTF8获取编码说明提交到页面的POST数据,写自己网站的编码信息
                byte[] bytesToPost = requestCoding.GetBytes(postData);

                //创建HttpWebRequest对象
                HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(new Uri(postUrl));
                webRequest.Method = "POST";
                webRequest.Timeout = timeout;
                webRequest.ContentType = "application/x-www-form-urlencoded";
                // ContentLength is the byte count after encoding, not the character count; e.g.
                // six Chinese characters encoded as UTF-8 are 18 bytes.
                webRequest.ContentLength = bytesToPost.Length;

                //得到请求流绑定到POST请求语句
                Stream requestStream = webRequest.GetRequestStream();
                requestStream.Write(bytesToPost, 0, bytesToPost.Length);
                // The request stream is closed before GetResponse so that the declared body is
                // complete when the response is requested.
                requestStream.Close();

                //创建请求响应对象相应POST请求
                HttpWebResponse httpWebResponse = (HttpWebResponse)webRequest.GetResponse();

                //创建并绑定响应流对象来读取响应流
                StreamReader responseReader = new StreamReader(httpWebResponse.GetResponseStream(), responseCoding);//

                //返还POST请求返回内容
                string responseData = responseReader.ReadToEnd();

                responseReader.Close();
                responseReader.Dispose();

                requestStream.Close();
                requestStream.Dispose();

                return responseData;
            }
            catch (Exception ex)
            {
                LogErrorHelper.Add(ex);
                return string.Empty;
            }
        }
        #endregion

        #region 获取DiskNo
        public static string GetHDid()
        {
            // Tries the COM class first; if creating it fails, as when the class is not
            // registered, it runs regsvr32 on the DLL and tries exactly once more, returning
            // "None" if that attempt also fails.
            try
            {//先尝试获取类  
                //CLSID 为类(CaptrueDiskNo.DiskCls)的GUID;ProgID 为(CaptrueDiskNo.DiskCls)  
                return new CaptrueDiskNo.DiskCls().DiskNo;
            }
            catch (Exception ex)
            {
                LogErrorHelper.Add(ex);
                //如果是第一次使用该程序，在注册表里不存在CLSID，
                //尝试注册DLL,否则获取类会出错  
                try
                {//注册ComDll  
                    Process processReg = new Process();
                    processReg.StartInfo.FileName = "regsvr32";
                    processReg.StartInfo.Arguments = "CaptrueDiskNo.dll";
                    processReg.Start();
                    // WaitForExit makes the retry start only after regsvr32 finishes; the exit
                    // code is not read, so only the retry shows whether registration took effect.
                    processReg.WaitForExit();
                    processReg.Close();
                    processReg.Dispose();
                    return new CaptrueDiskNo.DiskCls().DiskNo;
                }
                catch (Exception e)
                {
                    LogErrorHelper.Add(e);
                    return "None";
                }
            }
        }
        #endregion

        #region 获取中文支持的搜索分词汇
        /// <summary>   
        /// 取得中文搜索条件   
        /// </summary>   
        /// <param name="source">搜索关键词</param>   
        /// <returns>字符串，各字拼音连接而成</returns>   
        public static string GetChineseSpall(string source)
        {
            // Concatenates every combination of toneless full readings into one string; e.g.
            // candidates [zhong, chong] followed by [a] give "zhongachonga".
            StringBuilder sbPinyins = new StringBuilder();
            string[] chineseArr = source.GetChineseSpallArr();
            foreach (string s in chineseArr)
            {
                sbPinyins.Append(s);
            }
            return sbPinyins.ToString();
        }

        public static string GetChineseSpallShort(string source)
        {
            // Works like GetChineseSpall but with first letters only; e.g. candidates [z, c]
            // followed by [x] give "zxcx".
            StringBuilder sbPinyins = new StringBuilder();
            string[] chineseArr = source.GetChineseSpallShortArr();
            foreach (string s in chineseArr)
            {
                sbPinyins.Append(s);
            }
            return sbPinyins.ToString();
        }

        public static string GetChinaSpallSingle(string source)
        {
            // Takes only the first reading of each character, so there is a single combination and
            // each kept source character adds one character to the result.
            StringBuilder sbPinyins = new StringBuilder();
            string[] chineseArr = source.GetChinaSpallSingleArr();
            foreach (string s in chineseArr)
            {
                sbPinyins.Append(s);
            }
            return sbPinyins.ToString();
        }

        private static string[] GetChineseSpallArr(this string source)
        {
            List<string> pinyins = new List<string>();
            List<string[]> strlist = new List<string[]>();
            // Null or empty input gives an empty array; otherwise one candidate array per
            // character is collected and expanded by GetArray.
            if (!string.IsNullOrEmpty(source))
            {
                foreach (char ch in source)
                {
                    if (Microsoft.International.Converters.PinYinConverter.ChineseChar.IsValidChar(ch))
                    {
                        Microsoft.International.Converters.PinYinConverter.ChineseChar chc = new Microsoft.International.Converters.PinYinConverter.ChineseChar(ch);

                        #region 多音处理

                        // Pinyins is read up to its first null entry, and readings that differ
                        // only in tone collapse into one, because the tone number is removed
                        // before the duplicate check.
                        if (chc.PinyinCount > 1)
                        {
                            List<string> strtemplist = new List<string>();
                            foreach (var p in chc.Pinyins)
                            {
                                if (p != null && !strtemplist.Exists(s => s == p.WithoutTone().ToLower()))
                                {
                                    strtemplist.Add(p.WithoutTone().ToLower());
                                }
                                if (p == null)
                                {
                                    break;
                                }
                            }
                            strlist.Add(strtemplist.ToArray());
                        }
                        else if (chc.PinyinCount > 0)
                        {
                            strlist.Add(new string[] { chc.Pinyins[0].WithoutTone().ToLower() });
                        }


                        #endregion
                    }
                    else
                    {
                        // Other characters are kept as they are, lowercased to match the
                        // lowercased readings.
                        strlist.Add(new string[] { ch.ToString().ToLower() });
                    }
                }
                pinyins.AddRange(strlist.GetArray("", 0));
            }
            return pinyins.ToArray();
        }

        private static string[] GetChineseSpallShortArr(this string source)
        {
            List<string> pinyins = new List<string>();
            List<string[]> strlist = new List<string[]>();
            if (!string.IsNullOrEmpty(source))
            {
                foreach (char ch in source)
                {
                    if (Microsoft.International.Converters.PinYinConverter.ChineseChar.IsValidChar(ch))
                    {
                        Microsoft.International.Converters.PinYinConverter.ChineseChar chc = new Microsoft.International.Converters.PinYinConverter.ChineseChar(ch);

                        #region 多音处理

                        if (chc.PinyinCount > 1)
                        {
                            List<string> strtemplist = new List<string>();
                            foreach (var p in chc.Pinyins)
                            {
                                // First letters are deduplicated, so two readings that start with
                                // the same letter give one candidate and no duplicate
                                // combinations.
                                if (p != null && !strtemplist.Exists(s => s == p.FirstLetter()))
                                {
                                    strtemplist.Add(p.FirstLetter());
                                }
                                if (p == null)
                                {
                                    break;
                                }
                            }
                            strlist.Add(strtemplist.ToArray());
                        }
                        else if (chc.PinyinCount > 0)
                        {
                            strlist.Add(new string[] { chc.Pinyins[0].FirstLetter() });
                        }


                        #endregion
                    }
                    else
                    {
                        // In the short forms, non-Chinese characters are uppercased, not
                        // lowercased as in the full form.
                        strlist.Add(new string[] { ch.ToString().ToUpper() });
                    }
                }
                //取得所有可能的排列组合   
                pinyins.AddRange(strlist.GetArray("", 0));
            }
            return pinyins.ToArray();
        }

        private static string[] GetChinaSpallSingleArr(this string source)
        {
            List<string> pinyins = new List<string>();
            List<string[]> strlist = new List<string[]>();
            if (!string.IsNullOrEmpty(source))
            {
                foreach (char ch in source)
                {
                    if (Microsoft.International.Converters.PinYinConverter.ChineseChar.IsValidChar(ch))
                    {
                        Microsoft.International.Converters.PinYinConverter.ChineseChar chc = new Microsoft.International.Converters.PinYinConverter.ChineseChar(ch);

                        // Takes the first reading whatever PinyinCount is, so a character with
                        // several readings contributes one letter.
                        strlist.Add(new string[] { chc.Pinyins[0].FirstLetter() });

                    }
                    else
                    {
                        strlist.Add(new string[] { ch.ToString().ToUpper() });
                    }
                }
                //取得所有可能的排列组合   
                pinyins.AddRange(strlist.GetArray("", 0));
            }
            return pinyins.ToArray();
        }

        private static string WithoutTone(this string source)
        {
            // Drops the last character, which is the tone number in the library's readings; e.g.
            // "ZHONG1" becomes "ZHONG". An empty string makes Remove throw.
            return source.Remove(source.Length - 1, 1);
        }

        private static string FirstLetter(this string source)
        {
            // Keeps only the first character, e.g. "ZHONG1" becomes "Z"; an empty string makes
            // Remove throw.
            return source.Remove(1, source.Length - 1);
        }

        #region 遍历数组字符串  
        /// <summary>   
        /// 遍历数组字符串   
        /// </summary>   
        /// <param name="source">每个字的候选拼音</param>   
        /// <param name="strTmp">遍历生成的字符串在这里暂存</param>   
        /// <param name="index">开始遍历的位置，从头开始传0</param>   
        /// <returns>遍历的数组字符串</returns>   
        private static string[] GetArray(this List<string[]> source, string strTmp, int index)
        {
            // Recursive Cartesian product: each candidate at index extends the prefix and is
            // passed on to the next index, and at the last index the finished string is added.
            // E.g. [[a, b], [c, d]] gives ac, ad, bc, bd. The result count is the product of the
            // array lengths, so an empty array at any position, or an empty list, gives no
            // strings.
            List<string> result = new List<string>();
            if (source.Count > index)
            {
                string[] temp = source[index];
                foreach (string s in temp)
                {
                    //遍历当前的字符   
                    string strRet = s;
                    if (!string.IsNullOrEmpty(strTmp))
                    {
                        //拼接字符串   
                        strRet = strTmp + strRet;
                    }
                    if (index != source.Count - 1)
                    {
                        result.AddRange(GetArray(source, strRet, index + 1));
                    }
                    else
                    {
                        result.Add(strRet);
                    }
                }
            }
            return result.ToArray();
        }
        #endregion
        #endregion

        #region 键盘弹出显示事件
        /// <summary>
        /// Shared by all keypad handlers: each handler stores its sender before showing the dialog,
        /// and the callbacks write into whichever control was stored last; fk holds the most recent
        /// keypad form.
        /// </summary>
        static ControlTALSAVEL.TalsavelTxt talsavelTxt = null;
        static ControlTALSAVEL.TalsavelLbl talsavelLbl = null;
        static TALSAVEL.Cater.UI.FrmKeypad fk = null;
        //委托点击执行的事件，将数据反馈到文本框里
        private static void AfterTxtChange(string text)
        {
            // Writes into the text box stored by a TalsavelTxt handler; called before any has been
            // stored, it throws on the null field.
            talsavelTxt.Text = text;
        }
        /// <summary>
        /// 将数据反馈到标签里
        /// </summary>
        public static void AfterLblChange(string text)
        {
            // Public, unlike AfterTxtChange; it writes into the label stored by
            // TalsavelLbl_KeyPadShow and throws if none has been stored yet.
            talsavelLbl.Text = text;
        }

        /// <summary>
        /// Czr文本输入框出现键盘按钮
        /// </summary>
        public static void TalsavelTxt_KeyPadDownRight(object sender, EventArgs e)
        {
            ControlTALSAVEL.TalsavelTxt czrtxt = (ControlTALSAVEL.TalsavelTxt)sender;
            talsavelTxt = czrtxt;
            // Opens the keypad just below the text box with left edges aligned; ShowDialog blocks
            // until the keypad closes, so only one keypad is active at a time.
            Point p = czrtxt.PointToScreen(new Point(0, 0));
            int x = (p.X);
            int y = (p.Y) + czrtxt.Height;
            fk = new UI.FrmKeypad();
            fk.Location = new Point(x, y);
            fk.AfterChangeTextDel = new Action<string>(AfterTxtChange);//触发执行委托函数
            fk.Txt_Value.Text = czrtxt.Text;//显示值
            DialogResult result = fk.ShowDialog();
            if (result == DialogResult.OK)
            {
                fk.Close();
            }
        }
        public static void TalsavelTxt_KeyPadDownLeft(object sender, EventArgs e)
        {
            // The form is created before the position is worked out because its Width is needed: x
            // is moved left by that width, so the keypad's right edge meets the box's left edge.
            fk = new UI.FrmKeypad();
            ControlTALSAVEL.TalsavelTxt czrtxt = (ControlTALSAVEL.TalsavelTxt)sender;
            talsavelTxt = czrtxt;
            Point p = czrtxt.PointToScreen(new Point(0, 0));
            int x = (p.X) - fk.Width;
            int y = (p.Y) + czrtxt.Height;
            fk.Location = new Point(x, y);
            fk.AfterChangeTextDel = new Action<string>(AfterTxtChange);//触发执行委托函数
            fk.Txt_Value.Text = czrtxt.Text;//显示值
            DialogResult result = fk.ShowDialog();
            if (result == DialogResult.OK)
            {
                fk.Close();
            }
        }
        public static void TalsavelTxt_KeyPadTopRight(object sender, EventArgs e)
        {
            fk = new UI.FrmKeypad();
            ControlTALSAVEL.TalsavelTxt czrtxt = (ControlTALSAVEL.TalsavelTxt)sender;
            talsavelTxt = czrtxt;
            Point p = czrtxt.PointToScreen(new Point(0, 0));
            int x = (p.X);
            // Opens above the box: y is moved up by the keypad's height, with left edges aligned.
            int y = (p.Y) - fk.Height;
            fk.Location = new Point(x, y);
            fk.AfterChangeTextDel = new Action<string>(AfterTxtChange);//触发执行委托函数
            fk.Txt_Value.Text = czrtxt.Text;//显示值
            DialogResult result = fk.ShowDialog();
            if (result == DialogResult.OK)
            {
                fk.Close();
            }
        }
        /// <summary>
        /// Mirrors the below-right text-box handler for a label, storing it in talsavelLbl and
        /// writing back through AfterLblChange.
        /// </summary>
        public static void TalsavelLbl_KeyPadShow(object sender, EventArgs e)
        {
            ControlTALSAVEL.TalsavelLbl czrlbl = (ControlTALSAVEL.TalsavelLbl)sender;
            talsavelLbl = czrlbl;
            Point p = czrlbl.PointToScreen(new Point(0, 0));
            int x = (p.X);
            int y = (p.Y) + czrlbl.Height;
            fk = new UI.FrmKeypad();
            fk.Location = new Point(x, y);
            fk.AfterChangeTextDel = new Action<string>(AfterLblChange);//触发执行委托函数
            fk.Txt_Value.Text = czrlbl.Text;//显示值
            DialogResult result = fk.ShowDialog();
            if (result == DialogResult.OK)
            {
                fk.Close();
            }
        }
        #endregion
    }
}
