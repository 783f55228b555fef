/*
 * Lays out a report of dish rows, cancelled rows and gift rows for a business-date range and sends
 * it to a PrintHelper, as one piece of the static partial PrintStyleHelper. A comma-separated
 * remark supplies a shift name, begin and end dates and a mode flag. Together with the
 * IsReportPrint setting, these choose the arguments for reportBLL.GetItemDS. Its first result
 * table feeds the main and cancel lists, and its second table feeds the gift list. Every field's
 * text and position come from the "crabsReport_60" style table by fixed row index: REMARK,
 * LeftSpace, RightSpace, xHeight, yHeight and FONT_STYLE. Output runs in a fixed order: header,
 * positive-quantity items with total, cancelled items with total, gift items with total, telephone
 * footer, then CutPaper.
 */
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;
using TALSAVEL.Service.BaseClass;
using System;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace TALSAVEL.Service.PrintClass
{
    public static partial class PrintStyleHelper
    {
        /// <summary>
        /// 打印活蟹报表
        /// </summary>
        public static void printCrabsReport_60(PrintHelper ph, string remark)
        {
            // A null or empty remark prints nothing, not even a paper cut. Any other remark must
            // split into at least four comma-separated parts, because rem[1], rem[2] and rem[3]
            // are indexed without a length check and a shorter remark throws
            // IndexOutOfRangeException.
            if (string.IsNullOrEmpty(remark))
                return;
            // rem[0] is the shift name, which is both printed and matched below. rem[1] and rem[2]
            // are the begin and end business dates, passed to the query as strings. rem[3] is the
            // mode flag that picks the query arguments.
            string[] rem = remark.Split(',');
            string BusinessDate_Begin = rem[1];
            string BusinessDate_End = rem[2];
            // The style table is read by row index throughout, so it needs at least 20 rows: rows
            // 0 to 8 and 10 to 19 are read, and row 9 never is. Each LeftSpace, RightSpace,
            // xHeight, yHeight and FONT_STYLE cell must hold integer text, since Convert.ToInt32
            // throws FormatException on empty or non-numeric text.
            DataTable dt = getPrintStyle("crabsReport_60");
            // The setting is split on commas, and its first three entries are matched, in order,
            // to the three shift names in the switch below.
            string IsOrderPrint = XmlHelper.GetXmlValue("IsReportPrint");
            string[] isprint = IsOrderPrint.Split(',');
            string IsOrderPrintCurrent = "0";
            // Only the three exact shift strings pick an entry; any other rem[0] leaves
            // IsOrderPrintCurrent at "0". A matched shift needs isprint to be long enough, so a
            // setting with only two entries throws for the third shift.
            switch (rem[0])
            {
                case "中市":
                    IsOrderPrintCurrent = isprint[0];
                    break;
                case "晚市":
                    IsOrderPrintCurrent = isprint[1];
                    break;
                case "夜市":
                    IsOrderPrintCurrent = isprint[2];
                    break;
            }
            DataSet ds = null;
            // With rem[3] "0", the query uses the named shift and its configured flag. With "1",
            // it ignores both and passes the whole-day literal with flag "2". Any other value
            // leaves ds null, and the Tables access below then throws NullReferenceException.
            if (rem[3] == "0")
            {
                ds = reportBLL.GetItemDS("1", rem[0], IsOrderPrintCurrent, BusinessDate_Begin, BusinessDate_End);
            }
            else if (rem[3] == "1")
            {
                // In this mode the printed shift label still comes from rem[0], even though the
                // query uses fixed values instead.
                ds = reportBLL.GetItemDS("1", "全天", "2", BusinessDate_Begin, BusinessDate_End);
            }
            // The result must carry at least two tables. The first is filtered below into
            // positive-quantity rows and cancelled rows, and the second is printed in full as the
            // gift list.
            DataTable dtDishes = ds.Tables[0];
            DataTable dentxDishes = ds.Tables[1];
            // InitBaseInfo is called before any BaseManager value is written below; the company
            // name, station name, user name and telephone all come from BaseManager.
            InitBaseInfo();
            // printStyleSet receives the printer and the style table and returns two values used
            // throughout. bc is written on its own line between sections, and n is the left offset
            // for the company and station name lines.
            string bc = printStyleSet(ph, dt, out int n);
            // Writing an empty string and then feeding produces a blank line; the same pair
            // follows the station name.
            ph.Write(string.Empty, 0, 0, 1, 1, 1);
            ph.FeedLine();

            // The company and station names take their right spacing, sizes and font style from
            // row 0, but their left offset comes from n rather than from row 0's LeftSpace.
            ph.Write(BaseManager.CompanyName, n, Convert.ToInt32(dt.Rows[0]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[0]
              ["xHeight"].ToString()), Convert.ToInt32(dt.Rows[0]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[0]
              ["FONT_STYLE"].ToString()));
            ph.FeedLine();        
            ph.Write(BaseManager.StationName, n, Convert.ToInt32(dt.Rows[0]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[0]
              ["xHeight"].ToString()), Convert.ToInt32(dt.Rows[0]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[0]
              ["FONT_STYLE"].ToString()));
            ph.FeedLine();
            ph.Write(string.Empty, 0, 0, 1, 1, 1);
            ph.FeedLine();

            // Rows 16 and 17 are written with no feed between them, so the row 16 label and the
            // shift name share one printed line, each placed by its own LeftSpace.
            ph.Write(dt.Rows[16]["REMARK"].ToString(), Convert.ToInt32(dt.Rows[16]["LeftSpace"].ToString()),
              Convert.ToInt32(dt.Rows[16]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[16]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[16]["yHeight"].ToString())
              , Convert.ToInt32(dt.Rows[16]["FONT_STYLE"].ToString()));
            ph.Write(rem[0], Convert.ToInt32(dt.Rows[17]["LeftSpace"].ToString()),
                Convert.ToInt32(dt.Rows[17]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[17]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[17]["yHeight"].ToString())
                , Convert.ToInt32(dt.Rows[17]["FONT_STYLE"].ToString()));
            ph.FeedLine();
            // Only the begin date is printed, reformatted to yyyy-MM-dd; the end date reaches the
            // query only. Convert.ToDateTime must be able to parse rem[1] under the current
            // culture, or a FormatException stops the method after the earlier Write calls.
            ph.Write(dt.Rows[18]["REMARK"].ToString() + " " + Convert.ToDateTime(BusinessDate_Begin).ToString("yyyy-MM-dd"), Convert.ToInt32(dt.Rows[18]["LeftSpace"].ToString()),
                 Convert.ToInt32(dt.Rows[18]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[18]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[18]["yHeight"].ToString())
                , Convert.ToInt32(dt.Rows[18]["FONT_STYLE"].ToString()));
            // With no feed before it, the row 19 label and the user name land on the same line as
            // the begin date.
            ph.Write(dt.Rows[19]["REMARK"].ToString() + BaseManager.UserName, Convert.ToInt32(dt.Rows[19]["LeftSpace"].ToString()),
                 Convert.ToInt32(dt.Rows[19]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[19]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[19]["yHeight"].ToString())
                , Convert.ToInt32(dt.Rows[19]["FONT_STYLE"].ToString()));

            ph.FeedLine();
            DateTime n3 = System.DateTime.Now;
            // Rows 1 to 3 put a label, the current date and the current 24-hour time on one line.
            // Both values come from the single DateTime read above, so the date and the time
            // cannot disagree across midnight.
            ph.Write(dt.Rows[1]["REMARK"].ToString(), Convert.ToInt32(dt.Rows[1]["LeftSpace"].ToString()),
             Convert.ToInt32(dt.Rows[1]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[1]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[1]["yHeight"].ToString())
             , Convert.ToInt32(dt.Rows[1]["FONT_STYLE"].ToString()));
            ph.Write(n3.ToString("yyyy-MM-dd"), Convert.ToInt32(dt.Rows[2]["LeftSpace"].ToString()),
             Convert.ToInt32(dt.Rows[2]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[2]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[2]["yHeight"].ToString())
             , Convert.ToInt32(dt.Rows[2]["FONT_STYLE"].ToString()));

            ph.Write(n3.ToString("HH:mm"), Convert.ToInt32(dt.Rows[3]["LeftSpace"].ToString()),
             Convert.ToInt32(dt.Rows[3]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[3]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[3]["yHeight"].ToString())
             , Convert.ToInt32(dt.Rows[3]["FONT_STYLE"].ToString()));
            ph.FeedLine();
            // A separator in row 4 style, row 5's heading padded to at least five characters, and
            // a separator in row 6 style frame the list that follows.
            ph.Write(bc, Convert.ToInt32(dt.Rows[4]["LeftSpace"].ToString()),
             Convert.ToInt32(dt.Rows[4]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[4]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[4]["yHeight"].ToString())
             , Convert.ToInt32(dt.Rows[4]["FONT_STYLE"].ToString()));
            ph.FeedLine();
            ph.Write(dt.Rows[5]["REMARK"].ToString().PadLeft(5, ' '), Convert.ToInt32(dt.Rows[5]["LeftSpace"].ToString()),
                 Convert.ToInt32(dt.Rows[5]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[5]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[5]["yHeight"].ToString())
                , Convert.ToInt32(dt.Rows[5]["FONT_STYLE"].ToString()));
            ph.FeedLine();
            ph.Write(bc, Convert.ToInt32(dt.Rows[6]["LeftSpace"].ToString()),
             Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["yHeight"].ToString())
             , Convert.ToInt32(dt.Rows[6]["FONT_STYLE"].ToString()));
            ph.FeedLine();
            // total sums Amount over the positive-quantity rows only. When there are none it stays
            // 0, and the total line below still prints 0.00.
            float total = 0;
            string view = "CancelAllNum<0";
            // This filter keeps rows whose CancelAllNum is below zero; they feed the cancel
            // section further down.
            DataRow[] foodScrapInfos = dtDishes.Select(view);//报损退菜
            // This filter keeps rows with a positive Quantity. A row can match both filters and
            // print in both sections, while a row with Quantity of 0 or less and CancelAllNum of 0
            // or more prints in neither.
            view = "Quantity >0";
            DataRow[] foodInfos = dtDishes.Select(view);//其他
            string foodname = string.Empty;
            // The column headings from rows 7, 8 and 10 print only when the first table has rows.
            // The separator, total label and total below print either way.
            if (dtDishes.Rows.Count > 0)
            {
                ph.Write(dt.Rows[7]["REMARK"].ToString(), Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()),
                   Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString())
                    , Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                ph.Write(dt.Rows[8]["REMARK"].ToString(), Convert.ToInt32(dt.Rows[8]["LeftSpace"].ToString()),
                 Convert.ToInt32(dt.Rows[8]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[8]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[8]["yHeight"].ToString())
                , Convert.ToInt32(dt.Rows[8]["FONT_STYLE"].ToString()));
                // The amount heading is padded to RightSpace minus 3. For example, with RightSpace
                // 10 it fills a 7-character field, while the amounts below pad to the full 10. A
                // RightSpace below 3 makes the pad width negative, which PadLeft rejects with
                // ArgumentOutOfRangeException.
                ph.Write(dt.Rows[10]["REMARK"].ToString().PadLeft(Convert.ToInt32(dt.Rows[10]["RightSpace"].ToString()) - 3), Convert.ToInt32(dt.Rows[10]["LeftSpace"].ToString()),
                 Convert.ToInt32(dt.Rows[10]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[10]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[10]["yHeight"].ToString())
                , Convert.ToInt32(dt.Rows[10]["FONT_STYLE"].ToString()));
                ph.FeedLine();

                // Each row writes its name at row 7's position, its quantity and unit at row 8's,
                // and its amount at row 10's, then feeds. A long name first gets a line of its
                // own.
                for (int i = 0; i < foodInfos.Length; i++)
                {
                    foodname = foodInfos[i]["FoodName"].ToString();
                    string fooName = foodname;
                    // Names of 7 characters or fewer print whole on the item line. For 8 to 13
                    // characters, the first 7 get their own line and the remaining 1 to 6 go on
                    // the item line; for example, a 10-character name splits 7 + 3.
                    if (foodname.Length > (7))
                    {
                        if ((foodname.Length - 7) < 7)
                        {
                            fooName = foodname.Substring(7);
                            ph.Write(foodname.Substring(0, 7), Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()),
                                 Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString())
                                , Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                        }
                        else
                        {
                            // From 14 characters up, everything except the last 7 goes on the
                            // first line and the last 7 go on the item line. So 14 splits 7 + 7,
                            // 16 splits 9 + 7, and this first line can grow past 7 characters.
                            fooName = foodname.Substring(foodname.Length - 7);
                            ph.Write(foodname.Substring(0, foodname.Length - 7), Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()),
                                 Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString())
                                , Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));    
                        }
                        ph.FeedLine();
                    }
                    ph.Write(fooName, Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()),
                     Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString())
                    , Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                    // Quantity and unit name are joined with no space between them, so the number
                    // runs straight into the unit text.
                    ph.Write(foodInfos[i]["Quantity"].ToString() + foodInfos[i]["FoodUnitName"].ToString(), Convert.ToInt32(dt.Rows[8]["LeftSpace"].ToString()),
                    Convert.ToInt32(dt.Rows[8]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[8]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[8]["yHeight"].ToString())
                    , Convert.ToInt32(dt.Rows[8]["FONT_STYLE"].ToString()));
                    // The amount is formatted to two decimals and left-padded to row 10's
                    // RightSpace so the figures right-align; for example, 128.5 with RightSpace 10
                    // becomes four spaces then 128.50. Text longer than the field is not cut.
                    ph.Write(Convert.ToSingle(foodInfos[i]["Amount"]).ToString("0.00").PadLeft(Convert.ToInt32(dt.Rows[10]["RightSpace"].ToString())),
                     Convert.ToInt32(dt.Rows[10]["LeftSpace"].ToString()),
                     Convert.ToInt32(dt.Rows[10]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[10]["xHeight"].ToString()), Convert.ToInt32
                    (dt.Rows[10]["yHeight"].ToString())
                    , Convert.ToInt32(dt.Rows[10]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    // The running total adds the unrounded Amount, not the two-decimal text
                    // printed on the line.
                    total += Convert.ToSingle(foodInfos[i]["Amount"]);
                }
            }
            // The total block uses rows 11 to 14: a separator, row 12's label with the total at
            // row 13's position on the same line, then a closing separator.
            ph.Write(bc, Convert.ToInt32(dt.Rows[11]["LeftSpace"].ToString()),
                 Convert.ToInt32(dt.Rows[11]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[11]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[11]["yHeight"].ToString())
                , Convert.ToInt32(dt.Rows[11]["FONT_STYLE"].ToString()));

            ph.FeedLine();

            ph.Write(dt.Rows[12]["REMARK"].ToString(), Convert.ToInt32(dt.Rows[12]["LeftSpace"].ToString()),
                 Convert.ToInt32(dt.Rows[12]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[12]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[12]["yHeight"].ToString())
                                , Convert.ToInt32(dt.Rows[12]["FONT_STYLE"].ToString()));
            ph.Write(total.ToString("0.00"), Convert.ToInt32(dt.Rows[13]["LeftSpace"].ToString()),
             Convert.ToInt32(dt.Rows[13]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[13]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[13]["yHeight"].ToString())
             , Convert.ToInt32(dt.Rows[13]["FONT_STYLE"].ToString()));
            ph.FeedLine();
            ph.Write(bc, Convert.ToInt32(dt.Rows[14]["LeftSpace"].ToString()),
                 Convert.ToInt32(dt.Rows[14]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[14]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[14]["yHeight"].ToString())
                , Convert.ToInt32(dt.Rows[14]["FONT_STYLE"].ToString()));
            ph.FeedLine();
            Single QuitFoodAmount = 0;
            Single totalQuit = 0;
            // This section, with a fixed heading in row 5 style and separators in row 12 style, is
            // written only when at least one row has a negative CancelAllNum.
            if (foodScrapInfos.Length > 0)
            {
                ph.Write(" 取消螃蟹", Convert.ToInt32(dt.Rows[5]["LeftSpace"].ToString()),
                 Convert.ToInt32(dt.Rows[5]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[5]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[5]["yHeight"].ToString())
                 , Convert.ToInt32(dt.Rows[5]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                ph.Write(bc, Convert.ToInt32(dt.Rows[12]["LeftSpace"].ToString()),
              Convert.ToInt32(dt.Rows[12]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[12]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[12]["yHeight"].ToString())
                 , Convert.ToInt32(dt.Rows[12]["FONT_STYLE"].ToString()));
                ph.FeedLine();

                for (int i = 0; i < foodScrapInfos.Length; i++)
                {
                    foodname = foodScrapInfos[i]["FoodName"].ToString();
                    string fooName = foodname;
                    if (foodname.Length > (7))
                    {
                        if ((foodname.Length - 7) < 7)
                        {
                            fooName = foodname.Substring(7);
                            ph.Write(foodname.Substring(0, 7), Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()),
                                Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString())
                                , Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                        }
                        else
                        {
                            fooName = foodname.Substring(foodname.Length - 7);
                            ph.Write(foodname.Substring(0, foodname.Length - 7), Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()),
                                 Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString())
                                , Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString())); 
                        }
                        ph.FeedLine();
                    }

                    // The cancel amount is computed rather than read from Amount: Price times
                    // CancelAllNum, which the filter guarantees is negative. For example, Price 88
                    // with CancelAllNum -2 gives -176, printed as -176.00, and the quantity column
                    // shows the negative count too.
                    QuitFoodAmount = (Convert.ToSingle(foodScrapInfos[i]["Price"]) * Convert.ToSingle(foodScrapInfos[i]["CancelAllNum"]));
                    ph.Write(fooName, Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()),
                     Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString())
                    , Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                    ph.Write(foodScrapInfos[i]["CancelAllNum"].ToString() + foodScrapInfos[i]["FoodUnitName"].ToString(), Convert.ToInt32(dt.Rows[8]["LeftSpace"].ToString()),
                    Convert.ToInt32(dt.Rows[8]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[8]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[8]["yHeight"].ToString())
                    , Convert.ToInt32(dt.Rows[8]["FONT_STYLE"].ToString()));
                    ph.Write(QuitFoodAmount.ToString("0.00").PadLeft(Convert.ToInt32(dt.Rows[10]["RightSpace"].ToString())), Convert.ToInt32(dt.Rows[10]["LeftSpace"].ToString()),
                     Convert.ToInt32(dt.Rows[10]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[10]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[10]["yHeight"].ToString())
                    , Convert.ToInt32(dt.Rows[10]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    // totalQuit adds up these negative amounts, so the cancel total prints as a
                    // negative figure.
                    totalQuit += QuitFoodAmount;
                }
                ph.Write(bc, Convert.ToInt32(dt.Rows[12]["LeftSpace"].ToString()),
                  Convert.ToInt32(dt.Rows[12]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[12]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[12]["yHeight"].ToString())
                 , Convert.ToInt32(dt.Rows[12]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                // The cancel total and the gift total reuse row 12's label, the same text as the
                // main total line.
                ph.Write(dt.Rows[12]["REMARK"].ToString(), Convert.ToInt32(dt.Rows[12]["LeftSpace"].ToString()),
                  Convert.ToInt32(dt.Rows[12]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[12]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[12]["yHeight"].ToString())
                 , Convert.ToInt32(dt.Rows[12]["FONT_STYLE"].ToString()));
                ph.Write(totalQuit.ToString("0.00"), Convert.ToInt32(dt.Rows[13]["LeftSpace"].ToString()),
                 Convert.ToInt32(dt.Rows[13]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[13]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[13]["yHeight"].ToString())
                 , Convert.ToInt32(dt.Rows[13]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                ph.Write(bc, Convert.ToInt32(dt.Rows[14]["LeftSpace"].ToString()),
                  Convert.ToInt32(dt.Rows[14]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[14]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[14]["yHeight"].ToString())
                 , Convert.ToInt32(dt.Rows[14]["FONT_STYLE"].ToString()));
                ph.FeedLine();
            }

            Single giftfoodtotal = 0;
            // The gift list prints every row of the second table without a filter, using the same
            // name splitting and columns as the main list. The whole section, heading included, is
            // skipped when that table is empty.
            if (dentxDishes.Rows.Count > 0)
            {
                ph.Write("赠送菜品".PadLeft(5, ' '), Convert.ToInt32(dt.Rows[5]["LeftSpace"].ToString()),
                Convert.ToInt32(dt.Rows[5]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[5]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[5]["yHeight"].ToString())
                , Convert.ToInt32(dt.Rows[5]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                ph.Write(bc, Convert.ToInt32(dt.Rows[12]["LeftSpace"].ToString()),
              Convert.ToInt32(dt.Rows[12]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[12]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[12]["yHeight"].ToString())
                 , Convert.ToInt32(dt.Rows[12]["FONT_STYLE"].ToString()));
                ph.FeedLine();

                for (int i = 0; i < dentxDishes.Rows.Count; i++)
                {
                    DataRow dr = dentxDishes.Rows[i];
                    foodname = dr["FoodName"].ToString();
                    string fooName = foodname;
                    if (foodname.Length > (7))
                    {
                        if ((foodname.Length - 7) < 7)
                        {
                            fooName = foodname.Substring(7);
                            ph.Write(foodname.Substring(0, 7), Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()),
                                 Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString())
                                , Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                        }
                        else
                        {
                            fooName = foodname.Substring(foodname.Length - 7);
                            ph.Write(foodname.Substring(0, foodname.Length - 7), Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()),
                                 Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString())
                                , Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                        }
                        ph.FeedLine();
                    }
                    ph.Write(fooName, Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()),
                     Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString())
                    , Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                    ph.Write(dr["Quantity"].ToString() + dr["FoodUnitName"].ToString(), Convert.ToInt32(dt.Rows[8]["LeftSpace"].ToString()),
                    Convert.ToInt32(dt.Rows[8]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[8]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[8]["yHeight"].ToString())
                    , Convert.ToInt32(dt.Rows[8]["FONT_STYLE"].ToString()));
                    // Gift rows use Amount directly, as the positive-quantity rows do, and
                    // giftfoodtotal adds each value unrounded.
                    ph.Write(Convert.ToSingle(dr["Amount"]).ToString("0.00").PadLeft(Convert.ToInt32(dt.Rows[10]["RightSpace"].ToString())),
                     Convert.ToInt32(dt.Rows[10]["LeftSpace"].ToString()),
                     Convert.ToInt32(dt.Rows[10]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[10]["xHeight"].ToString()), Convert.ToInt32
                    (dt.Rows[10]["yHeight"].ToString())
                    , Convert.ToInt32(dt.Rows[10]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    giftfoodtotal += Convert.ToSingle(dr["Amount"]);
                }
                ph.Write(bc, Convert.ToInt32(dt.Rows[12]["LeftSpace"].ToString()),
                 Convert.ToInt32(dt.Rows[12]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[12]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[12]["yHeight"].ToString())
                , Convert.ToInt32(dt.Rows[12]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                ph.Write(dt.Rows[12]["REMARK"].ToString(), Convert.ToInt32(dt.Rows[12]["LeftSpace"].ToString()),
                 Convert.ToInt32(dt.Rows[12]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[12]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[12]["yHeight"].ToString())
                                , Convert.ToInt32(dt.Rows[12]["FONT_STYLE"].ToString()));
                ph.Write(giftfoodtotal.ToString("0.00"), Convert.ToInt32(dt.Rows[13]["LeftSpace"].ToString()),
                 Convert.ToInt32(dt.Rows[13]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[13]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[13]["yHeight"].ToString())
                 , Convert.ToInt32(dt.Rows[13]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                ph.Write(bc, Convert.ToInt32(dt.Rows[14]["LeftSpace"].ToString()),
                 Convert.ToInt32(dt.Rows[14]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[14]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[14]["yHeight"].ToString())
                , Convert.ToInt32(dt.Rows[14]["FONT_STYLE"].ToString()));
                ph.FeedLine();
            }
            // The footer joins BaseManager.TelePhone to row 15's label on a single line.
            ph.Write(dt.Rows[15]["REMARK"].ToString() + BaseManager.TelePhone,
                Convert.ToInt32(dt.Rows[15]["LeftSpace"].ToString()),
                 Convert.ToInt32(dt.Rows[15]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[15]["xHeight"].ToString()),
                 Convert.ToInt32(dt.Rows[15]["yHeight"].ToString())
                , Convert.ToInt32(dt.Rows[15]["FONT_STYLE"].ToString()));
            ph.FeedLine();
            // CutPaper runs only after the footer. Nothing here catches exceptions, so a failure
            // anywhere above ends the method before the cut.
            CutPaper(ph);
        }

    }
}
