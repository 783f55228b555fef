/*
 * Lays out receipts and kitchen tickets on a PrintHelper. PrintStyle runs InitBaseInfo, stores the
 * printer in the shared static printer field, sets its spacing and returns a dash separator sized
 * for the printer model. A header method then picks the paper width, fills the shared topStyle,
 * listStyle, buyFootStyle and footStyle names and loads the top style into printStyleInfo, which
 * printWrite reads one row at a time. A footer method reloads printStyleInfo from footStyle, so a
 * header must run before it. Smaller helpers map order-type codes to labels, apply per-model
 * spacing, cut paper and copy object lists into a DataTable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using TALSAVEL.Service.BaseClass;//静态类
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;
using TALSAVEL.Service.PrintClass;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Runtime.ExceptionServices;
using ZXing;
using System.Drawing.Imaging;

namespace TALSAVEL.Service.PrintClass
{
    public static partial class PrintStyleHelper
    {
        #region 得到账单类型

        /// <summary>
        /// Maps an order-type code to its label: 1 to 5 each have their own label, and any other
        /// value, such as 0 or 6, falls through to "其他". For example, odrType(3) returns "被拼台".
        /// </summary>
        private static string odrType(int tyInt)
        {
            string orderType = string.Empty;
            switch (tyInt)
            {
                case 1:
                    orderType = "正常单";
                    break;
                case 2:
                    orderType = "取消单";
                    break;
                case 3:
                    orderType = "被拼台";
                    break;
                case 4:
                    orderType = "重新结账";
                    break;
                case 5:
                    orderType = "额外收入";
                    break;
                default:
                    orderType = "其他";
                    break;
            }
            return orderType;
        }
        #endregion

        #region 设置打印样式

        /// <summary>
        /// Works only on the PrintHelper passed in and touches no shared fields. It returns the
        /// separator line and reports the station name X position through the out parameter.
        /// </summary>
        private static string printStyleSet(PrintHelper ph, DataTable dtPrintInfo,out int stationNamePositionX)
        {
            int LeftSpace = 30;
            // The X position comes from the LeftSpace cell of the first row, so dtPrintInfo must
            // hold at least one row with a numeric value there; otherwise Convert.ToInt32 throws.
            stationNamePositionX = Convert.ToInt32(dtPrintInfo.Rows[0]["LeftSpace"].ToString());
            string separatorborder;
            // Models 0, 4 and 7 count as 60mm (see IsPrinter60) and get the shorter dash line;
            // every other model gets the longer one.
            if (IsPrinter60(ph.PrinterModel))
            {
                separatorborder = "--------------------------------";
            }
            else
            {
                separatorborder = "---------------------------------------------";
            }
            // Models 2, 3 and 5 print flush left and lose the last three dashes. For example,
            // model 2 is not 60mm, so it takes the long line and then drops three characters from
            // its end.
            if (ph.PrinterModel == 2 || ph.PrinterModel == 5 || ph.PrinterModel == 3)
            { LeftSpace = 0; separatorborder = separatorborder.Substring(0, (separatorborder.Length - 3)); }//先取消右侧留空3格

            // Model 7 also prints flush left but keeps its full 60mm separator.
            if (ph.PrinterModel == 7)
            { LeftSpace = 0; }

            // Only model 0 moves the station name 5 units further right than the configured
            // LeftSpace.
            if (ph.PrinterModel == 0)
            {
                stationNamePositionX = stationNamePositionX + 5;
            }
            // The spacing is sent to the printer only after the model checks, so it reflects the
            // final LeftSpace: 30 by default, or 0 for models 2, 3, 5 and 7.
            ph.POS_SetLeftAreaSpacing(LeftSpace);//设置左边间隔
            ph.POS_SetLineSpacing(20);//设置行间隔
            return separatorborder;
        }
        #endregion

        #region 切纸

        /// <summary>
        /// Ends a ticket on the given PrinterHelper. A blank write and a feed always come first.
        /// After that, the printer model decides whether a cut command is sent or whether blank
        /// lines are fed instead.
        /// </summary>
        private static void CutPaper(PrintHelper ph)
        {
            ph.Write("", 0, 0, 1, 1, 1);
            ph.FeedLine();
            // Models 1, 2, 3 and 5 get a cut command right after that single blank line.
            if (ph.PrinterModel == 2 || ph.PrinterModel == 3 || ph.PrinterModel == 5 || ph.PrinterModel == 1)//香港芙洛印避免三联切纸不了，少走几行纸
            {
                ph.CutPaper();
            }
            else if (ph.PrinterModel == 7)//映美印两种连接方式的（LPT||NET）
            {
                // Model 7 branches on the connection type: a NET connection cuts, while an LPT
                // connection feeds four more blank lines instead. Any other PrinterType value for
                // model 7 does nothing beyond the first blank line.
                if (ph.PrinterType.Equals("NET"))
                {
                    ph.CutPaper();
                }
                else if (ph.PrinterType.Equals("LPT"))
                {
                    ph.Write("", 0, 0, 1, 1, 1);
                    ph.FeedLine();
                    ph.Write("", 0, 0, 1, 1, 1);
                    ph.FeedLine();
                    ph.Write("", 0, 0, 1, 1, 1);
                    ph.FeedLine();
                    ph.Write("", 0, 0, 1, 1, 1);
                    ph.FeedLine();
                }
            }
            else
            {
                // Every model not named above gets four extra blank lines and no cut command.
                ph.Write("", 0, 0, 1, 1, 1);
                ph.FeedLine();
                ph.Write("", 0, 0, 1, 1, 1);
                ph.FeedLine();
                ph.Write("", 0, 0, 1, 1, 1);
                ph.FeedLine();
                ph.Write("", 0, 0, 1, 1, 1);
                ph.FeedLine();
            }
        }
        #endregion

        #region 将泛型集合类转换成DataTable
        /// <summary>
        /// 将泛型集合类转换成DataTable
        /// </summary>
        /// <typeparam name="T">集合项类型</typeparam>
        /// <param name="list">集合</param>
        /// <returns>数据集(表)</returns>
        private static DataTable ToDataTable<T>(IList<T> list)
        {
            // An empty list yields a table with no columns and no rows.
            DataTable result = new DataTable();
            if (list.Count > 0)
            {
                // The column set comes from the public properties of the first item's runtime
                // type, and each row is filled with those same PropertyInfo objects in the same
                // order. This keeps every row's value array lined up with the columns.
                PropertyInfo[] propertys = list[0].GetType().GetProperties();
                foreach (PropertyInfo pi in propertys)
                {
                    result.Columns.Add(pi.Name, pi.PropertyType);
                }

                for (int i = 0; i < list.Count; i++)
                {
                    ArrayList tempList = new ArrayList();
                    foreach (PropertyInfo pi in propertys)
                    {
                        object obj = pi.GetValue(list[i], null);
                        tempList.Add(obj);
                    }
                    object[] array = tempList.ToArray();
                    // LoadDataRow with fAcceptChanges true adds each array as a new row and
                    // accepts it at once, so the rows come back in the Unchanged state.
                    result.LoadDataRow(array, true);
                }
            }
            return result;
        }
        #endregion

        #region 判断打印机是否是60mm的
        /// <summary>
        /// 判断打印机是否是60mm的
        /// </summary>
        /// <param name="PrinterModel">打印机机型</param>
        /// <returns></returns>
        private static bool IsPrinter60(int PrinterModel)
        {
            // Only models 0, 4 and 7 are treated as 60mm; model 6, among others, returns false and
            // is styled as 80mm by the header methods that use this check.
            if (PrinterModel == 0 || PrinterModel == 4 || PrinterModel == 7)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region 打印方法

        /// <summary>
        /// 根据打印样式，打印方法
        /// </summary>
        /// <param name="styleIndex">打印样式</param>
        /// <param name="content">打印内容</param>
        /// <param name="flag">打印方式</param>
        private static void printWrite(int styleIndex, string content, bool flag)
        {
            // styleIndex selects a row of the currently loaded printStyleInfo table, which a
            // header or footer method must have set. That row's LeftSpace, RightSpace, FontWidth,
            // FontHeight and FontStyle columns must be numeric.
            DataRow drStyle = printStyleInfo.Rows[styleIndex];
            printer.Write(content, Convert.ToInt32(drStyle["LeftSpace"].ToString()),
                Convert.ToInt32(drStyle["RightSpace"].ToString()),
                Convert.ToInt32(drStyle["FontWidth"].ToString()),
                Convert.ToInt32(drStyle["FontHeight"].ToString()),
                Convert.ToInt32(drStyle["FontStyle"].ToString()));
            // When flag is false, no FeedLine is sent, so the next printWrite follows before any
            // line feed. The header methods rely on this to pair styles, such as order number (row
            // 4) with people count (row 5).
            if (flag)
            {
                printer.FeedLine();
            }
        }
        #endregion

        #region 打印头部
        /// <summary>
        /// 初始化打印机并设置打印样式
        /// </summary>
        /// <param name="printHelper">打印机</param>
        /// <returns>分隔线</returns>
        private static string PrintStyle(PrintHelper printHelper)
        {
            // This must run before any header or footer method, because it sets the shared printer
            // field that those methods write to.
            InitBaseInfo();
            printer = printHelper;
            int LeftSpace = 30;
            int stationNamePositionX = 0;
            // This follows the same separator rules as printStyleSet, but model 6 gets its own,
            // shorter line.
            string separatorborder;
            if (IsPrinter60(printer.PrinterModel))
            {
                separatorborder = "--------------------------------";
            }
            else if (printer.PrinterModel == 6)
            {
                separatorborder = "----------------------";
            }
            else
            {
                separatorborder = "---------------------------------------------";
            }
            // Unlike printStyleSet, model 6 is included here, so its short line also loses three
            // dashes and it prints with no left spacing.
            if (printer.PrinterModel == 2 || printer.PrinterModel == 5 || printer.PrinterModel == 3 || printer.PrinterModel == 6)
            {
                LeftSpace = 0;
                separatorborder = separatorborder.Substring(0, (separatorborder.Length - 3));//先取消右侧留空3格
            }

            if (printer.PrinterModel == 7)
            {
                LeftSpace = 0;
            }

            if (printer.PrinterModel == 0)
            {
                stationNamePositionX = stationNamePositionX + 5;
            }
            printer.POS_SetLeftAreaSpacing(LeftSpace);//设置左边间隔
            printer.POS_SetLineSpacing(20);//设置行间隔
            return separatorborder;
        }
        #region 打印厨房菜单顶部
        /// <summary>
        /// 打印厨房菜单顶部
        /// </summary>
        /// <param name="stationName">工作站名</param>
        /// <param name="titleName"></param>
        /// <param name="tableNo">台号</param>
        /// <param name="orderId">订单编号</param>
        /// <param name="peopleNum">人数</param>
        /// <param name="userName">用户名</param>
        /// <param name="printTime">打印时间</param>
        /// <param name="separateLine">分隔线</param>
        /// <param name="addNum">加菜次数</param>
        /// <param name="IsPrintQRCode">是否打印二维码</param>
        public static void PrintTop(string stationName, string titleName, string tableNo, string orderId, int peopleNum, string userName, DateTime printTime, string separateLine, int addNum, bool IsPrintQRCode)
        {
            // The paper width selects the entry of _papeWith that is appended to each style name.
            // Every header method rebuilds all four names, so a later footer method loads the
            // footStyle that matches this header.
            pWidth = IsPrinter60(printer.PrinterModel) ? EnumHelper.PapeWidth.p60mm : EnumHelper.PapeWidth.p80mm;
            topStyle = string.Format("TopStyle{0}", _papeWith[(int)pWidth]);
            listStyle = string.Format("ContentFoodList{0}", _papeWith[(int)pWidth]);
            buyFootStyle = string.Format("ContentBuyAFoot{0}", _papeWith[(int)pWidth]);
            footStyle = string.Format("FootStyle{0}", _papeWith[(int)pWidth]);
            // The top style table must provide rows 0 to 7. Row 0 is used for blank and separator
            // lines, row 1 for name lines, row 2 for the bracketed title, row 3 for the table
            // number, and rows 4 to 7 for order number, people, time and staff.
            printStyleInfo = getPrintStyle(topStyle);
            printWrite(0, "", true);
            // Both "结账单" and "重结账单" print the fixed word "账单" and then the station name. "取消菜单"
            // prints only the station name. Every other title goes through the logo and
            // company-name rules below.
            if (titleName == "结账单" || (titleName == "重结账单"))
            {
                printWrite(1, "账单".PadLeft(10), true);
                printWrite(1, stationName.PadLeft(10), true);
            }
            else if (titleName == "取消菜单")
            {
                printWrite(1, stationName.PadLeft(10), true);
            }
            else
            {
                // Station names without "TALSAVEL" print the logo if CompanyLogo contains ".bmp".
                // Otherwise they print the company and station names as text. With a logo, the
                // station name is not printed.
                if (stationName.IndexOf("TALSAVEL") < 0)
                {
                    if (BaseManager.CompanyName.Trim() != "")
                    {
                        if (BaseManager.CompanyLogo.Trim().IndexOf(".bmp") >= 0)
                        {
                            // The logo file is loaded from the Resources folder under
                            // BaseManager.rootPath. Image.FromFile throws FileNotFoundException if
                            // the configured file is not there.
                            printer.WritePic(new Bitmap(Image.FromFile(BaseManager.rootPath + "Resources\\" + BaseManager.CompanyLogo.Trim())));
                        }
                        else
                        {
                            printWrite(1, BaseManager.CompanyName.PadLeft(10), true);
                            printWrite(1, stationName.PadLeft(10), true);
                        }
                    }
                    else
                    {
                        printWrite(1, stationName.PadLeft(10), true);
                    }
                }
                else
                {
                    if (IsPrintQRCode)
                    {
                        // The QR payload joins the order id and the add-dish count between "$"
                        // markers and ends with "$@". For example, order "A123" with addNum 2
                        // encodes "$A123$2$@".
                        printer.WritePic(new Bitmap(CreateQRCode("$" + orderId + "$" + addNum + "$@")));//打印机打印二维码
                    }
                    if (BaseManager.CompanyName.Trim() != "")
                    {
                        printWrite(1, BaseManager.CompanyName.PadLeft(10), true);//工作站名需要向右靠齐，
                    }
                    // Substring(3, Length - 3) drops the first three characters of the station
                    // name before printing, so a name shorter than three characters throws
                    // ArgumentOutOfRangeException; this branch is reached only when the name
                    // contains "TALSAVEL".
                    printWrite(1, stationName.Substring(3, stationName.Length - 3).PadLeft(10), true);//工作站名需要向右靠齐，
                }
            }
            // The title is written with flag false, so the table number that follows is sent
            // before the next line feed.
            printWrite(2, "(" + titleName + ")", false);
            // Titles longer than three characters move the table number two units left of style
            // row 3's LeftSpace. For example, "取消菜单" has four characters and takes this branch,
            // while "结账单" has three and uses row 3 unchanged.
            if (titleName.Length > 3)
            {
                DataRow drStyle = printStyleInfo.Rows[3];
                // An empty or null tableNo prints an empty string rather than a bare "桌".
                printer.Write(string.IsNullOrEmpty(tableNo) ? "" : tableNo + "桌", Convert.ToInt32(drStyle["LeftSpace"].ToString()) - 2,
                    Convert.ToInt32(drStyle["RightSpace"].ToString()),
                    Convert.ToInt32(drStyle["FontWidth"].ToString()),
                    Convert.ToInt32(drStyle["FontHeight"].ToString()),
                    Convert.ToInt32(drStyle["FontStyle"].ToString()));
                printer.FeedLine();
            }
            else
            {
                printWrite(3, string.IsNullOrEmpty(tableNo) ? "" : tableNo + "桌", true);
            }
            // Replace removes every occurrence of the station ID from the order id. For example,
            // with StationID "S01", the order "S01000123" prints as "000123".
            printWrite(4, "账单号:" + orderId.Replace(BaseManager.StationID, ""), false);
            printWrite(5, "人数:" + peopleNum, true);
            // This format puts two spaces between date and time, while the other header and footer
            // methods use one.
            printWrite(6, printTime.ToString("yyyy-MM-dd  HH:mm"), false);
            printWrite(7, "员工:" + userName, true);
            printWrite(0, separateLine, true);
        }
        #endregion
        #region  返叫备用厨房菜单顶部--原厂原单,快餐备货单(原单)
        /// <summary>
        ///返叫备用厨房菜单顶部--原厂原单,快餐备货单(原单)
        /// </summary>
        /// <param name="stationName">工作站名</param>
        /// <param name="titleName"></param>
        /// <param name="tableNo">台号</param>
        /// <param name="orderId">订单编号</param>
        /// <param name="peopleNum">人数</param>
        /// <param name="userName">用户名</param>
        /// <param name="printTime">打印时间</param>
        /// <param name="separateLine">分隔线</param>
        /// <param name="addNum">加菜次数</param>
        /// <param name="IsPrintQRCode">是否打印二维码</param>
        public static void PrintTopBackYCYD(string stationName, string titleName, string tableNo, string orderId, int peopleNum, string userName, DateTime printTime, string separateLine, int addNum, bool IsPrintQRCode)
        {
            // The style names are rebuilt the same way as in PrintTop, so this method needs the
            // same printer and the same top-style rows.
            pWidth = IsPrinter60(printer.PrinterModel) ? EnumHelper.PapeWidth.p60mm : EnumHelper.PapeWidth.p80mm;
            topStyle = string.Format("TopStyle{0}", _papeWith[(int)pWidth]);
            listStyle = string.Format("ContentFoodList{0}", _papeWith[(int)pWidth]);
            buyFootStyle = string.Format("ContentBuyAFoot{0}", _papeWith[(int)pWidth]);
            footStyle = string.Format("FootStyle{0}", _papeWith[(int)pWidth]);
            printStyleInfo = getPrintStyle(topStyle);
            printWrite(0, "", true);
            // Only "结账单" is excluded here, and nothing at all prints unless the station name
            // contains "TALSAVEL"; there is only the blank first line.
            if (titleName != "结账单")
            {
                // Only station names containing "TALSAVEL" reach the Substring(3, …) below, which
                // guarantees the name is long enough for it.
                if (stationName.IndexOf("TALSAVEL") >= 0)
                {
                    if (IsPrintQRCode)
                    {
                        printer.WritePic(new Bitmap(CreateQRCode("$" + orderId + "$" + addNum + "$@")));//打印机打印二维码
                    }
                    if (BaseManager.CompanyName.Trim() != "")
                    {
                        printWrite(1, BaseManager.CompanyName.PadLeft(10), true);//工作站名需要向右靠齐，
                    }
                    if (IsPrintQRCode)
                    {
                        // A QR ticket shows "(二维码单)" followed by the order number without the
                        // station ID, instead of the title and the shortened station name.
                        printWrite(0, "(二维码单)" + orderId.Replace(BaseManager.StationID, ""), false);
                    }
                    else
                    {
                        printWrite(0, "(" + titleName + ")" + stationName.Substring(3, stationName.Length - 3), false);
                    }
                    // The two flags are compared as the strings "1" and "0". In fast-food mode
                    // with table numbers switched off, four characters from index 6 of the
                    // stripped order id stand in for the table. For example, "240101000123" gives
                    // "0001". A stripped id shorter than ten characters makes Substring throw.
                    if (BaseManager.IsCaterFast == "1" && BaseManager.IsTableNOYes == "0")
                    {
                        printWrite(1, " " + orderId.Replace(BaseManager.StationID, "").Substring(6, 4), true);
                    }
                    else
                    {
                        printWrite(1, " " + (string.IsNullOrEmpty(tableNo) ? "" : tableNo + "桌"), true);
                    }
                    // Time, staff and people count share one line, for example "… 2人".
                    printWrite(0, printTime.ToString("yyyy-MM-dd HH:mm") + "  " + userName + " " + peopleNum + "人", true);
                    printWrite(0, separateLine, true);
                }
            }
        }

        #endregion
        #region  返叫备用厨房菜单顶部--快餐备货单
        /// <summary>
        /// 快餐备货单(备)
        /// </summary>
        /// <param name="orderId">订单编号</param>
        /// <param name="Remark">备注</param>
        /// <param name="tableNo">台号</param>
        public static void PrintTopBackBQYCYD(string orderId, string Remark, string tableNo)
        {
            // Model 6 selects the label width and every other model the 80mm width, including
            // models that IsPrinter60 treats as 60mm. All four style names carry the "BQ" infix,
            // so the footer later uses the BQ foot style as well.
            pWidth = printer.PrinterModel == 6 ? EnumHelper.PapeWidth.pLabel : EnumHelper.PapeWidth.p80mm;
            topStyle = string.Format("TopStyleBQ{0}", _papeWith[(int)pWidth]);
            listStyle = string.Format("ContentFoodListBQ{0}", _papeWith[(int)pWidth]);
            buyFootStyle = string.Format("ContentBuyAFootBQ{0}", _papeWith[(int)pWidth]);
            footStyle = string.Format("FootStyleBQ{0}", _papeWith[(int)pWidth]);
            printStyleInfo = getPrintStyle(topStyle);
            printWrite(0, "", true);
            if (BaseManager.CompanyName.Trim() != "")
            {
                // The company name is written without the PadLeft(10) used by the other headers.
                printWrite(0, BaseManager.CompanyName, true);//工作站名需要向右靠齐，
            }
            // Builds one line from the stripped order id, the remark and the table. For example,
            // order "000123", remark "1" and an empty tableNo print "000123-1  ".
            printWrite(0, orderId.Replace(BaseManager.StationID, "") + "-" + Remark + "  " + (string.IsNullOrEmpty(tableNo) ? "" : tableNo + "桌"), true);
        }

        #endregion
        #region 报备顶部
        /// <summary>
        /// 打印报备的顶端内容
        /// </summary>
        /// <param name="companyName">公司名</param>
        /// <param name="stationName">工作站名</param>
        /// <param name="titleName">标题</param>
        /// <param name="timeQuantum">时间段</param>
        /// <param name="sMonth">开始时间</param>
        /// <param name="userName">操作员</param>
        /// <param name="eMonth">结束时间</param>
        /// <param name="pTime">打印时间</param>
        /// <param name="separateLine">分隔线</param>
        public static void ReportPrintTop(string companyName, string stationName, string titleName,
            string timeQuantum, string sMonth, string userName, string eMonth, string pTime, string separateLine)
        {
            // The report header reuses the normal top style, but it needs rows 8 to 11 in addition
            // to rows 0 and 1.
            pWidth = IsPrinter60(printer.PrinterModel) ? EnumHelper.PapeWidth.p60mm : EnumHelper.PapeWidth.p80mm;
            topStyle = string.Format("TopStyle{0}", _papeWith[(int)pWidth]);
            listStyle = string.Format("ContentFoodList{0}", _papeWith[(int)pWidth]);
            buyFootStyle = string.Format("ContentBuyAFoot{0}", _papeWith[(int)pWidth]);
            footStyle = string.Format("FootStyle{0}", _papeWith[(int)pWidth]);
            printStyleInfo = getPrintStyle(topStyle);
            printWrite(0, "", true);
            printWrite(1, companyName.PadLeft(10), true);
            printWrite(1, stationName.PadLeft(10), true);
            printWrite(0, "", true);
            // Each flag-false write is paired with the flag-true write after it: title with time
            // period, start with operator, and end with print time.
            printWrite(8, titleName, false);
            printWrite(9, timeQuantum, true);
            printWrite(10, sMonth, false);
            printWrite(11, userName, true);
            printWrite(10, eMonth, false);
            printWrite(11, pTime, true);
            printWrite(0, separateLine, true);
        }
        #endregion
        #endregion

        #region 打印末位
        /// <summary>
        /// 账单打印末端内容
        /// </summary>
        /// <param name="separateLine">分割线</param>
        public static void PrintFoot(string separateLine, string addContent, bool isPrintBrief)
        {
            // footStyle was set by the most recent header method, so calling this before any
            // header loads whatever name that field already holds.
            printStyleInfo = getPrintStyle(footStyle);
            printWrite(0, separateLine, true);
            if (isPrintBrief)
            {
                if (!string.IsNullOrEmpty(BaseManager.BriefInfo1))
                {
                    // Brief text is split on '$' and empty segments are skipped. For example,
                    // "A$$B$" prints two lines, "A" and "B".
                    string[] barciefs = BaseManager.BriefInfo1.Split('$');
                    foreach (string barcief in barciefs)
                    {
                        if (!string.IsNullOrEmpty(barcief))
                        {
                            printWrite(1, barcief, true);
                        }
                    }
                }
                // The BriefInfo2 prefix is printed only together with a non-empty phone number,
                // never on its own.
                if (!string.IsNullOrEmpty(BaseManager.TelePhone))
                {
                    printWrite(1, BaseManager.BriefInfo2 + BaseManager.TelePhone, true);
                }
            }

            if (!string.IsNullOrEmpty(addContent)) printWrite(2, addContent.PadLeft(10), true);

            // This ending follows CutPaper's model rules but writes its blank lines through style
            // row 0 of the foot style. It also skips the leading blank line that CutPaper writes
            // before cutting.
            if (printer.PrinterModel == 2 || printer.PrinterModel == 3 || printer.PrinterModel == 5 || printer.PrinterModel == 1)//香港芙洛印避免三联切纸不了，少走几行纸
            {
                printer.CutPaper();
            }
            else if (printer.PrinterModel == 7)//映美印两种连接方式的（LPT||NET）
            {
                if (printer.PrinterType.Equals("NET"))
                {
                    printer.CutPaper();
                }
                else if (printer.PrinterType.Equals("LPT"))
                {
                    printWrite(0, "", true);
                    printWrite(0, "", true);
                    printWrite(0, "", true);
                    printWrite(0, "", true);
                }
            }
            else
            {
                printWrite(0, "", true);
                printWrite(0, "", true);
                printWrite(0, "", true);
                printWrite(0, "", true);
            }
        }
        #endregion
        #region  返叫备用菜单打印尾部--原厂原单，备货单(原单)
        /// <summary>
        /// 返叫备用菜单打印尾部--原厂原单，备货单(原单)
        /// </summary>
        /// <param name="printTime">打印时间</param>
        /// <param name="addContent">附加内容</param>
        /// <param name="isPrintBrief">是否打印简介</param>
        public static void PrintFootBackBQYCYD(DateTime printTime, string addContent, bool isPrintBrief)
        {
            // This ending prints no separator and never cuts or feeds extra lines, except for the
            // single blank line on model 6 at the end.
            printStyleInfo = getPrintStyle(footStyle);

            if (isPrintBrief)
            {
                if (!string.IsNullOrEmpty(BaseManager.BriefInfo1))
                {
                    string[] barciefs = BaseManager.BriefInfo1.Split('$');
                    foreach (string barcief in barciefs)
                    {
                        if (!string.IsNullOrEmpty(barcief))
                        {
                            printWrite(1, barcief, true);
                        }
                    }
                }
                if (!string.IsNullOrEmpty(BaseManager.TelePhone))
                {
                    printWrite(1, BaseManager.BriefInfo2 + BaseManager.TelePhone, true);
                }
            }

            // The extra text is appended straight after the time with no space between them.
            // Without extra text, only the time is printed.
            if (!string.IsNullOrEmpty(addContent))
            {
                printWrite(2, printTime.ToString("yyyy-MM-dd HH:mm") + addContent, true);
            }
            else
            {
                printWrite(2, printTime.ToString("yyyy-MM-dd HH:mm"), true);
            }

            if (printer.PrinterModel == 6)
            {
                printWrite(0, "", true);
            }
        }
        #endregion
    }
}
