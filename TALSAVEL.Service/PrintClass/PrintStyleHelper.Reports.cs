/*
 * Prints restaurant reports on a receipt printer: sales by food category, drink sales, staff
 * commission totals, and a command that opens the cash box. Each report method splits a
 * comma-separated `remark` into its query settings. It fetches rows through the class-level report
 * and food business objects, then writes a header with `ReportPrintTop`, column rows through
 * `printWrite`, and a footer with `PrintFoot`. Layout comes from style tables loaded by
 * `getPrintStyle`; the unit-price and subtotal columns depend on the paper width and the
 * `PrinterStyle` flags for the current printer. The methods share class-level state (`printer`,
 * `pWidth`, `topStyle`, `printStyleInfo`, `foodTemporaryTable`), so they depend on the values left
 * there by earlier calls in the same method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;
using System.Windows.Forms;
using System.Drawing.Printing;
using TALSAVEL.Service.BaseClass;

namespace TALSAVEL.Service.PrintClass
{
    public static partial class PrintStyleHelper
    {
        /// <summary>
        /// 报表打印（包含厨打机）
        /// </summary>
        /// <param name="titleName">报表名称</param>
        /// <param name="ph">打印机</param>
        /// <param name="remark">打印条件</param>
        public static void printTypeReport(string titleName, PrintHelper ph, string remark)
        {
            // An empty or null condition string ends the call before anything is queried or
            // printed.
            if (string.IsNullOrEmpty(remark))
                return;
            // The condition string is read by position: [0] the trading period name, [1] start
            // time, [2] end time, [3] the query mode, [4] the food-kind id or "-1", [5] the kind
            // name.
            string[] reportPrint = remark.Split(',');
            string bTime = reportPrint[1];                      //开始时间
            string eTime = reportPrint[2];                      //结束时间
            // The element has already been split on commas, so this second split always yields a
            // one-entry array holding the whole element.
            string[] foodKindIds = reportPrint[4].Split(',');   //菜类id
            string[] foodKindNames = reportPrint[5].Split(',');  //菜类名称

            string ReportPrintNum = XmlHelper.GetXmlValue("IsReportPrint");
            string[] RpNumber = ReportPrintNum.Split(',');
            //财务联打份数
            string PrintCaiWuNum = "0";
            // The period picks an entry from the comma-separated IsReportPrint setting (midday
            // first, evening second, night third). Any other period keeps "0", and that value goes
            // to the query as its third argument.
            switch (reportPrint[0])
            {
                case "中市":
                    PrintCaiWuNum = RpNumber[0];
                    break;
                case "晚市":
                    PrintCaiWuNum = RpNumber[1];
                    break;
                case "夜市":
                    PrintCaiWuNum = RpNumber[2];
                    break;
                default:
                    break;
            }

            //初始化基本信息打印格式
            InitBaseInfo();
            // PrintStyle returns the left-margin/separator text that every section below writes at
            // column 0 before its headings and totals.
            string leftStyle = PrintStyle(ph);
            PrinterStyle printerStyle = new PrinterStyle();
            printerStyle.Printer_id = ph.PrintID;
            // The style record for this printer supplies the AFoodPrice and AFoodTotalPrice flags;
            // only a value of 1 turns on the unit-price and subtotal columns.
            printerStyle = new PrinterStyleBLL().GetSingleItem(1, printerStyle);
            // The time is read once, so the main header and the optional stock report header show
            // the same print time.
            DateTime time = DateTime.Now;

            //打印头
            ReportPrintTop("报表", BaseManager.StationName, titleName, reportPrint[0], "营业时间:" + Convert.ToDateTime(bTime).ToString("yyyy-MM-dd"),
                           "员工:" + BaseManager.UserName, "打印时间:" + time.ToString("yyyy-MM-dd"), time.ToString("HH:mm"), leftStyle);

            DataSet useMoney = null;
            string[] foodKindId;
            string[] foodKindName;
            // "-1" requests every kind: one FoodKind record with IsRevoked set to 1 is fetched,
            // and its KindNo and KindName are used as parallel comma-separated lists.
            if (reportPrint[4] == "-1")
            {
                //查询报表，查询所有 -1
                FoodKind _foodKind = new FoodKind();
                _foodKind.IsRevoked = 1;
                _foodKind = foodKindBLL.GetSingleItem(4, _foodKind);

                // Ids and names are matched by index, so foodKindName[j] labels the data queried
                // with foodKindId[j].
                foodKindId = _foodKind.KindNo.Split(',');     // 菜类ids
                foodKindName = _foodKind.KindName.Split(','); //菜类name
            }
            else
            {
                foodKindId = foodKindIds;
                foodKindName = foodKindNames;
            }

            for (int j = 0; j < foodKindId.Length; j++)
            {
                // Paper width is recomputed for each kind from the printer model (60 mm gives six,
                // otherwise eight). It forms the key for the top style, e.g. "TopStyle" followed
                // by the `_papeWith` entry for that width.
                pWidth = IsPrinter60(printer.PrinterModel) ? EnumHelper.PapeWidth.six : EnumHelper.PapeWidth.eight;
                topStyle = string.Format("TopStyle{0}", _papeWith[(int)pWidth]);

                printStyleInfo = getPrintStyle(topStyle);
                // Mode "0" queries the chosen period with its finance copy count. Mode "1" queries
                // the whole day with "2". Any other mode leaves `useMoney` as it was.
                if (reportPrint[3] == "0")
                {
                    useMoney = reportBLL.GetItemDS("1", reportPrint[0], PrintCaiWuNum, bTime, eTime, foodKindId[j]);
                }
                else if (reportPrint[3] == "1")
                {
                    useMoney = reportBLL.GetItemDS("1", "全天", "2", bTime, eTime, foodKindId[j]);
                }
                // Table 0 feeds the sales, cancelled and free sections through row filters; table
                // 1 is printed as a separate list under the 赠送 heading.
                DataTable dtBilling = useMoney.Tables[0];
                DataTable dtWeiBilling = useMoney.Tables[1];

                // When both tables are empty, only the kind name and the no-data line are printed;
                // every section below then selects nothing and is skipped.
                if (dtBilling.Rows.Count == 0 && dtWeiBilling.Rows.Count == 0)
                {
                    printWrite(8, foodKindName[j].PadLeft(10), true);
                    printWrite(8, "无报表数据".PadLeft(10), true);
                }

                float actAmounts = 0;
                // Sales rows need a positive price and quantity, so zero-price rows are left for
                // the free section and negative quantities are kept out.
                string filter = "Price>0 and Quantity >0";
                DataRow[] queryDr = dtBilling.Select(filter);
                string foodName = string.Empty;

                // The section opens whenever table 0 has rows, even if none pass the sales filter.
                // In that case only the headings and a 0.00 total are printed.
                if (dtBilling.Rows.Count > 0)
                {
                    #region 打印已经结账信息

                    printWrite(8, ("销售" + foodKindName[j]).PadLeft(10), true);

                    printWrite(0, leftStyle, true);

                    printStyleInfo = getPrintStyle(listStyle);
                    // Rows 1 to 4 of the list style hold the heading text for the name, quantity,
                    // unit price and subtotal columns.
                    printWrite(1, printStyleInfo.Rows[1]["REMARK"].ToString(), false);
                    printWrite(2, printStyleInfo.Rows[2]["REMARK"].ToString(), false);
                    // The unit-price column appears only on eight-width paper with AFoodPrice set,
                    // the same test the detail rows use, so headings and values stay aligned.
                    if (printerStyle.AFoodPrice.Equals(1) && pWidth == EnumHelper.PapeWidth.eight)
                        printWrite(3, printStyleInfo.Rows[3]["REMARK"].ToString().PadLeft(4), false);
                    if (printerStyle.AFoodTotalPrice.Equals(1))
                        printWrite(4, printStyleInfo.Rows[4]["REMARK"].ToString().PadLeft(6), false);

                    // The heading cells are written with false and then ended here with FeedLine.
                    printer.FeedLine();

                    for (int i = 0; i < queryDr.Length; i++)
                    {
                        foodName = queryDr[i]["FoodName"].ToString();
                        string secondFoodName = foodName;

                        // Names longer than 7 characters take two lines. For 8–13 characters the
                        // first 7 go on line one and the rest on line two; a 10-character name
                        // splits 7 + 3. For 14 or more, line two holds the last 7 and line one
                        // everything before; a 20-character name splits 13 + 7.
                        if (foodName.Length > 7)
                        {
                            if (foodName.Length - 7 < 7)
                            {
                                secondFoodName = foodName.Substring(7);
                                printWrite(1, foodName.Substring(0, 7), false);
                            }
                            else
                            {
                                secondFoodName = foodName.Substring(foodName.Length - 7);
                                printWrite(1, foodName.Substring(0, foodName.Length - 7), false);
                            }
                            ph.FeedLine();
                        }

                        printWrite(1, secondFoodName, false);
                        printWrite(2, queryDr[i]["Quantity"].ToString() + queryDr[i]["FoodUnitName"].ToString(), false);
                        if (printerStyle.AFoodPrice.Equals(1) && pWidth == EnumHelper.PapeWidth.eight)
                            printWrite(3, Convert.ToSingle(queryDr[i]["Price"]).ToString("0.00").PadLeft(6), false);
                        if (printerStyle.AFoodTotalPrice.Equals(1))
                            printWrite(4, Convert.ToSingle(queryDr[i]["Amount"]).ToString("0.00").PadLeft(8), false);
                        ph.FeedLine();
                        // The sales total is the sum of the Amount column in single precision,
                        // formatted to two decimals below.
                        actAmounts += Convert.ToSingle(queryDr[i]["Amount"]);
                    }
                    printWrite(0, leftStyle, true);
                    printStyleInfo = getPrintStyle(buyFootStyle);
                    printWrite(1, "合计", false);
                    // The total is right-aligned by padding to the RightSpace value of row 2 of
                    // the footer style.
                    printWrite(2, actAmounts.ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[2]["RightSpace"])), true);
                    #endregion
                }

                // 打印退菜情况
                filter = "CancelAllNum<0";
                // Cancelled lines carry a negative CancelAllNum, so this section lists only rows
                // with a cancellation.
                DataRow[] cancelDr = dtBilling.Select(filter);
                float perCacelAmounts = 0f; float allCancelAmounts = 0f;
                if (cancelDr.Length > 0)
                {
                    #region 退菜明细
                    printWrite(0, leftStyle, true);
                    printStyleInfo = getPrintStyle(topStyle);
                    printWrite(8, ("取消" + foodKindName[j]).PadLeft(10), true);

                    printWrite(0, leftStyle, true);
                    printStyleInfo = getPrintStyle(listStyle);

                    for (int i = 0; i < cancelDr.Length; i++)
                    {
                        foodName = cancelDr[i]["FoodName"].ToString();
                        string secondFoodName = foodName;

                        if (foodName.Length > 7)
                        {
                            if (foodName.Length - 7 < 7)
                            {
                                secondFoodName = foodName.Substring(7);
                                printWrite(1, foodName.Substring(0, 7), false);
                            }
                            else
                            {
                                secondFoodName = foodName.Substring(foodName.Length - 7);
                                printWrite(1, foodName.Substring(0, foodName.Length - 7), false);
                            }
                            ph.FeedLine();
                        }
                        // The cancelled amount is the price times the negative count, so it prints
                        // negative. A price of 12 with CancelAllNum -2 gives -24.00, and the
                        // section total is a sum of such values.
                        perCacelAmounts = Convert.ToSingle(cancelDr[i]["Price"]) * Convert.ToSingle(cancelDr[i]["CancelAllNum"]);
                        printWrite(1, secondFoodName, false);
                        // The quantity shown is the cancelled count, not the Quantity column.
                        printWrite(2, cancelDr[i]["CancelAllNum"].ToString() + cancelDr[i]["FoodUnitName"].ToString(), false);
                        if (printerStyle.AFoodPrice.Equals(1) && pWidth == EnumHelper.PapeWidth.eight)
                            printWrite(3, Convert.ToSingle(cancelDr[i]["Price"]).ToString("0.00").PadLeft(6), false);
                        if (printerStyle.AFoodTotalPrice.Equals(1))
                            printWrite(4, perCacelAmounts.ToString("0.00").PadLeft(8), false);
                        ph.FeedLine();
                        allCancelAmounts += perCacelAmounts;
                    }
                    printWrite(0, leftStyle, true);
                    printStyleInfo = getPrintStyle(buyFootStyle);
                    printWrite(1, "合计", false);
                    printWrite(2, allCancelAmounts.ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[2]["RightSpace"])), true);
                    #endregion
                }

                // 打印赠送情况
                filter = "Price=0";
                // Zero-price rows are the free items. Their Amount is still summed, so the total
                // shows whatever amount the query stored for them.
                DataRow[] freeDr = dtBilling.Select(filter);
                float freeMenoy = 0;
                if (freeDr.Length > 0)
                {
                    #region 批单免
                    printWrite(0, leftStyle, true);
                    printStyleInfo = getPrintStyle(topStyle);
                    printWrite(8, ("免费" + foodKindName[j]).PadLeft(10), true);

                    printWrite(0, leftStyle, true);
                    printStyleInfo = getPrintStyle(listStyle);

                    for (int i = 0; i < freeDr.Length; i++)
                    {
                        foodName = freeDr[i]["FoodName"].ToString();
                        string secondFoodName = foodName;

                        if (foodName.Length > 7)
                        {
                            if (foodName.Length - 7 < 7)
                            {
                                secondFoodName = foodName.Substring(7);
                                printWrite(1, foodName.Substring(0, 7), false);
                            }
                            else
                            {
                                secondFoodName = foodName.Substring(foodName.Length - 7);
                                printWrite(1, foodName.Substring(0, foodName.Length - 7), false);
                            }
                            ph.FeedLine();
                        }

                        printWrite(1, secondFoodName, false);
                        printWrite(2, freeDr[i]["Quantity"].ToString() + freeDr[i]["FoodUnitName"].ToString(), false);
                        if (printerStyle.AFoodPrice.Equals(1) && pWidth == EnumHelper.PapeWidth.eight)
                            printWrite(3, Convert.ToSingle(freeDr[i]["Price"]).ToString("0.00").PadLeft(6), false);
                        if (printerStyle.AFoodTotalPrice.Equals(1))
                            printWrite(4, Convert.ToSingle(freeDr[i]["Amount"]).ToString("0.00").PadLeft(8), false);
                        ph.FeedLine();
                        freeMenoy += Convert.ToSingle(freeDr[i]["Amount"]);
                    }
                    printWrite(0, leftStyle, true);
                    printStyleInfo = getPrintStyle(buyFootStyle);
                    printWrite(1, "合计", false);
                    printWrite(2, freeMenoy.ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[2]["RightSpace"])), true);
                    #endregion
                }

                // 打印赠送退菜情况
                float freeCacelAmounts = 0f;
                // Rows of the second table are printed as they come, with no filter, under the 赠送
                // heading.
                if (dtWeiBilling.Rows.Count > 0)
                {
                    #region 打印赠送退菜情况
                    printWrite(0, leftStyle, true);
                    printStyleInfo = getPrintStyle(topStyle);
                    printWrite(8, ("赠送" + foodKindName[j]).PadLeft(10), true);

                    printWrite(0, leftStyle, true);
                    printStyleInfo = getPrintStyle(listStyle);
                    for (int i = 0; i < dtWeiBilling.Rows.Count; i++)
                    {
                        DataRow queryTempDr = dtWeiBilling.Rows[i];
                        foodName = queryTempDr["FoodName"].ToString();
                        string secondFoodName = foodName;

                        if (foodName.Length > 7)
                        {
                            if (foodName.Length - 7 < 7)
                            {
                                secondFoodName = foodName.Substring(7);
                                printWrite(1, foodName.Substring(0, 7), false);
                            }
                            else
                            {
                                secondFoodName = foodName.Substring(foodName.Length - 7);
                                printWrite(1, foodName.Substring(0, foodName.Length - 7), false);
                            }
                            ph.FeedLine();
                        }

                        printWrite(1, secondFoodName, false);
                        printWrite(2, queryTempDr["Quantity"].ToString() + queryTempDr["FoodUnitName"].ToString(), false);
                        if (printerStyle.AFoodPrice.Equals(1) && pWidth == EnumHelper.PapeWidth.eight)
                            printWrite(3, Convert.ToSingle(queryTempDr["Price"]).ToString("0.00").PadLeft(6), false);
                        if (printerStyle.AFoodTotalPrice.Equals(1))
                            printWrite(4, Convert.ToSingle(queryTempDr["Amount"]).ToString("0.00").PadLeft(8), false);
                        ph.FeedLine();
                        freeCacelAmounts += Convert.ToSingle(queryTempDr["Amount"]);
                    }
                    printWrite(0, leftStyle, true);
                    printStyleInfo = getPrintStyle(buyFootStyle);
                    printWrite(1, "合计", false);
                    printWrite(2, freeCacelAmounts.ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[2]["RightSpace"])), true);
                    #endregion
                }
                // A separator goes between kinds but not after the last one, since PrintFoot
                // follows.
                if (foodKindId.Length > 1 && j + 1 < foodKindId.Length)
                    printWrite(0, leftStyle, true);
            }

            // One footer closes the whole multi-kind report.
            PrintFoot(leftStyle, "", false);

            if (XmlHelper.GetXmlValue("IsInventoryPrint").Equals("1"))
            {
                // The stock report uses only the first kind. It runs when KCKZFoodKind contains
                // that name enclosed in commas, so a name matches only as a whole entry and the
                // list needs commas around its first and last entries.
                if (BaseManager.KCKZFoodKind.IndexOf("," + foodKindName[0] + ",") >= 0)
                {
                    ReportPrintTop("报表", BaseManager.StationName, "库存报表", reportPrint[0], "营业时间:" + Convert.ToDateTime(bTime).ToString("yyyy-MM-dd"),
                      "员工:" + BaseManager.UserName, "打印时间:" + time.ToString("yyyy-MM-dd"), time.ToString("HH:mm"), leftStyle);
                    // PadLeft applies only to the word 库存, so the padding falls between the kind
                    // name and that word.
                    printWrite(8, foodKindName[0] + "库存".PadLeft(10), true);

                    printWrite(0, leftStyle, true);
                    printStyleInfo = getPrintStyle(listStyle);
                    printWrite(7, "菜名", false);
                    printWrite(8, "库存", true);

                    FoodKind _foodKind = new FoodKind();
                    _foodKind.KindName = foodKindName[0];
                    // The kind is looked up again by name to get its FoodKind_id for the food
                    // query.
                    _foodKind = new FoodKindBLL().GetSingleItem(3, _foodKind);

                    Food _search = new Food();
                    _search.FoodKind_id = _foodKind.FoodKind_id;
                    _search.FoodStr1 = "0";
                    // Foods of that kind are fetched with FoodStr1 set to "0" as part of the
                    // search record.
                    IList<Food> ilstFood = new FoodBLL().GetAllItems(8, _search);
                    for (int k = 0; k < ilstFood.Count; k++)
                    {
                        Food tempFood = ilstFood[k];
                        string secondFoodName = tempFood.FoodName;

                        // The stock list uses the same two-line wrapping as the sales list, with a
                        // 16-character limit instead of 7.
                        if (tempFood.FoodName.Length > 16)
                        {
                            if (tempFood.FoodName.Length - 16 < 16)
                            {
                                secondFoodName = tempFood.FoodName.Substring(16);
                                printWrite(7, tempFood.FoodName.Substring(0, 16), false);
                            }
                            else
                            {
                                secondFoodName = tempFood.FoodName.Substring(tempFood.FoodName.Length - 16);
                                printWrite(7, tempFood.FoodName.Substring(0, tempFood.FoodName.Length - 16), false);
                            }
                            ph.FeedLine();
                        }

                        printWrite(7, secondFoodName, false);
                        // The value printed under the stock heading is the food's Cost field.
                        printWrite(8, tempFood.Cost, true);
                    }
                    PrintFoot(leftStyle, "", false);
                }
            }
        }


        /// <summary>
        /// 酒水报表打印
        /// </summary>
        public static void purchaseDrinksReport(string titleName, PrintHelper ph, string foodNos, string remark)
        {
            // The condition string is read by position: [0] is printed as the subtitle, [1] and
            // [2] are the start and end times for the header, and [3] is passed first to the query
            // together with foodNos.
            string[] reportPrint = remark.Split(',');
            DataTable query = reportBLL.GetItemDS(reportPrint[3], reportPrint[1], reportPrint[2], foodNos, reportPrint[0]).Tables[0];

            // When the query returns no rows, nothing is printed, not even the header.
            if (query.Rows.Count > 0)
            {
                string leftStyle = PrintStyle(ph);
                // 60 mm paper drops the unit-price column and uses narrower name wrapping; other
                // widths print four columns.
                bool is60 = IsPrinter60(printer.PrinterModel) ? true : false;
                ReportPrintTop("报表", BaseManager.StationName, titleName, "", "开始时间:" + Convert.ToDateTime(reportPrint[1]).ToString("yyyy-MM-dd HH:mm"), BaseManager.UserName,
                           "结束时间:" + Convert.ToDateTime(reportPrint[2]).ToString("yyyy-MM-dd HH:mm"), "", leftStyle);

                // The subtitle padding depends on the paper: 14 spaces on 60 mm and 7 otherwise.
                if (is60)
                    printWrite(8, reportPrint[0].PadLeft(14), true);
                else
                    printWrite(8, reportPrint[0].PadLeft(7), true);

                printWrite(0, leftStyle, true);
                printStyleInfo = getPrintStyle(listStyle);

                if (is60)
                {
                    printWrite(1, "名称", false);
                    printWrite(2, "数量", false);
                    printWrite(4, "小计".PadLeft(4), true);
                }
                else
                {
                    printWrite(1, "名称", false);
                    printWrite(2, "数量", false);
                    printWrite(3, "单价".PadLeft(4), false);
                    printWrite(4, "小计".PadLeft(6), true);
                }

                string foodName = string.Empty;
                double useMoney = 0;
                for (int i = 0; i < query.Rows.Count; i++)
                {
                    DataRow queryTempDr = query.Rows[i];

                    foodName = queryTempDr["FoodName"].ToString();
                    string secondFoodName = foodName;

                    // Names wrap at 7 characters on 60 mm paper and at 9 otherwise, split the same
                    // way as in the category report. An 11-character name on wide paper splits 9 +
                    // 2.
                    if (is60)
                    {
                        if (foodName.Length > 7)
                        {
                            if (foodName.Length - 7 < 7)
                            {
                                secondFoodName = foodName.Substring(7);
                                printWrite(1, foodName.Substring(0, 7), false);
                            }
                            else
                            {
                                secondFoodName = foodName.Substring(foodName.Length - 7);
                                printWrite(1, foodName.Substring(0, foodName.Length - 7), false);
                            }
                            ph.FeedLine();
                        }

                        printWrite(1, secondFoodName, false);
                        printWrite(2, queryTempDr["Quantity"].ToString() + queryTempDr["FoodUnitName"].ToString(), false);
                        printWrite(4, Convert.ToSingle(queryTempDr["Amount"]).ToString().PadLeft(8), true);
                    }
                    else
                    {
                        if (foodName.Length > 9)
                        {
                            if (foodName.Length - 9 < 9)
                            {
                                secondFoodName = foodName.Substring(9);
                                printWrite(1, foodName.Substring(0, 9), false);
                            }
                            else
                            {
                                secondFoodName = foodName.Substring(foodName.Length - 9);
                                printWrite(1, foodName.Substring(0, foodName.Length - 9), false);
                            }
                            ph.FeedLine();
                        }

                        printWrite(1, secondFoodName, false);
                        printWrite(2, queryTempDr["Quantity"].ToString() + queryTempDr["FoodUnitName"].ToString(), false);
                        printWrite(3, Convert.ToSingle(queryTempDr["Price"]).ToString().PadLeft(6), false);
                        printWrite(4, Convert.ToSingle(queryTempDr["Amount"]).ToString().PadLeft(8), true);
                    }
                    // Amounts are read as float and added into a double total.
                    useMoney += Convert.ToSingle(queryTempDr["Amount"]);
                }
                printWrite(0, leftStyle, true);
                printStyleInfo = getPrintStyle(buyFootStyle);
                // Both widths print the total the same way, padded to the RightSpace of footer
                // style row 2.
                if (is60)
                {
                    printWrite(1, "合计", false);
                    printWrite(2, useMoney.ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[2]["RightSpace"])), true);
                }
                else
                {
                    printWrite(1, "合计", false);
                    printWrite(2, useMoney.ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[2]["RightSpace"])), true);
                }
                PrintFoot(leftStyle, "", false);
            }
        }

        /// <summary>
        /// 打印提成报表
        /// </summary>
        public static void printCommissionReport(string titleName, PrintHelper ph, string remark)
        {
            // An empty or null condition string ends the call before any query or printing.
            if (string.IsNullOrEmpty(remark))
                return;
            string[] reportPrint = remark.Split(',');
            string bTime = reportPrint[1];
            string eTime = reportPrint[2];

            string ReportPrintNum = XmlHelper.GetXmlValue("IsReportPrint");
            string[] RpNumber = ReportPrintNum.Split(',');
            //财务联打份数
            string PrintCaiWuNum = "0";
            // The period name selects the finance copy count from IsReportPrint exactly as in
            // printTypeReport.
            switch (reportPrint[0])
            {
                case "中市":
                    PrintCaiWuNum = RpNumber[0];
                    break;
                case "晚市":
                    PrintCaiWuNum = RpNumber[1];
                    break;
                case "夜市":
                    PrintCaiWuNum = RpNumber[2];
                    break;
                default:
                    break;
            }

            DataSet useMoney = null;
            //实际消费统计
            if (reportPrint[3] == "0")
            {
                // Mode "0" queries the named period, mode "1" the whole day with "2", and mode "2"
                // the given time span with "3"; all use report type "4".
                useMoney = reportBLL.GetItemDS("4", reportPrint[0], PrintCaiWuNum, bTime, eTime);
            }
            else if (reportPrint[3] == "1")
            {
                useMoney = reportBLL.GetItemDS("4", "全天", "2", bTime, eTime);
            }
            else if (reportPrint[3] == "2")
            {
                useMoney = reportBLL.GetItemDS("4", "时间段", "3", bTime, eTime);
            }

            //初始化基本信息打印格式
            InitBaseInfo();
            string leftStyle = PrintStyle(ph);

            PrinterStyle printerStyle = new PrinterStyle();
            printerStyle.Printer_id = ph.PrintID;
            printerStyle = new PrinterStyleBLL().GetSingleItem(1, printerStyle);

            // Mode "2" prints start and end times with hours and minutes. The other modes print
            // the period name, the business date and the current time.
            if (reportPrint[3] == "2")
            {
                ReportPrintTop("报表", BaseManager.StationName, titleName, "", "开始时间:" + Convert.ToDateTime(bTime).ToString("yyyy-MM-dd HH:mm"),
                               BaseManager.UserName, "结束时间:" + Convert.ToDateTime(eTime).ToString("yyyy-MM-dd HH:mm"), "", leftStyle);
            }
            else
            {
                DateTime time = DateTime.Now;
                //打印头
                ReportPrintTop("报表", BaseManager.StationName, titleName, reportPrint[0], "营业时间:" + Convert.ToDateTime(bTime).ToString("yyyy-MM-dd"),
                               "员工:" + BaseManager.UserName, "打印时间:" + time.ToString("yyyy-MM-dd"), time.ToString("HH:mm"), leftStyle);
            }

            // The staff records to report on are found with "8__" as the search FeelNO; each
            // returned FeelNO makes one section of the report.
            FoodFeel _search = new FoodFeel();
            _search.FeelNO = "8__";
            IList<FoodFeel> ilstFood = foodFeelBLL.GetAllItems(2, _search);

            string userName = string.Empty;

            // The temporary table gets its columns only on first use; its rows are cleared after
            // each staff section.
            InitFoodTemporaryTable();

            // `feelCountinues` counts staff entries that matched at least one row, so zero means
            // nothing was printed. `tempBillID` holds the order line whose quantity was last added
            // during the current source row.
            int feelCountinues = 0;
            float trueAmout = 0;
            string tempBillID = string.Empty;


            #region

            for (int k = 0; k < ilstFood.Count; k++)
            {
                // Brief lists commission entries as "FeelNO,name,operator,rate" separated by
                // semicolons. The trailing comma in the pattern keeps one FeelNO from matching
                // another that begins with the same characters.
                DataRow[] queryDr = useMoney.Tables[0].Select("Brief like '%" + ilstFood[k].FeelNO + ",%'");

                if (queryDr.Length > 0)
                {
                    feelCountinues += 1;

                    // `tempBillID` is reset for each source row, so a row's quantity can be added
                    // again for a different row but only once for itself.
                    for (int j = queryDr.Length; j > 0; j--)
                    {
                        tempBillID = "";

                        // Each non-empty entry yields fields: [0] FeelNO, [1] staff name, [2] "+"
                        // for a fixed amount per unit or "*" for a rate on the amount, [3] the
                        // rate.
                        string[] printFeels = queryDr[j - 1]["Brief"].ToString().Split(';');
                        for (int i = 0; i < printFeels.Length; i++)
                        {
                            if (printFeels[i] != "")
                            {
                                string[] feeState = printFeels[i].Split(',');
                                trueAmout = 0;
                                // For the entry matching this staff record, the rate comes from
                                // the row's OrderFoodStr3. With "+", 2 × quantity 3 gives 6. With
                                // "*", amount 100 × 0.05 gives 5. Any other operator leaves 0.
                                if (ilstFood[k].FeelNO == feeState[0])
                                {
                                    userName = feeState[1];
                                    if (feeState[2] == "+")
                                    {
                                        trueAmout = float.Parse(queryDr[j - 1]["OrderFoodStr3"].ToString()) * float.Parse(queryDr[j - 1]["Quantity"].ToString());
                                    }
                                    else if (feeState[2] == "*")
                                    {
                                        trueAmout = float.Parse(queryDr[j - 1]["Amount"].ToString()) * float.Parse(queryDr[j - 1]["OrderFoodStr3"].ToString());
                                    }
                                }
                                else
                                {
                                    // Entries for other FeelNO values in the same Brief still
                                    // produce an amount, using their own rate from field [3], and
                                    // it is added to this section the same way.
                                    if (feeState[2] == "+")
                                    {
                                        trueAmout = float.Parse(feeState[3]) * float.Parse(queryDr[j - 1]["Quantity"].ToString());
                                    }
                                    else if (feeState[2] == "*")
                                    {
                                        trueAmout = float.Parse(queryDr[j - 1]["Amount"].ToString()) * float.Parse(feeState[3]);
                                    }
                                }

                                // Lines are grouped by food name. The first row of a group stores
                                // its order line id, name, unit, quantity and commission.
                                if (foodTemporaryTable.Rows.Count == 0)
                                {
                                    DataRow _newData = foodTemporaryTable.NewRow();
                                    _newData["Clm_OrderFoodID"] = queryDr[j - 1]["OrderFood_id"].ToString();
                                    _newData["Clm_FoodName"] = queryDr[j - 1]["FoodName"].ToString();
                                    _newData["Clm_FoodUnitName"] = queryDr[j - 1]["FoodUnitName"].ToString();
                                    _newData["Clm_Quantity"] = queryDr[j - 1]["Quantity"].ToString();
                                    _newData["Clm_ProfitRate"] = trueAmout;

                                    foodTemporaryTable.Rows.Add(_newData);
                                }
                                else
                                {
                                    // Single quotes in the name are doubled so the name can sit
                                    // inside the quoted Select expression.
                                    DataRow[] _queryTemporary = foodTemporaryTable.Select("Clm_FoodName='" + queryDr[j - 1]["FoodName"].ToString().Replace("'", "''") + "'");

                                    if (_queryTemporary.Length > 0)
                                    {
                                        if (queryDr[j - 1]["OrderFood_id"].ToString() != _queryTemporary[0]["Clm_OrderFoodID"].ToString())
                                        {
                                            if (queryDr[j - 1]["OrderFood_id"].ToString() != tempBillID)
                                            {
                                                tempBillID = queryDr[j - 1]["OrderFood_id"].ToString();

                                                _queryTemporary[0]["Clm_Quantity"] = float.Parse(_queryTemporary[0]["Clm_Quantity"].ToString())
                                                                                     + float.Parse(queryDr[j - 1]["Quantity"].ToString());
                                            }
                                        }

                                        // The commission amount is added for every entry, even
                                        // when the quantity was not.
                                        _queryTemporary[0]["Clm_ProfitRate"] = float.Parse(_queryTemporary[0]["Clm_ProfitRate"].ToString()) + trueAmout;
                                    }
                                    else
                                    {
                                        DataRow _newData = foodTemporaryTable.NewRow();
                                        _newData["Clm_OrderFoodID"] = queryDr[j - 1]["OrderFood_id"].ToString();
                                        _newData["Clm_FoodName"] = queryDr[j - 1]["FoodName"].ToString();
                                        _newData["Clm_FoodUnitName"] = queryDr[j - 1]["FoodUnitName"].ToString();
                                        _newData["Clm_Quantity"] = queryDr[j - 1]["Quantity"].ToString();
                                        _newData["Clm_ProfitRate"] = trueAmout;
                                        foodTemporaryTable.Rows.Add(_newData);
                                    }
                                }
                            }
                        }

                        // Each processed row is marked deleted so that later staff sections, whose
                        // Select runs after AcceptChanges, cannot count it again.
                        queryDr[j - 1].Delete();
                    }

                    // AcceptChanges removes the deleted rows from the table before the next staff
                    // entry's Select.
                    useMoney.Tables[0].AcceptChanges();

                    if (foodTemporaryTable.Rows.Count > 0)
                    {
                        float perRealAmount = 0;
                        string foodName = string.Empty;

                        printStyleInfo = getPrintStyle(listStyle);
                        // The name printed is the one from the last matching entry handled for
                        // this staff record.
                        printWrite(1, "人员：" + userName, true);

                        printWrite(0, leftStyle, true);
                        printWrite(1, "名称", false);
                        printWrite(2, "数量", false);

                        // This method does not assign `pWidth`; the column layout uses whatever
                        // value the shared field already holds.
                        if (pWidth == EnumHelper.PapeWidth.eight)
                            printWrite(4, "提成".PadLeft(12), false);
                        else
                            printWrite(4, "提成".PadLeft(6), false);

                        printer.FeedLine();

                        // Groups print in the order they were created, with names wrapped at 7
                        // characters as in the other lists.
                        for (int i = 0; i < foodTemporaryTable.Rows.Count; i++)
                        {
                            foodName = foodTemporaryTable.Rows[i]["Clm_FoodName"].ToString();
                            string secondFoodName = foodName;

                            if (foodName.Length > 7)
                            {
                                if (foodName.Length - 7 < 7)
                                {
                                    secondFoodName = foodName.Substring(7);
                                    printWrite(1, foodName.Substring(0, 7), false);
                                }
                                else
                                {
                                    secondFoodName = foodName.Substring(foodName.Length - 7);
                                    printWrite(1, foodName.Substring(0, foodName.Length - 7), false);
                                }
                                ph.FeedLine();
                            }

                            printWrite(1, secondFoodName, false);
                            printWrite(2, foodTemporaryTable.Rows[i]["Clm_Quantity"].ToString()
                                            + foodTemporaryTable.Rows[i]["Clm_FoodUnitName"].ToString(), false);

                            if (pWidth == EnumHelper.PapeWidth.eight)
                                printWrite(4, Convert.ToSingle(foodTemporaryTable.Rows[i]["Clm_ProfitRate"].ToString()).ToString("0.00").PadLeft(14), false);
                            else
                                printWrite(4, Convert.ToSingle(foodTemporaryTable.Rows[i]["Clm_ProfitRate"].ToString()).ToString("0.00").PadLeft(8), false);

                            ph.FeedLine();
                            // The section total is the sum of the stored commission strings,
                            // parsed back to float.
                            perRealAmount += Convert.ToSingle(foodTemporaryTable.Rows[i]["Clm_ProfitRate"].ToString());
                        }

                        printWrite(0, leftStyle, true);
                        printStyleInfo = getPrintStyle(buyFootStyle);
                        printWrite(1, "合计", false);
                        printWrite(2, perRealAmount.ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[2]["RightSpace"])), true);
                        ph.FeedLine();
                    }
                }
                // The rows are cleared so each staff section lists only its own groups.
                foodTemporaryTable.Rows.Clear();
            }
            #endregion


            // When no staff entry matched any row, a single no-data line stands in for all
            // sections.
            if (feelCountinues == 0)
            {
                printWrite(8, "无提成报表数据".PadLeft(10), true);
            }

            PrintFoot(leftStyle, "", false);
        }

        /// <summary>
        /// All five columns are typed as string, so quantities and commissions are written back as
        /// text and parsed with float.Parse whenever they are updated or summed.
        /// </summary>
        private static void InitFoodTemporaryTable()
        {
            if (foodTemporaryTable.Columns.Count == 0)
            {
                foodTemporaryTable.Columns.Add("Clm_OrderFoodID", Type.GetType("System.String"));
                foodTemporaryTable.Columns.Add("Clm_FoodName", Type.GetType("System.String"));
                foodTemporaryTable.Columns.Add("Clm_FoodUnitName", Type.GetType("System.String"));
                foodTemporaryTable.Columns.Add("Clm_Quantity", Type.GetType("System.String"));
                foodTemporaryTable.Columns.Add("Clm_ProfitRate", Type.GetType("System.String"));
            }
        }

        /// <summary>
        /// 打开钱箱
        /// </summary>
        /// <param name="titleName">标题</param>
        /// <param name="ph">打印机</param>
        public static void printCashBox(string titleName, PrintHelper ph)
        {
            // The given printer is stored in the shared field before use, and the control sequence
            // is sent as raw text through Write with all numeric arguments set to 0.
            printer = ph;
            string str = "\x1b".ToString() + "p" + "\x0".ToString() + "<".ToString() + "ÿ".ToString();
            printer.Write(str, 0, 0, 0, 0, 0);
        }
    }
}
