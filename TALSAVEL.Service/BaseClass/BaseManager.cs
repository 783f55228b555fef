/*
 * Holds process-wide session values and configuration, and offers WinForms helpers for tooltips,
 * clearing input controls and finding controls by name, plus helpers that build IDs, hash
 * passwords and start uploads through SerialListBLL. All state is static, so every form in the
 * process reads and writes the same user and station values. The initialized fields run the first
 * time any member is touched. If a config read, the DNS lookup or a client constructor fails then,
 * the class cannot be used at all (TypeInitializationException). GetTabCurrentID and GetWholeID
 * build their results with StationID as the prefix, so it must be assigned first.
 */
using System;
using System.Net;
using System.Windows.Forms;
using System.Drawing;
using System.Web.Security;
using TALSAVEL.Cater.BLL;


namespace TALSAVEL.Service.BaseClass
{
    public static class BaseManager
    {
        /// <summary>
        /// The session properties below start as null until login or setup code assigns them.
        /// </summary>
        public static string UserID {get;set;} 
        public static string UserName { get; set; } 
        public static string UserRole { get; set; } 
        /// <summary>
        /// Used as the prefix of every ID built by GetTabCurrentID and GetWholeID; a null value
        /// concatenates as an empty string.
        /// </summary>
        public static string StationID { get; set; } 
        public static string StationName { get; set; }
        public static string TelePhone { get; set; }
        public static string CompanyName { get; set; }
        public static string CallMsg { get; set; }
        public static string Notice1 { get; set; }
        public static string KCKZFoodKind { get; set; } //kck指定要打印食品类型
        public static string BriefInfo1 { get; set; }
        public static string BriefInfo2 { get; set; }
        public static string CompanyLogo = XmlHelper.GetXmlValue("CompanyLogo");
        /// <summary>
        /// Resolved once at type initialization and takes whichever address the host lookup lists
        /// first.
        /// </summary>
        public static string ClientIP = Dns.GetHostEntry(Dns.GetHostName()).AddressList[0].ToString();
        public static string FrmSaleName = XmlHelper.GetXmlValue("FrmSaleName");
        public static string rootPath = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Both service clients are built once from named endpoint configurations and shared by
        /// every caller in the process.
        /// </summary>
        public static TALSAVEL.Service.TabletClient wints = new TALSAVEL.Service.TabletClient("MyTalsavelTabletWCF");
        public static TALSAVEL.Service.TabletIOSClient iosts = new TALSAVEL.Service.TabletIOSClient("MyTalsavelTabletWCFIOS");
        /// <summary>
        /// 0直连方式-IP,1IIS方式-URL
        /// </summary>
        public static string Tablet = XmlHelper.GetXmlValue("Tablet");

        /// <summary>
        /// 是否是快客宝
        /// </summary>
        public static string IsCaterFast = XmlHelper.GetXmlValue("IsCaterFast");

        /// <summary>
        /// 台位号与账单号是否一样  yes 一样
        /// </summary>
        public static string IsTableNOYes = XmlHelper.GetXmlValue("IsTableNOYes");
        
        /// <summary>
        /// 设置提示信息  自动消失
        /// </summary>
        /// <param name="messageStr"></param>
        public static void SetToolTipInfo(string messageStr,string toolTipTitle,ToolTipIcon toolTipIcon,IWin32Window iwindow,bool isBalloon,int x,int y,int showTime)
        {
            // 确定 Tooltip 显示期间的各种阶段以毫秒为单位测量的时间间隔。  
            // Set up the delays for the ToolTip.  
            ToolTip toolTip1 = new ToolTip();
            // These delays govern hover behaviour; the explicit Show call below sets its own
            // display duration.
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 1000;
            toolTip1.ReshowDelay = 500;
            // Force the ToolTip text to be displayed whether or not the form is active.  
            toolTip1.UseAnimation = true;
            //判断使用淡入淡出效果
            toolTip1.UseFading = true;
            // A new ToolTip is created on each call, so earlier tooltips are not reused or hidden
            // here.
            toolTip1.ShowAlways = true;
            //设置标题
            toolTip1.ToolTipTitle = toolTipTitle;
            //设置显示风格
            toolTip1.IsBalloon = isBalloon;
            //设置图标
            toolTip1.ToolTipIcon = toolTipIcon;
            // A showTime of 0 falls back to 2500 ms. For example, showTime 0 shows the text for
            // 2.5 seconds, and showTime 4000 shows it for 4 seconds.
            toolTip1.Show(messageStr, iwindow, x, y, (showTime == 0) ? 2500 : showTime); 
        }

