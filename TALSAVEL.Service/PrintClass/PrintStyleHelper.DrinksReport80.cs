/*
 * Prints a drinks sales report slip through a PrintHelper and, when a setting allows it, a second
 * slip listing drink stock. printDrinksReport_80 splits a comma-separated remark into a period
 * label, a begin time, an end time and a mode flag, and uses them to load report rows through
 * reportBLL.GetItemDS. All layout comes from the "drinksReport_80" style table: each Write takes
 * its text plus LeftSpace, RightSpace, xHeight, yHeight and FONT_STYLE from one fixed row index,
 * so rows 0 to 19 must exist with numeric values. Report rows are split by DataTable.Select
 * filters into sold, cancelled and free groups, each printed as a name, quantity, price and amount
 * block, and CutPaper closes each slip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections;
using TALSAVEL.Service.BaseClass;
using System.Net.NetworkInformation;
namespace TALSAVEL.Service.PrintClass
{
    public static partial class PrintStyleHelper
    {

        /// <summary>
        /// Expects remark as "period,begin,end,mode", where period is one of the three labels in
        /// the switch below and mode is "0" or "1"; the begin time must parse with
        /// Convert.ToDateTime because it is printed as a date. Output order is fixed: header, sold
        /// drinks with their total, cancelled drinks with their total, free drinks, footer, cut,
        /// then the optional stock slip.
        /// </summary>
        public static void printDrinksReport_80(PrintHelper ph, string remark)
        {
            // A null or empty remark prints nothing at all, not even the header.
            if (string.IsNullOrEmpty(remark))
                return;
            // No trimming is done, so a space after a comma ends up in the field. A remark with
            // fewer than four fields throws IndexOutOfRangeException when the missing index is
            // read.
            string[] arrt = remark.Split(',');
            string begintime = arrt[1];
            string endtime = arrt[2];
            DataTable dt = getPrintStyle("drinksReport_80");
            // IsReportPrint must hold at least three comma-separated values, one for each period
            // label in the order of the cases below. A shorter list throws only when the matching
            // period is the one asked for.
            string ischeck = XmlHelper.GetXmlValue("IsReportPrint");
            string[] arrcheck = ischeck.Split(',');
            // Stays "0" when the period label matches none of the cases.
            string fischeck = "0";
            // Picks the check value by period: the first label takes arrcheck[0], the second
            // arrcheck[1] and the third arrcheck[2].
            switch (arrt[0])
            {
                case "中市":
                    fischeck = arrcheck[0];
                    break;
                case "晚市":
                    fischeck = arrcheck[1];
                    break;
                case "夜市":
                    fischeck = arrcheck[2];
                    break;
                default:
                    break;
            
            }
            // Only "0" and "1" load a table; the Select calls below need dttemp to be set.
            DataTable dttemp = null;
            if (arrt[3] == "0")
            {
                // Mode "0" queries the chosen period, passing the check value taken from
                // IsReportPrint.
                dttemp = reportBLL.GetItemDS("0", arrt[0], fischeck, begintime, endtime).Tables[0];
            }
            else if (arrt[3] == "1")
            {
               // Mode "1" queries the whole day with a fixed "2" and ignores fischeck. The heading
               // below still prints arrt[0], so the slip shows the period label that was passed
               // in.
               dttemp = reportBLL.GetItemDS("0", "全天", "2", begintime, endtime).Tables[0];
            }
            
            // Runs before any layout and before BaseManager values are read for the header.
            InitBaseInfo();
            int ch;
            // The returned string is written as the separator line between sections. The value
            // returned through ch is passed as the left offset of the two centred header lines, in
            // place of a style row's LeftSpace.
            string space = printStyleSet(ph, dt, out ch);
            // An empty Write with fixed arguments, followed by a feed, leaves a blank line above
            // the header. The same pair appears again after the station name.
            ph.Write(string.Empty,0,0,1,1,1);
            ph.FeedLine();
            // Company and station names both use row 0's sizes and font, and the left offset in
            // ch.
            ph.Write(BaseManager.CompanyName, ch, Convert.ToInt32(dt.Rows[0]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[0]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[0]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[0]["FONT_STYLE"].ToString()));
            ph.FeedLine();   
            ph.Write(BaseManager.StationName, ch, Convert.ToInt32(dt.Rows[0]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[0]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[0]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[0]["FONT_STYLE"].ToString()));
            ph.FeedLine();
            ph.Write(string.Empty, 0, 0, 1, 1, 1);
            ph.FeedLine();
            // Title (row 16 REMARK) and period label (row 17) share one printed line, because no
            // FeedLine comes between them.
            ph.Write(dt.Rows[16]["REMARK"].ToString(), Convert.ToInt32(dt.Rows[16]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[16]["RightSpace"].ToString()) , Convert.ToInt32(dt.Rows[16]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[16]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[16]["FONT_STYLE"].ToString()));
            ph.Write(arrt[0], Convert.ToInt32(dt.Rows[17]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[17]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[17]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[17]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[17]["FONT_STYLE"].ToString()));
            ph.FeedLine();
            // Only the begin date is shown, formatted as yyyy-MM-dd; the end time appears nowhere
            // on the slip.
            ph.Write(dt.Rows[18]["REMARK"].ToString() + " " + Convert.ToDateTime(begintime).ToString("yyyy-MM-dd"), Convert.ToInt32(dt.Rows[18]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[18]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[18]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[18]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[18]["FONT_STYLE"].ToString()));
            ph.Write(dt.Rows[19]["REMARK"].ToString() + BaseManager.UserName, Convert.ToInt32(dt.Rows[19]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[19]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[19]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[19]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[19]["FONT_STYLE"].ToString()));
            ph.FeedLine();
            // Read once, so both slips show the same print date and time.
            DateTime pTime = System.DateTime.Now;
            ph.Write(dt.Rows[1]["REMARK"].ToString(), Convert.ToInt32(dt.Rows[1]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[1]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[1]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[1]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[1]["FONT_STYLE"].ToString()));
            ph.Write(pTime.ToString("yyyy-MM-dd"), Convert.ToInt32(dt.Rows[2]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[2]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[2]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[2]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[2]["FONT_STYLE"].ToString()));
            ph.Write(pTime.ToString("HH:mm"), Convert.ToInt32(dt.Rows[3]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[3]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[3]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[3]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[3]["FONT_STYLE"].ToString()));
            ph.FeedLine();
            // Rows 4 and 6 place the separators above and below the section title from row 5.
            ph.Write(space, Convert.ToInt32(dt.Rows[4]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[4]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[4]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[4]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[4]["FONT_STYLE"].ToString()));
            ph.FeedLine();
            // PadLeft(5) only adds spaces when the title is shorter than five characters, e.g. a
            // two-character title gets three leading spaces.
            ph.Write(dt.Rows[5]["REMARK"].ToString().PadLeft(5, ' '), Convert.ToInt32(dt.Rows[5]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[5]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[5]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[5]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[5]["FONT_STYLE"].ToString()));
            ph.FeedLine();
            ph.Write(space, Convert.ToInt32(dt.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["FONT_STYLE"].ToString()));
            ph.FeedLine();
            // Sum of the sold rows' Amount values, in float, printed with two decimals.
            float allprice = 0;
            // Sold group: rows with positive price and positive quantity. The filters are
            // independent, so a row can fall into more than one group, for example a sold row that
            // also has a negative CancelAllNum.
            string whereS = "Price>0 and Quantity >0";
            DataRow[] drs = dttemp.Select(whereS);
            // Free group: any row priced at zero, whatever its Quantity, including zero or
            // negative.
            whereS = "Price=0";
            DataRow[] ffs = dttemp.Select(whereS);

            // Cancelled group: rows whose CancelAllNum is below zero.
            whereS = "CancelAllNum<0";
            DataRow[] Cancels = dttemp.Select(whereS);


            string foodName = string.Empty;
            // Column headings and the sold list appear only when the query returned rows. The
            // total below prints either way, as 0.00 when nothing was sold.
            if (dttemp.Rows.Count > 0)
            {
                ph.Write(dt.Rows[7]["REMARK"].ToString(), Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                ph.Write(dt.Rows[8]["REMARK"].ToString(), Convert.ToInt32(dt.Rows[8]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[8]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[8]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[8]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[8]["FONT_STYLE"].ToString()));
                // Headings for price and amount are padded to RightSpace minus 2 and minus 3. A
                // RightSpace below 2 or 3 makes the count negative, and PadLeft then throws
                // ArgumentOutOfRangeException.
                ph.Write(dt.Rows[9]["REMARK"].ToString().PadLeft(Convert.ToInt32(dt.Rows[9]["RightSpace"].ToString()) - 2), Convert.ToInt32(dt.Rows[9]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[9]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[9]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[9]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[9]["FONT_STYLE"].ToString()));
                ph.Write(dt.Rows[10]["REMARK"].ToString().PadLeft(Convert.ToInt32(dt.Rows[10]["RightSpace"].ToString()) - 3), Convert.ToInt32(dt.Rows[10]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[10]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[10]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[10]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[10]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                // Each sold row prints as one item line. A long name takes an extra line above it.
                for (int i = 0; i < drs.Length; i++)
                {

                    foodName = drs[i]["FoodName"].ToString();
                    string scontent = foodName;
                    // Names longer than 7 characters are split across two lines. With 8 to 13
                    // characters, the first 7 go on their own line and the remaining 1 to 6 go on
                    // the item line. With 14 or more, everything except the last 7 goes first and
                    // the last 7 go on the item line: a 20-character name gives 13 then 7.
                    if (foodName.Length>7)
                    {
                        // At exactly 14 characters this test fails (14-7=7), and the else branch
                        // gives the same 7 and 7 split.
                        if (foodName.Length-7<7)
                        {
                            scontent = foodName.Substring(7);
                            ph.Write(foodName.Substring(0, 7), Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                        }
                        else
                        {
                            // The first line can exceed 7 characters here: a 30-character name
                            // puts 23 on it.
                            scontent = foodName.Substring(foodName.Length-7);
                            ph.Write(foodName.Substring(0,foodName.Length-7), Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                        }
                        ph.FeedLine();
                    }
                    // Columns line up on rows 7 to 10: name, quantity with its unit, price,
                    // amount.
                    ph.Write(scontent, Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                    ph.Write(drs[i]["Quantity"].ToString() + drs[i]["FoodUnitName"].ToString(), Convert.ToInt32(dt.Rows[8]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[8]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[8]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[8]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[8]["FONT_STYLE"].ToString()));
                    // Right-aligns the value to RightSpace characters: with RightSpace 8, 12.5
                    // becomes "   12.50". A longer value is left as it is.
                    ph.Write(Convert.ToSingle(drs[i]["Price"]).ToString("0.00").PadLeft(Convert.ToInt32(dt.Rows[9]["RightSpace"].ToString())), Convert.ToInt32(dt.Rows[9]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[9]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[9]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[9]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[9]["FONT_STYLE"].ToString()));
                    ph.Write(Convert.ToSingle(drs[i]["Amount"]).ToString("0.00").PadLeft(Convert.ToInt32(dt.Rows[10]["RightSpace"].ToString())), Convert.ToInt32(dt.Rows[10]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[10]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[10]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[10]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[10]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    // Adds the stored Amount column, not Price times Quantity, so the total
                    // matches the printed amounts.
                    allprice += Convert.ToSingle(drs[i]["Amount"]);
                }
                // Separator under the sold list, written only when the list was printed.
                ph.Write(space, Convert.ToInt32(dt.Rows[11]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[11]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[11]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[11]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[11]["FONT_STYLE"].ToString()));
                ph.FeedLine();
            }
            // Row 12 supplies the total label and row 13 places the value. The same pair is reused
            // for the cancelled total.
            ph.Write(dt.Rows[12]["REMARK"].ToString(), Convert.ToInt32(dt.Rows[12]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[12]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[12]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[12]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[12]["FONT_STYLE"].ToString()));
            ph.Write(allprice.ToString("0.00"), Convert.ToInt32(dt.Rows[13]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[13]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[13]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[13]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[13]["FONT_STYLE"].ToString()));
            ph.FeedLine();
            ph.Write(space, Convert.ToInt32(dt.Rows[14]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[14]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[14]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[14]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[14]["FONT_STYLE"].ToString()));
            ph.FeedLine();




            // cosat holds one cancelled row's value; allCost sums them across the loop.
            float cosat = 0;
            float allCost = 0;
            // The cancelled block, with its own title, separators and total, is skipped when no
            // row matched.
            if (Cancels.Length > 0)
            {
                // Fixed section title printed with row 5's style. Row 5's own REMARK is not used
                // here.
                ph.Write(" 取消酒水", Convert.ToInt32(dt.Rows[5]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[5]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[5]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[5]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[5]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                // Separators in this block and the following ones use row 12's position and font.
                ph.Write(space, Convert.ToInt32(dt.Rows[12]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[12]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[12]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[12]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[12]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                for (int i = 0; i < Cancels.Length; i++)
                {
                    foodName = Cancels[i]["FoodName"].ToString();
                    string scontent = foodName;
                    if (foodName.Length > 7)
                    {
                        if (foodName.Length - 7 < 7)
                        {
                            scontent = foodName.Substring(7);
                            ph.Write(foodName.Substring(0, 7), Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                        }
                        else
                        {
                            scontent = foodName.Substring(foodName.Length - 7);
                            ph.Write(foodName.Substring(0, foodName.Length - 7), Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                        }
                        ph.FeedLine();
                    }
                    // CancelAllNum is negative, so the value is negative too: price 12.5 and
                    // CancelAllNum -2 give -25.00, and allCost ends below zero.
                    cosat = Convert.ToSingle(Cancels[i]["Price"]) * Convert.ToSingle(Cancels[i]["CancelAllNum"]);
                    ph.Write(scontent, Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                    // Prints the signed cancel count, e.g. "-2" followed by the unit name.
                    ph.Write(Cancels[i]["CancelAllNum"].ToString() + Cancels[i]["FoodUnitName"].ToString(), Convert.ToInt32(dt.Rows[8]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[8]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[8]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[8]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[8]["FONT_STYLE"].ToString()));
                    ph.Write(Convert.ToSingle(Cancels[i]["Price"]).ToString("0.00").PadLeft(Convert.ToInt32(dt.Rows[9]["RightSpace"].ToString())), Convert.ToInt32(dt.Rows[9]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[9]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[9]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[9]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[9]["FONT_STYLE"].ToString()));
                    ph.Write(cosat.ToString("0.00").PadLeft(Convert.ToInt32(dt.Rows[10]["RightSpace"].ToString())), Convert.ToInt32(dt.Rows[10]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[10]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[10]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[10]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[10]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    allCost += cosat;
                }
                ph.Write(space, Convert.ToInt32(dt.Rows[12]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[12]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[12]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[12]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[12]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                // Reuses row 12's REMARK as the label for the cancelled total.
                ph.Write(dt.Rows[12]["REMARK"].ToString(), Convert.ToInt32(dt.Rows[12]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[12]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[12]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[12]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[12]["FONT_STYLE"].ToString()));
                ph.Write(allCost.ToString("0.00"), Convert.ToInt32(dt.Rows[13]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[13]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[13]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[13]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[13]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                ph.Write(space, Convert.ToInt32(dt.Rows[14]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[14]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[14]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[14]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[14]["FONT_STYLE"].ToString()));
                ph.FeedLine();
            }
            // The free group has no total line: the Amount of each free row is printed but not
            // summed.
            if (ffs.Length > 0)
            {
                ph.Write(" 免费酒水", Convert.ToInt32(dt.Rows[5]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[5]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[5]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[5]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[5]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                ph.Write(space, Convert.ToInt32(dt.Rows[12]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[12]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[12]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[12]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[12]["FONT_STYLE"].ToString()));
                ph.FeedLine();


                for (int i = 0; i < ffs.Length; i++)
                {
                    foodName = ffs[i]["FoodName"].ToString();
                    string scontent = foodName;

                    if (foodName.Length > 7)
                    {
                        if (foodName.Length - 7 < 7)
                        {
                            scontent = foodName.Substring(7);
                            ph.Write(foodName.Substring(0, 7), Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                        }
                        else
                        {
                            scontent = foodName.Substring(foodName.Length - 7);
                            ph.Write(foodName.Substring(0, foodName.Length - 7), Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                        }
                        ph.FeedLine();
                    }

                    ph.Write(scontent, Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                    ph.Write(ffs[i]["Quantity"].ToString() + ffs[i]["FoodUnitName"].ToString(), Convert.ToInt32(dt.Rows[8]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[8]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[8]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[8]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[8]["FONT_STYLE"].ToString()));
                    ph.Write(Convert.ToSingle(ffs[i]["Price"]).ToString("0.00").PadLeft(Convert.ToInt32(dt.Rows[9]["RightSpace"].ToString())), Convert.ToInt32(dt.Rows[9]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[9]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[9]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[9]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[9]["FONT_STYLE"].ToString()));
                    // Amount is printed as stored; for a zero price it is expected to be 0.00, but
                    // the code does not force that.
                    ph.Write(Convert.ToSingle(ffs[i]["Amount"]).ToString("0.00").PadLeft(Convert.ToInt32(dt.Rows[10]["RightSpace"].ToString())), Convert.ToInt32(dt.Rows[10]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[10]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[10]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[10]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[10]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                }
                ph.Write(space, Convert.ToInt32(dt.Rows[12]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[12]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[12]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[12]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[12]["FONT_STYLE"].ToString()));
                ph.FeedLine();
            }
            // Footer: row 15's REMARK followed by BaseManager.TelePhone.
            ph.Write(dt.Rows[15]["REMARK"].ToString() + BaseManager.TelePhone, Convert.ToInt32(dt.Rows[15]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[15]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[15]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[15]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[15]["FONT_STYLE"].ToString()));
            ph.FeedLine();
            // Closes the report slip before the optional stock slip starts.
            CutPaper(ph);




            // Any value other than "0" prints the stock slip. It reuses ch, space, pTime and the
            // style table from the report above.
            if (!XmlHelper.GetXmlValue("IsInventoryPrint").Equals("0"))
            {


                // Same header as the report slip, using row 0's sizes and the left offset in ch.
                ph.Write(BaseManager.CompanyName, ch, Convert.ToInt32(dt.Rows[0]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[0]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[0]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[0]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                ph.Write(BaseManager.StationName, ch, Convert.ToInt32(dt.Rows[0]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[0]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[0]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[0]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                ph.Write(string.Empty, 0, 0, 1, 1, 1);
                ph.FeedLine();
                // A fixed stock title takes the place of row 16's REMARK, using row 16's position
                // and font.
                ph.Write("库存报表", Convert.ToInt32(dt.Rows[16]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[16]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[16]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[16]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[16]["FONT_STYLE"].ToString()));
                ph.Write(arrt[0], Convert.ToInt32(dt.Rows[17]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[17]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[17]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[17]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[17]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                // Shows the same begin date and operator as the report slip, though the stock list
                // below does not depend on the time range.
                ph.Write(dt.Rows[18]["REMARK"].ToString() + " " + Convert.ToDateTime(begintime).ToString("yyyy-MM-dd"), Convert.ToInt32(dt.Rows[18]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[18]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[18]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[18]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[18]["FONT_STYLE"].ToString()));
                ph.Write(dt.Rows[19]["REMARK"].ToString() + BaseManager.UserName, Convert.ToInt32(dt.Rows[19]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[19]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[19]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[19]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[19]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                ph.Write(dt.Rows[1]["REMARK"].ToString(), Convert.ToInt32(dt.Rows[1]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[1]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[1]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[1]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[1]["FONT_STYLE"].ToString()));
                ph.Write(pTime.ToString("yyyy-MM-dd"), Convert.ToInt32(dt.Rows[2]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[2]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[2]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[2]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[2]["FONT_STYLE"].ToString()));
                ph.Write(pTime.ToString("HH:mm"), Convert.ToInt32(dt.Rows[3]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[3]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[3]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[3]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[3]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                ph.Write(space, Convert.ToInt32(dt.Rows[4]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[4]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[4]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[4]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[4]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                ph.Write(" 酒水库存", Convert.ToInt32(dt.Rows[5]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[5]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[5]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[5]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[5]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                ph.Write(space, Convert.ToInt32(dt.Rows[12]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[12]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[12]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[12]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[12]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                // Widens the name column by adding 14 to row 7's RightSpace. The item lines below
                // use the same +14, so names and headings stay aligned.
                ph.Write("名称", Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()) + 14, Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                // The stock heading is left-aligned and padded on the right to RightSpace minus 3,
                // unlike the right-aligned amount heading on the report slip.
                ph.Write("库存".PadRight(Convert.ToInt32(dt.Rows[10]["RightSpace"].ToString()) - 3), Convert.ToInt32(dt.Rows[10]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[10]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[10]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[10]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[10]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                // Finds the food kind by its name, then replaces kind with the item returned.
                FoodKind kind = new FoodKind();
                kind.KindName = "酒水";
                kind = new FoodKindBLL().GetSingleItem(FoodKindFilter.KindName, kind);
                Food food = new Food();
                food.FoodKind_id = kind.FoodKind_id;
                // Loads every food of that kind by FoodKind_id. The list does not depend on the
                // period or time range in the remark.
                IList<Food> drinks = new FoodBLL().GetAllItems(FoodFilter.FoodKind_id, food);
                for (int i = 0; i < drinks.Count; i++)
                {
                    Food drink = drinks[i];
                    string scontent = drink.FoodName;
                    // Same wrap rule as the report, with 16 in place of 7. A 20-character name
                    // prints 16 then 4; a 40-character name prints 24 then 16.
                    if (drink.FoodName.Length > 16)
                    {
                        if (drink.FoodName.Length - 16 < 16)
                        {
                            scontent = drink.FoodName.Substring(16);
                            ph.Write(drink.FoodName.Substring(0, 16), Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                        }
                        else
                        {
                            scontent = drink.FoodName.Substring(drink.FoodName.Length - 16);
                            ph.Write(drink.FoodName.Substring(0, drink.FoodName.Length - 16), Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                        }
                        ph.FeedLine();
                    }

                    ph.Write(scontent, Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()) + 14, Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                    // Prints each food's Cost string, left-aligned and padded to row 10's
                    // RightSpace.
                    ph.Write(drink.Cost.PadRight(Convert.ToInt32(dt.Rows[10]["RightSpace"].ToString())), Convert.ToInt32(dt.Rows[10]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[10]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[10]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[10]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[10]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                }
                ph.Write(space, Convert.ToInt32(dt.Rows[12]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[12]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[12]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[12]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[12]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                ph.Write(dt.Rows[15]["REMARK"].ToString() + BaseManager.TelePhone, Convert.ToInt32(dt.Rows[15]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[15]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[15]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[15]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[15]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                // Closes the stock slip after its footer, in the same way as the report slip.
                CutPaper(ph);
            }
        }

    }
}
