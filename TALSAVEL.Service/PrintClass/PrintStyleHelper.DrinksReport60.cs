/*
 * Prints a drinks sales report for one shift, and optionally a drinks stock report, through the
 * PrintHelper passed in. It reads a comma-separated remark, loads the drink rows from
 * reportBLL.GetItemDS and the layout rows from the "drinksReport_60" print style, then writes the
 * report line by line. Each printed field takes its left space, right space, x/y height and font
 * style from a fixed row index of that style table, so the table needs at least 20 rows. The sold
 * rows are grouped into sold, cancelled and free sections, each with its own total where one is
 * kept. CutPaper ends each report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Data;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;
using TALSAVEL.Service.BaseClass;
using System.ServiceModel;
using System.Reflection.Emit;
using System.Collections;
using Newtonsoft.Json;
using System.Drawing.Printing;
using TALSAVEL.Service.PrintClass;



namespace TALSAVEL.Service.PrintClass
{
    public static partial class PrintStyleHelper
    {
        /// <summary>
        /// 打印当前选择日期的报表
        /// </summary>
        /// <param name="ph"></param>
        /// <param name="remark">中市,2014-10-20(选择的日期)</param>
        public static void printDrinksReport_60(PrintHelper ph, string remark)
        {
            // An empty or null remark prints nothing. Any other remark is read as at least four
            // comma-separated fields: shift name, open time, close time and a mode flag.
            if (string.IsNullOrEmpty(remark))
            { }
            else
            {
                string remarks = remark;
                // The split keeps the fields in order, so remarkI[0] is the shift name, [1] and
                // [2] are the time range, and [3] chooses the query mode used below. A remark with
                // fewer than four fields throws IndexOutOfRangeException when a missing index is
                // read.
                string[] remarkI = remarks.Split(',');
                string opendt = remarkI[1];
                string closedt = remarkI[2];
                // Row indexes into printStyleDT are used throughout: 0 company header, 1–3 print
                // time, 4 and 6 section rules, 5 section title, 7/8/10 name, quantity and amount
                // columns, 11–14 totals block, 15 footer, 16–19 report title, shift and date
                // lines.
                DataTable printStyleDT = getPrintStyle("drinksReport_60");
                // The IsReportPrint setting is split by comma, and the shift name picks which
                // entry to use. Index 0 is used for "中市", 1 for "晚市" and 2 for "夜市", so the
                // setting needs at least as many entries as the highest shift index used.
                string tempStr = XmlHelper.GetXmlValue("IsReportPrint");
                string[] pmNames = tempStr.Split(',');
                // pm stays "0" when the shift name matches none of the three cases.
                string pm = "0";
                // The shift name is compared exactly. Any other text, such as a name with extra
                // spaces, falls through with pm still "0".
                switch (remarkI[0])
                {
                    case "中市":
                        pm = pmNames[0];
                        break;
                    case "晚市":
                        pm = pmNames[1];
                        break;
                    case "夜市":
                        pm = pmNames[2];
                        break;
                }
                DataTable foodDt = null;
                // Mode "0" queries the chosen shift with its pm value from the setting. Mode "1"
                // ignores the shift and queries "全天" with a fixed "2". In both modes the same open
                // and close times are passed and the first table of the returned DataSet is used.
                if (remarkI[3] == "0")
                {
                    foodDt = reportBLL.GetItemDS("0", remarkI[0], pm, opendt, closedt).Tables[0];
                }
                else if (remarkI[3] == "1")
                {
                    foodDt = reportBLL.GetItemDS("0", "全天", "2", opendt, closedt).Tables[0];
                }
                // InitBaseInfo is called before any BaseManager value is printed, and before
                // printStyleSet, so the header below is written after it has run.
                InitBaseInfo();
                int xSpace;
                // printStyleSet returns the text that is later written between sections, and sets
                // xSpace through its out parameter. xSpace is the left offset used for the company
                // and station lines in place of row 0's LeftSpace.
                string printRemark = printStyleSet(ph, printStyleDT, out xSpace);
                // An empty string written with fixed arguments, then a line feed, leaves a blank
                // line before the header.
                ph.Write(string.Empty, 0, 0, 1, 1, 1);
                ph.FeedLine();
                // The company and station names share row 0's right space, heights and font, but
                // both are placed at xSpace.
                ph.Write(BaseManager.CompanyName, xSpace, Convert.ToInt32(printStyleDT.Rows[0]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[0]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[0]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[0]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                ph.Write(BaseManager.StationName, xSpace, Convert.ToInt32(printStyleDT.Rows[0]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[0]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[0]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[0]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                ph.Write(string.Empty, 0, 0, 1, 1, 1);
                ph.FeedLine();
                // The title line is row 16's REMARK, followed on the same line by the shift name
                // from the remark in row 17's layout.
                ph.Write(printStyleDT.Rows[16]["REMARK"].ToString(), Convert.ToInt32(printStyleDT.Rows[16]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[16]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[16]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[16]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[16]["FONT_STYLE"].ToString()));
                ph.Write(remarkI[0], Convert.ToInt32(printStyleDT.Rows[17]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[17]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[17]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[17]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[17]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                // opendt is parsed with Convert.ToDateTime and printed as a date only. A value
                // that cannot be parsed throws FormatException before anything else on this line
                // is written.
                ph.Write(printStyleDT.Rows[18]["REMARK"].ToString() + " " + Convert.ToDateTime(opendt).ToString("yyyy-MM-dd"), Convert.ToInt32(printStyleDT.Rows[18]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[18]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[18]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[18]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[18]["FONT_STYLE"].ToString()));
                // Row 19's REMARK is printed as a label with BaseManager.UserName appended.
                ph.Write(printStyleDT.Rows[19]["REMARK"].ToString() + BaseManager.UserName, Convert.ToInt32(printStyleDT.Rows[19]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[19]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[19]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[19]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[19]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                // The current time is read once and kept in dt, so the sales report and the stock
                // report show the same print date and time.
                DateTime dt = System.DateTime.Now;
                ph.Write(printStyleDT.Rows[1]["REMARK"].ToString(), Convert.ToInt32(printStyleDT.Rows[1]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[1]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[1]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[1]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[1]["FONT_STYLE"].ToString()));
                ph.Write(dt.ToString("yyyy-MM-dd"), Convert.ToInt32(printStyleDT.Rows[2]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[2]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[2]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[2]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[2]["FONT_STYLE"].ToString()));
                ph.Write(dt.ToString("HH:mm"), Convert.ToInt32(printStyleDT.Rows[3]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[3]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[3]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[3]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[3]["FONT_STYLE"].ToString()));
                ph.FeedLine();

                // printRemark from printStyleSet is written with row 4's layout above the section
                // title and with row 6's layout below it.
                ph.Write(printRemark, Convert.ToInt32(printStyleDT.Rows[4]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[4]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[4]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[4]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[4]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                // PadLeft(5, ' ') pads the title to a total width of 5 characters. For example, a
                // 4-character title gets one leading space, and a title of 5 or more characters is
                // left as it is.
                ph.Write(printStyleDT.Rows[5]["REMARK"].ToString().PadLeft(5, ' '), Convert.ToInt32(printStyleDT.Rows[5]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[5]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[5]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[5]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[5]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                ph.Write(printRemark, Convert.ToInt32(printStyleDT.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[6]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[6]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[6]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                // allPrice adds up the Amount of sold rows only. Free and cancelled rows are
                // printed later with their own totals or none.
                float allPrice = 0f;
                //正常点配部分
                string reEx = "Price>0 and Quantity >0";
                // The rows are split by DataTable.Select filters. Sold rows need both Price and
                // Quantity above zero, free rows need Price equal to zero, and cancelled rows need
                // CancelAllNum below zero.
                DataRow[] normal = foodDt.Select(reEx);
                reEx = "Price=0";
                // A row with Price 0 and a negative CancelAllNum matches both the free filter and
                // the cancel filter, so it is printed in both sections. A row with a positive
                // Price, Quantity of 0 or less, and CancelAllNum of 0 or more matches no filter.
                DataRow[] free = foodDt.Select(reEx);
                reEx = "CancelAllNum<0";
                DataRow[] cancel = foodDt.Select(reEx);
                string foodname = string.Empty;
                // The column headings and the sold loop are skipped when the query returns no
                // rows. The totals block after this if is still printed, and shows 0.00.
                if (foodDt.Rows.Count > 0)
                {
                    ph.Write(printStyleDT.Rows[7]["REMARK"].ToString(), Convert.ToInt32(printStyleDT.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["FONT_STYLE"].ToString()));
                    ph.Write(printStyleDT.Rows[8]["REMARK"].ToString(), Convert.ToInt32(printStyleDT.Rows[8]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[8]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[8]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[8]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[8]["FONT_STYLE"].ToString()));
                    // The amount heading is padded to row 10's RightSpace minus 3. For example, a
                    // RightSpace of 10 pads the heading to 7 characters.
                    ph.Write(printStyleDT.Rows[10]["REMARK"].ToString().PadLeft(Convert.ToInt32(printStyleDT.Rows[10]["RightSpace"].ToString()) - 3), Convert.ToInt32(printStyleDT.Rows[10]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[10]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[10]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[10]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[10]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    for (int j = 0; j < normal.Length; j++)
                    {
                        // Names longer than 7 characters are split over two lines, with the second
                        // part printed on the same line as the quantity and amount.
                        foodname = normal[j]["FoodName"].ToString();
                        string foodname2 = foodname;
                        if (foodname.Length > 7)
                        {
                            // For names of 8 to 13 characters, the first 7 go on the first line
                            // and the rest on the second. For example, 10 characters print as 7
                            // then 3. For names of 14 or more, the second line keeps the last 7
                            // and the first line gets the rest. For example, 16 characters print
                            // as 9 then 7.
                            if (foodname.Length - 7 < 7)
                            {
                                foodname2 = foodname.Substring(7);
                                ph.Write(foodname.Substring(0, 7), Convert.ToInt32(printStyleDT.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["FONT_STYLE"].ToString()));
                            }
                            else
                            {
                                foodname2 = foodname.Substring(foodname.Length - 7);
                                ph.Write(foodname.Substring(0, foodname.Length - 7), Convert.ToInt32(printStyleDT.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["FONT_STYLE"].ToString()));
                            }
                            ph.FeedLine();
                        }
                        ph.Write(foodname2, Convert.ToInt32(printStyleDT.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["FONT_STYLE"].ToString()));
                        // Quantity and unit name are joined with no separator, for example "2" and
                        // the unit become "2" followed directly by the unit.
                        ph.Write(normal[j]["Quantity"].ToString() + normal[j]["FoodUnitName"].ToString(), Convert.ToInt32(printStyleDT.Rows[8]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[8]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[8]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[8]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[8]["FONT_STYLE"].ToString()));
                        // Amount is converted to float, formatted with two decimals and
                        // left-padded to row 10's RightSpace, so the values line up on the right.
                        // For example, 35.5 with a RightSpace of 8 prints as "   35.50".
                        ph.Write(Convert.ToSingle(normal[j]["Amount"]).ToString("0.00").PadLeft(Convert.ToInt32(printStyleDT.Rows[10]["RightSpace"].ToString())), Convert.ToInt32(printStyleDT.Rows[10]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[10]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[10]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[10]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[10]["FONT_STYLE"].ToString()));
                        ph.FeedLine();
                        // The sold total is summed as float from the same Amount value that was
                        // printed.
                        allPrice += Convert.ToSingle(normal[j]["Amount"]);
                    }
                }

                // The sold-items totals block uses rows 11 to 14: printRemark above, then row 12's
                // REMARK label with allPrice in row 13's layout, then printRemark again.
                ph.Write(printRemark, Convert.ToInt32(printStyleDT.Rows[11]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[11]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[11]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[11]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[11]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                ph.Write(printStyleDT.Rows[12]["REMARK"].ToString(), Convert.ToInt32(printStyleDT.Rows[12]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[12]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[12]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[12]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[12]["FONT_STYLE"].ToString()));
                ph.Write(allPrice.ToString("0.00"), Convert.ToInt32(printStyleDT.Rows[13]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[13]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[13]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[13]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[13]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                ph.Write(printRemark, Convert.ToInt32(printStyleDT.Rows[14]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[14]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[14]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[14]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[14]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                // fee holds the value of the current cancelled row, and all holds the running
                // cancelled total. Both are used only in the cancel section.
                float fee = 0f;
                float all = 0f;
                //退单一样
                if (cancel.Length > 0)
                {
                    // The cancel section title is a literal string in row 5's layout. It prints
                    // only when at least one row has a negative CancelAllNum.
                    ph.Write(" 取消酒水", Convert.ToInt32(printStyleDT.Rows[5]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[5]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[5]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[5]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[5]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    ph.Write(printRemark, Convert.ToInt32(printStyleDT.Rows[12]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[12]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[12]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[12]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[12]["FONT_STYLE"].ToString()));
                    ph.FeedLine();

                    for (int j = 0; j < cancel.Length; j++)
                    {
                        // Cancelled names are wrapped with the same 7-character rule as sold
                        // names.
                        foodname = cancel[j]["FoodName"].ToString();
                        string foodname2 = foodname;
                        if (foodname.Length > 7)
                        {
                            if (foodname.Length - 7 < 7)
                            {
                                foodname2 = foodname.Substring(7);
                                ph.Write(foodname.Substring(0, 7), Convert.ToInt32(printStyleDT.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["FONT_STYLE"].ToString()));
                            }
                            else
                            {
                                foodname2 = foodname.Substring(foodname.Length - 7);
                                ph.Write(foodname.Substring(0, foodname.Length - 7), Convert.ToInt32(printStyleDT.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["FONT_STYLE"].ToString()));
                            }
                            ph.FeedLine();
                        }
                        // The cancelled value is Price times CancelAllNum. CancelAllNum is
                        // negative in this section, so fee is negative. For example, a Price of 12
                        // and a CancelAllNum of -2 give -24.00.
                        fee = Convert.ToSingle(cancel[j]["Price"]) * Convert.ToSingle(cancel[j]["CancelAllNum"]);
                        ph.Write(foodname2, Convert.ToInt32(printStyleDT.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["FONT_STYLE"].ToString()));
                        // The quantity column shows the negative CancelAllNum with the unit name,
                        // not Quantity.
                        ph.Write(cancel[j]["CancelAllNum"].ToString() + cancel[j]["FoodUnitName"].ToString(), Convert.ToInt32(printStyleDT.Rows[8]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[8]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[8]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[8]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[8]["FONT_STYLE"].ToString()));
                        ph.Write(fee.ToString("0.00").PadLeft(Convert.ToInt32(printStyleDT.Rows[10]["RightSpace"].ToString())), Convert.ToInt32(printStyleDT.Rows[10]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[10]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[10]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[10]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[10]["FONT_STYLE"].ToString()));
                        ph.FeedLine();
                        // all collects the negative fees, so the cancel total prints as a negative
                        // amount. For example, fees of -24 and -6 give -30.00.
                        all += fee;
                    }
                    ph.Write(printRemark, Convert.ToInt32(printStyleDT.Rows[12]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[12]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[12]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[12]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[12]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    // The cancel total reuses row 12's REMARK as its label and row 13's layout for
                    // the value, the same as the sold total.
                    ph.Write(printStyleDT.Rows[12]["REMARK"].ToString(), Convert.ToInt32(printStyleDT.Rows[12]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[12]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[12]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[12]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[12]["FONT_STYLE"].ToString()));
                    ph.Write(all.ToString("0.00"), Convert.ToInt32(printStyleDT.Rows[13]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[13]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[13]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[13]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[13]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    ph.Write(printRemark, Convert.ToInt32(printStyleDT.Rows[14]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[14]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[14]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[14]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[14]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                }

                //免费酒水
                if (free.Length > 0)
                {
                    // The free section prints only when some rows have Price equal to zero. Their
                    // Amount is printed per row but never added to any total, and no total line
                    // follows the list.
                    ph.Write(" 免费酒水", Convert.ToInt32(printStyleDT.Rows[5]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[5]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[5]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[5]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[5]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    ph.Write(printRemark, Convert.ToInt32(printStyleDT.Rows[12]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[12]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[12]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[12]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[12]["FONT_STYLE"].ToString()));
                    ph.FeedLine();

                    for (int j = 0; j < free.Length; j++)
                    {
                        // Free item names are wrapped with the same 7-character rule as sold and
                        // cancelled names.
                        foodname = free[j]["FoodName"].ToString();
                        string foodname2 = foodname;
                        if (foodname.Length > 7)
                        {
                            if (foodname.Length - 7 < 7)
                            {
                                foodname2 = foodname.Substring(7);
                                ph.Write(foodname.Substring(0, 7), Convert.ToInt32(printStyleDT.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["FONT_STYLE"].ToString()));
                            }
                            else
                            {
                                foodname2 = foodname.Substring(foodname.Length - 7);
                                ph.Write(foodname.Substring(0, foodname.Length - 7), Convert.ToInt32(printStyleDT.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["FONT_STYLE"].ToString()));
                            }
                            ph.FeedLine();
                        }
                        ph.Write(foodname2, Convert.ToInt32(printStyleDT.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["FONT_STYLE"].ToString()));
                        ph.Write(free[j]["Quantity"].ToString() + free[j]["FoodUnitName"].ToString(), Convert.ToInt32(printStyleDT.Rows[8]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[8]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[8]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[8]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[8]["FONT_STYLE"].ToString()));
                        // The free rows' Amount is formatted the same way as sold amounts. With a
                        // zero price it normally shows 0.00, but the value printed is whatever the
                        // row's Amount column holds.
                        ph.Write(Convert.ToSingle(free[j]["Amount"]).ToString("0.00").PadLeft(Convert.ToInt32(printStyleDT.Rows[10]["RightSpace"].ToString())), Convert.ToInt32(printStyleDT.Rows[10]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[10]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[10]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[10]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[10]["FONT_STYLE"].ToString()));
                        ph.FeedLine();
                    }
                    ph.Write(printRemark, Convert.ToInt32(printStyleDT.Rows[12]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[12]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[12]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[12]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[12]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                }
                //打印报表部分
                ph.Write(printStyleDT.Rows[15]["REMARK"].ToString() + BaseManager.TelePhone, Convert.ToInt32(printStyleDT.Rows[15]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[15]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[15]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[15]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[15]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                CutPaper(ph);
                //打印库存报表
                if (!XmlHelper.GetXmlValue("IsInventoryPrint").Equals("0"))
                {
                    //库存报表
                    ph.Write(BaseManager.CompanyName, xSpace, Convert.ToInt32(printStyleDT.Rows[0]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[0]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[0]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[0]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    ph.Write(BaseManager.StationName, xSpace, Convert.ToInt32(printStyleDT.Rows[0]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[0]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[0]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[0]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    ph.Write(string.Empty, 0, 0, 1, 1, 1);
                    ph.FeedLine();
                    ph.Write("库存报表", Convert.ToInt32(printStyleDT.Rows[16]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[16]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[16]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[16]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[16]["FONT_STYLE"].ToString()));
                    ph.Write(remarkI[0], Convert.ToInt32(printStyleDT.Rows[17]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[17]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[17]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[17]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[17]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    ph.Write(printStyleDT.Rows[18]["REMARK"].ToString() + " " + Convert.ToDateTime(opendt).ToString("yyyy-MM-dd"), Convert.ToInt32(printStyleDT.Rows[18]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[18]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[18]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[18]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[18]["FONT_STYLE"].ToString()));
                    ph.Write(printStyleDT.Rows[19]["REMARK"].ToString() + BaseManager.UserName, Convert.ToInt32(printStyleDT.Rows[19]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[19]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[19]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[19]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[19]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    // The print time reuses dt from the sales report instead of reading the clock
                    // again.
                    ph.Write(printStyleDT.Rows[1]["REMARK"].ToString(), Convert.ToInt32(printStyleDT.Rows[1]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[1]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[1]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[1]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[1]["FONT_STYLE"].ToString()));
                    ph.Write(dt.ToString("yyyy-MM-dd"), Convert.ToInt32(printStyleDT.Rows[2]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[2]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[2]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[2]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[2]["FONT_STYLE"].ToString()));
                    ph.Write(dt.ToString("HH:mm"), Convert.ToInt32(printStyleDT.Rows[3]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[3]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[3]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[3]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[3]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    ph.Write(printRemark, Convert.ToInt32(printStyleDT.Rows[4]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[4]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[4]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[4]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[4]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    ph.Write("酒水库存".PadLeft(5, ' '), Convert.ToInt32(printStyleDT.Rows[5]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[5]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[5]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[5]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[5]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    ph.Write(printRemark, Convert.ToInt32(printStyleDT.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[6]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[6]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[6]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    // The name heading widens row 7's right space by 10, and the stock heading
                    // narrows row 10's right space by 8. The item rows below apply the same
                    // offsets so the values fall under these headings.
                    ph.Write("名称", Convert.ToInt32(printStyleDT.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["RightSpace"].ToString()) + 10, Convert.ToInt32(printStyleDT.Rows[7]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["FONT_STYLE"].ToString()));
                    ph.Write("库存", Convert.ToInt32(printStyleDT.Rows[10]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[10]["RightSpace"].ToString()) - 8, Convert.ToInt32(printStyleDT.Rows[10]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[10]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[10]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    // The food kind is looked up by the KindName "酒水". Its FoodKind_id then
                    // selects every food of that kind through FoodBLL.GetAllItems.
                    FoodKind fkModel = new FoodKind();
                    fkModel.KindName = "酒水";
                    // If no kind matches and GetSingleItem returns null, reading FoodKind_id on
                    // the next line throws NullReferenceException.
                    fkModel = new FoodKindBLL().GetSingleItem(FoodKindFilter.KindName, fkModel);
                    Food foodModel = new Food();
                    foodModel.FoodKind_id = fkModel.FoodKind_id;
                    IList<Food> foodlist = new FoodBLL().GetAllItems(FoodFilter.FoodKind_id, foodModel);
                    for (int j = 0; j < foodlist.Count; j++)
                    {
                        Food fo = foodlist[j];
                        foodname = fo.FoodName;
                        // Stock names wrap at 12 characters instead of 7. For names of 13 to 23
                        // characters, the first 12 go on the first line and the rest on the
                        // second. For example, 15 characters print as 12 then 3. For names of 24
                        // or more, the second line keeps the last 12. For example, 30 characters
                        // print as 18 then 12.
                        if (fo.FoodName.Length > 12)
                        {
                            if (fo.FoodName.Length - 12 < 12)
                            {
                                foodname = fo.FoodName.Substring(12);
                                ph.Write(fo.FoodName.Substring(0, 12), Convert.ToInt32(printStyleDT.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["FONT_STYLE"].ToString()));
                            }
                            else
                            {
                                foodname = fo.FoodName.Substring(fo.FoodName.Length - 12);
                                ph.Write(fo.FoodName.Substring(0, fo.FoodName.Length - 12), Convert.ToInt32(printStyleDT.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["FONT_STYLE"].ToString()));
                            }
                            ph.FeedLine();
                        }
                        // The second name part uses row 7's right space plus 10, matching the name
                        // heading. The wrapped first part is written with row 7's unadjusted
                        // layout.
                        ph.Write(foodname, Convert.ToInt32(printStyleDT.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["RightSpace"].ToString()) + 10, Convert.ToInt32(printStyleDT.Rows[7]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[7]["FONT_STYLE"].ToString()));
                        // The food's Cost value is printed in the "库存" column with the same
                        // narrowed right space as the heading.
                        ph.Write(fo.Cost, Convert.ToInt32(printStyleDT.Rows[10]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[10]["RightSpace"].ToString()) - 8, Convert.ToInt32(printStyleDT.Rows[10]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[10]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[10]["FONT_STYLE"].ToString()));
                        ph.FeedLine();
                    }
                    ph.Write(printRemark, Convert.ToInt32(printStyleDT.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[6]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[6]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[6]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    // The stock report ends with printRemark, the same phone footer as the sales
                    // report, and its own CutPaper.
                    ph.Write(printStyleDT.Rows[15]["REMARK"].ToString()+BaseManager.TelePhone, Convert.ToInt32(printStyleDT.Rows[15]["LeftSpace"].ToString()), Convert.ToInt32(printStyleDT.Rows[15]["RightSpace"].ToString()),
                        Convert.ToInt32(printStyleDT.Rows[15]["xHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[15]["yHeight"].ToString()), Convert.ToInt32(printStyleDT.Rows[15]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    CutPaper(ph);
                }
            }
        }

    }
}