        /// <summary>
        /// 清空容器的值
        /// </summary>
        /// <param name="parContainer">父容器名称</param>
        public static void ClearCntrValue(Control parContainer)
        {
            // Recurses depth-first. A control that has children is only descended into and is
            // never cleared itself.
            for (int i = 0; i < parContainer.Controls.Count; i++)
            {
                if (parContainer.Controls[i].HasChildren)
                {
                    ClearCntrValue(parContainer.Controls[i]);
                }
                else
                {
                    // Matching uses the exact runtime type name, so a subclass with a different
                    // type name is left unchanged.
                    string type=parContainer.Controls[i].GetType().Name;
                    switch (type)
                    {
                        case "TextBox":
                             parContainer.Controls[i].Text="";
                            break;
                        case "RadioButton":
                             ((RadioButton)parContainer.Controls[i]).Checked=false;
                            break;
                        case "CheckBox":
                             ((CheckBox)parContainer.Controls[i]).Checked = false;
                            break;
                        case "ComboBox":
                            ((ComboBox)parContainer.Controls[i]).Text = "";
                            break;
                    }
                }
            }
        }



        #region 生成控件提示信息
        /// <summary>
        /// 生成控件提示信息
        /// </summary>
        /// <param name="control">控件</param>
        /// <param name="info">提示信息</param>
        public static void ControlInfo(Control control, string info)
        {
            // The screen position of the control's top-left corner, minus the form's Location,
            // gives the coordinates passed to Show. For example, a control at screen (300,200)
            // with width 100, on a form at (100,50), gives x = 300+100-17-100 = 283 and y =
            // 200-72-50 = 78.
            System.Drawing.Point parantPoint = new Point(0,0);
            System.Drawing.Point point1 = control.PointToScreen(parantPoint);
            // The test uses > 0, so a message that begins with "\n\r" is placed as a single line.
            // A message with "\n\r" later in the text is raised 15 pixels more to make room for
            // the extra line.
            if (info.IndexOf("\n\r") > 0)
            {
                SetToolTipInfo(info, "提示", ToolTipIcon.Info, control.FindForm(),
                    true, point1.X + control.Width - 17 - control.FindForm().Location.X,
                    point1.Y - 87 - control.FindForm().Location.Y, ControlTALSAVEL.TalsavelUC.VerificationShowTime);
            }
            else
            {
                SetToolTipInfo(info, "提示", ToolTipIcon.Info, control.FindForm(),
                    true, point1.X + control.Width - 17 - control.FindForm().Location.X,
                    point1.Y - 72 - control.FindForm().Location.Y, ControlTALSAVEL.TalsavelUC.VerificationShowTime);
            }
        }
        #endregion

        #region 生成控件警示信息
        /// <summary>
        /// 生成控件警示信息
        /// </summary>
        /// <param name="control">控件</param>
        /// <param name="warning">警示信息</param>
        public static void ControlWarning(Control control, string warning)
        {
            // Same placement as ControlInfo, but with no 17-pixel shift, a non-balloon style and
            // SubmitShowTime. The two-line case is 15 pixels higher (68 against 53).
            System.Drawing.Point parantPoint = new Point(0, 0);
            System.Drawing.Point point2 = control.PointToScreen(parantPoint);
            if (warning.IndexOf("\n\r") > 0)
            {
                SetToolTipInfo(warning, "提示", ToolTipIcon.Warning, control.FindForm(),
                    false, point2.X + control.Width - control.FindForm().Location.X,
                    point2.Y - 68 - control.FindForm().Location.Y, ControlTALSAVEL.TalsavelUC.SubmitShowTime);
            }
            else
            {
                SetToolTipInfo(warning, "提示", ToolTipIcon.Warning, control.FindForm(),
                    false, point2.X + control.Width - control.FindForm().Location.X,
                    point2.Y - 53 - control.FindForm().Location.Y, ControlTALSAVEL.TalsavelUC.SubmitShowTime);
            }
            // Focus goes to the control so the user can correct the value at once. For text boxes,
            // the existing text is also selected.
            control.Focus();
            if (control.GetType().Name.Equals("TextBox") || control.GetType().Name.Equals("TalsavelTxt"))
            {
                // The cast requires TalsavelTxt to derive from TextBox; otherwise it throws
                // InvalidCastException.
                TextBox txt = (TextBox)control;
                txt.SelectAll();
            }
        }
        #endregion

        #region 密码加密
        /// <summary>
        /// 密码加密
        /// </summary>
        /// <param name="pwd">原始密码</param>
        /// <returns>加密过的密码</returns>
        public static string Encrypt(string pwd)
        {
            // Returns the MD5 digest as 32 lowercase hexadecimal characters. Equal passwords
            // always give equal strings.
            return FormsAuthentication.HashPasswordForStoringInConfigFile(pwd, "MD5").ToLower();

        }
        #endregion

        #region 获取单ID
        public static string GetTabCurrentID(string SerialID)
        {
            SerialListBLL s = new SerialListBLL();
            // Compared case-insensitively, and the lowercased name is what gets passed to
            // GetTableMaxOrder. A null SerialID throws.
            if (SerialID.ToLower() == "orders" || SerialID.ToLower() == "orderfood")
            {
                // The ID is StationID, then the configured business day as yyMMdd, then the
                // counter padded to 4 digits. For example, a counter of 37 becomes "0037". PadLeft
                // never truncates, so a counter of 10000 or more adds digits.
                return StationID + Convert.ToDateTime(XmlHelper.GetXmlValue("OrderDaySTime")).ToString("yyMMdd") + Convert.ToString(s.GetTableMaxOrder(SerialID.ToLower())).PadLeft(4, '0'); //进位是4位
            }
            else
            {
                // Other serials have no date part and pad to 5 digits; for example, a counter of
                // 37 becomes "00037".
                return StationID + Convert.ToString(s.GetTableMaxOrder(SerialID.ToLower())).PadLeft(5, '0');  //进位是5位
            }
        }
        #endregion

        #region 同步数据
        /// <summary>
        /// 同步数据
        /// </summary>
        /// <param name="TabName">表名</param>
        /// <returns></returns>
        public static bool UpLoadTables(string TabName,int isUpLoad)
        {
            SerialListBLL s = new SerialListBLL();

            // True only when the BLL returns exactly "ok"; comparison is case-sensitive. A null
            // result throws here.
            return (s.UpLoadTables(TabName, isUpLoad).Equals("ok")) ? true : false;
        }
        #endregion

        #region 查找触发控件
        /// <summary>
        /// 查找触发控件
        /// </summary>
        /// <param name="control"></param>
        /// <param name="controlName"></param>
        /// <returns></returns>
        public static Control findControl(Control control, string controlName)
        {
            //循环遍历控件
            foreach (Control item in control.Controls)
            {
                //判断控件名称是否相同
                if (item.Name == controlName)
                {
                    // An item's own name is checked before its children. The first match in
                    // Controls order wins, and the starting control itself is never compared.
                    return item;
                }
                else
                {
                    //递归调用
                    if (item.Controls.Count > 0)
                    {
                        //递归调用
                        Control temp = findControl(item, controlName);
                        if (temp != null)
                        {
                            //返回结果
                            return temp;
                        }
                    }
                }
            }
            // Reached when no descendant has the name.
            return null;
        }
        #endregion

        #region 获取屏幕分辨率
        /// <summary>
        /// 获取屏幕分辨率
        /// </summary>
        /// <returns></returns>
        public static System.Drawing.Size getScreenResolution()
        {
            // Uses the full bounds, including the taskbar area, of whichever screen AllScreens
            // lists first.
            return System.Windows.Forms.Screen.AllScreens[0].Bounds.Size;
        }
        #endregion

        #region 获取桌台单号
        /// <summary>
        /// 获取桌台单号
        /// </summary>
        /// <returns></returns>
        public static string GetWholeID(System.Enum e)
        {
            // For TabState.openTable, the Description is "00002", so a StationID of "A" gives
            // "A00002".
            return BaseManager.StationID +  EnumHelper.GetEnumDesc(e);
        }
        #endregion

        #region 获取星期
        /// <summary>
        /// 获取星期
        /// </summary>
        /// <returns></returns>
        public static string TalsavelWeek()
        {
            string[] weekNames ={"星期日","星期一","星期二","星期三","星期四","星期五","星期六"};
             // DayOfWeek numbers Sunday as 0, which is why the array begins with Sunday's name.
             return weekNames[Convert.ToInt32(System.DateTime.Now.DayOfWeek)];
        }
        #endregion
    }
}
