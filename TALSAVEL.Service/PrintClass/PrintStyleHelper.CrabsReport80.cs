/*
 * Prints a crab report from a comma-separated remark that holds the service section, the start
 * time, the end time and a mode flag. Item data comes from reportBLL.GetItemDS. Layout comes from
 * the "crabsReport_80" style table, whose rows are read by position: each row supplies REMARK text
 * plus the LeftSpace, RightSpace, xHeight, yHeight and FONT_STYLE arguments for ph.Write. The
 * output runs in this order: company and station header, report title, print time, ordered items
 * with a total, cancelled items with their own total, gifted items with their own total, and a
 * phone footer. Paper is cut at the end. InitBaseInfo runs before any BaseManager value is read.
 */
using TALSAVEL.Service.BaseClass;
using TALSAVEL.Cater.BLL;
using System;
using System.Linq;
using System.Data;

namespace TALSAVEL.Service.PrintClass
{
    public static partial class PrintStyleHelper
    {
        /// <summary>
        /// The remark must look like "section,start,end,mode", for example
        /// "晚市,&lt;start&gt;,&lt;end&gt;,0". Indexes 0 to 3 are read with no length check, so a
        /// remark with fewer than four comma-separated parts throws IndexOutOfRangeException.
        /// </summary>
        public static void printCrabsReport_80(PrintHelper ph, string remark)
        {
            // A null or empty remark returns at once, so nothing is printed and the paper is not
            // cut.
            if (string.IsNullOrEmpty(remark))
            {
                return;
            }

            // Only fields 0 to 3 are used. Anything after a fourth comma is ignored.
            string[] str = remark.Split(',');
            string strTimeStart = str[1];
            string strTimeEnd = str[2];
            // The style rows are addressed by fixed position, and rows 0 through 19 are all read
            // below. The table therefore needs at least twenty rows in exactly the order this
            // method expects, or Rows[n] throws.
            DataTable dtPrintStyle = getPrintStyle("crabsReport_80");
            // The IsReportPrint setting is a comma list holding one scope per section, in the
            // order 中市, 晚市, 夜市. For example, "1,0,2" with section 晚市 yields scope "0". A list with
            // fewer entries than the matched section's index throws.
            string ColumnNames = XmlHelper.GetXmlValue("IsReportPrint");
            string[] arrPrintStyle = ColumnNames.Split(',');
            // Scope stays "0" when the section name matches none of the three cases. The scope is
            // only passed on in mode "0".
            string strPrintStyleScope = "0";
            // The match is an exact string comparison against the three literal section names, so
            // extra whitespace around str[0] falls through to the default case.
            switch (str[0])
            {
                case "中市":
                    strPrintStyleScope = arrPrintStyle[0];
                    break;
                case "晚市":
                    strPrintStyleScope = arrPrintStyle[1];
                    break;
                case "夜市":
                    strPrintStyleScope = arrPrintStyle[2];
                    break;
                default:
                    break;

            }
            //打印点菜报表主表数据
            DataSet ds = null;
            // Mode "0" queries the named section with its configured scope. Mode "1" queries with
            // the literal section "全天" and scope "2" and ignores str[0] for the query, though
            // str[0] is still printed in the title line. Any other mode value leaves ds null, and
            // the next line then throws NullReferenceException.
            if (str[3] == "0")
            {
                //点菜报表主表数据 时间段
                ds = reportBLL.GetItemDS("1", str[0], strPrintStyleScope, strTimeStart, strTimeEnd);
            }
            else if (str[3] == "1")
            {
                //点菜报表主表数据 全天
                ds = reportBLL.GetItemDS("1", "全天", "2", strTimeStart, strTimeEnd);
            }
            // Tables[0] holds the item rows that are later split into ordered and cancelled rows
            // by the Quantity and CancelAllNum filters. Tables[1] holds the gift rows, which are
            // printed unfiltered. The result set must contain at least two tables.
            DataTable dtItem = ds.Tables[0];
            DataTable dtItem2 = ds.Tables[1];

            // Called before the header reads BaseManager.CompanyName, StationName, UserName and
            // TelePhone.
            InitBaseInfo();

            //初始化打印对齐、间隔
            int LineLength;
            // printStyleSet applies the alignment and spacing settings from the style table to ph.
            // It returns the divider text and, through LineLength, the left offset used for the
            // company and station lines.
            string LineSplit = printStyleSet(ph, dtPrintStyle, out LineLength);


            //公司 营业部
            ph.Write(string.Empty, 0, 0, 1, 1, 1);
            ph.FeedLine();
            // The company and station lines use LineLength as the left-space argument instead of a
            // LeftSpace column. All other formatting for both lines comes from style row 0.
            ph.Write(BaseManager.CompanyName, LineLength, Convert.ToInt32(dtPrintStyle.Rows[0]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[0]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[0]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[0]["FONT_STYLE"].ToString()));
            ph.FeedLine();
            ph.Write(BaseManager.StationName, LineLength, Convert.ToInt32(dtPrintStyle.Rows[0]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[0]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[0]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[0]["FONT_STYLE"].ToString()));
            ph.FeedLine();

            //报表
            ph.Write(string.Empty, 0, 0, 1, 1, 1);
            ph.FeedLine();
            // Rows 16 and 17 share one printed line. Row 16's REMARK text comes first, then the
            // section name from str[0], placed with row 17's spacing.
            ph.Write(dtPrintStyle.Rows[16]["REMARK"].ToString(),
                Convert.ToInt32(dtPrintStyle.Rows[16]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[16]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[16]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[16]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[16]["FONT_STYLE"].ToString()));
            ph.Write(str[0], Convert.ToInt32(dtPrintStyle.Rows[17]["LeftSpace"].ToString()),
                Convert.ToInt32(dtPrintStyle.Rows[17]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[17]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[17]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[17]["FONT_STYLE"].ToString()));
            ph.FeedLine();
            // Convert.ToDateTime parses the start time and only its date part is printed, so an
            // unparseable start string throws FormatException here. The end time is never printed.
            ph.Write(dtPrintStyle.Rows[18]["REMARK"].ToString() + " " + Convert.ToDateTime(strTimeStart).ToString("yyyy-MM-dd"),
                Convert.ToInt32(dtPrintStyle.Rows[18]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[18]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[18]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[18]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[18]["FONT_STYLE"].ToString()));
            // Row 19's label is followed directly by the user name, with no separator added.
            ph.Write(dtPrintStyle.Rows[19]["REMARK"].ToString() + BaseManager.UserName,
                Convert.ToInt32(dtPrintStyle.Rows[19]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[19]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[19]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[19]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[19]["FONT_STYLE"].ToString()));
            ph.FeedLine();


            //打印时间
            DateTime DT = DateTime.Now;
            ph.Write(dtPrintStyle.Rows[1]["REMARK"].ToString(),
                Convert.ToInt32(dtPrintStyle.Rows[1]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[1]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[1]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[1]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[1]["FONT_STYLE"].ToString()));
            ph.Write(DT.ToString("yyyy-MM-dd"), Convert.ToInt32(dtPrintStyle.Rows[2]["LeftSpace"].ToString()),
                Convert.ToInt32(dtPrintStyle.Rows[2]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[2]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[2]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[2]["FONT_STYLE"].ToString()));
            ph.Write(DT.ToString("HH:mm"), Convert.ToInt32(dtPrintStyle.Rows[3]["LeftSpace"].ToString()),
                Convert.ToInt32(dtPrintStyle.Rows[3]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[3]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[3]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[3]["FONT_STYLE"].ToString()));
            ph.FeedLine();
            // Every divider prints the same LineSplit text, but each one takes its formatting from
            // a different style row (4, 6, 11, 12 or 14, depending on position), so changing one
            // row's spacing moves only that divider.
            ph.Write(LineSplit, Convert.ToInt32(dtPrintStyle.Rows[4]["LeftSpace"].ToString()),
                Convert.ToInt32(dtPrintStyle.Rows[4]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[4]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[4]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[4]["FONT_STYLE"].ToString()));
            ph.FeedLine();

            //菜名 数量 价格 金额
            ph.Write(dtPrintStyle.Rows[5]["REMARK"].ToString().PadLeft(5, ' '),
                Convert.ToInt32(dtPrintStyle.Rows[5]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[5]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[5]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[5]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[5]["FONT_STYLE"].ToString()));
            ph.FeedLine();
            ph.Write(LineSplit,
                Convert.ToInt32(dtPrintStyle.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[6]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[6]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[6]["FONT_STYLE"].ToString()));
            ph.FeedLine();

            // TotalPrice sums only the Amount of ordered rows. Cancelled and gifted amounts keep
            // their own totals.
            float TotalPrice = 0f;
            string DishName = string.Empty;
            string CancelDishName = "CancelAllNum<0";
            // DataTable.Select filter expressions choose cancelled rows as those with a negative
            // CancelAllNum and ordered rows as those with a positive Quantity. A row can match
            // both filters. A row with Quantity 0 and a CancelAllNum of zero or more appears in
            // neither section.
            DataRow[] CancelDishs = dtItem.Select(CancelDishName);
            string OrderDishName = "Quantity >0";
            DataRow[] OrderDishs = dtItem.Select(OrderDishName);
            string strDishName = string.Empty;
            //点菜
            if (dtItem.Rows.Count > 0)
            {

                // The heading columns use rows 7 to 10, the same rows the item lines use, so
                // headings and values line up in the same columns.
                ph.Write(dtPrintStyle.Rows[7]["REMARK"].ToString(),
                    Convert.ToInt32(dtPrintStyle.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["FONT_STYLE"].ToString()));
                ph.Write(dtPrintStyle.Rows[8]["REMARK"].ToString(),
                    Convert.ToInt32(dtPrintStyle.Rows[8]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[8]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[8]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[8]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[8]["FONT_STYLE"].ToString()));
                // The price and amount headings are left-padded to two and three fewer than their
                // column's RightSpace, while the values below are padded to the full RightSpace.
                ph.Write(dtPrintStyle.Rows[9]["REMARK"].ToString().PadLeft(Convert.ToInt32(dtPrintStyle.Rows[9]["RightSpace"].ToString()) - 2),
                    Convert.ToInt32(dtPrintStyle.Rows[9]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[9]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[9]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[9]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[9]["FONT_STYLE"].ToString()));
                ph.Write(dtPrintStyle.Rows[10]["REMARK"].ToString().PadLeft(Convert.ToInt32(dtPrintStyle.Rows[10]["RightSpace"].ToString()) - 3),
                    Convert.ToInt32(dtPrintStyle.Rows[10]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[10]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[10]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[10]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[10]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                // Ordered rows print in the order DataTable.Select returned them.
                for (int i = 0; i < OrderDishs.Length; i++)
                {
                    strDishName = OrderDishs[i]["FoodName"].ToString();
                    DishName = strDishName;
                    // A name longer than seven characters is split over two lines. For 10
                    // characters, 10−7=3 is below 7, so the first 7 characters go on line one and
                    // the last 3 on line two. For 16 characters, 9 is not below 7, so the first 9
                    // go on line one and the last 7 on line two. The second line is never longer
                    // than seven characters.
                    if (strDishName.Length > 7)
                    {


                        // At exactly 14 characters, 14−7=7 is not below 7, so the else branch
                        // runs, and it also prints 7 characters on each line.
                        if ((strDishName.Length - 7) < 7)
                        {
                            DishName = strDishName.Substring(7);
                            ph.Write(strDishName.Substring(0, 7), Convert.ToInt32(dtPrintStyle.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["FONT_STYLE"].ToString()));
                        }
                        else
                        {
                            DishName = strDishName.Substring(strDishName.Length - 7);
                            ph.Write(strDishName.Substring(0, strDishName.Length - 7), Convert.ToInt32(dtPrintStyle.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["FONT_STYLE"].ToString()));
                        }
                        ph.FeedLine();
                    }
                    // DishName holds either the whole name or the tail left over from the split
                    // above, and it is printed on the line that carries the numbers.
                    ph.Write(DishName, Convert.ToInt32(dtPrintStyle.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["FONT_STYLE"].ToString()));
                    // Quantity and unit name are concatenated with no separator. For example, 3
                    // and a unit "只" print as "3只".
                    ph.Write((OrderDishs[i]["Quantity"].ToString()) + (OrderDishs[i]["FoodUnitName"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[8]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[8]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[8]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[8]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[8]["FONT_STYLE"].ToString()));
                    // Price is converted to float, formatted with two decimals and left-padded to
                    // the column's RightSpace so the numbers right-align. A DBNull Price makes
                    // Convert.ToSingle throw InvalidCastException.
                    ph.Write(Convert.ToSingle(OrderDishs[i]["Price"]).ToString("0.00").PadLeft(Convert.ToInt32(dtPrintStyle.Rows[9]["RightSpace"].ToString())), Convert.ToInt32(dtPrintStyle.Rows[9]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[9]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[9]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[9]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[9]["FONT_STYLE"].ToString()));
                    // The printed Amount comes from the data row and is not recomputed from Price
                    // × Quantity, so the line shows whatever the query returned.
                    ph.Write(Convert.ToSingle(OrderDishs[i]["Amount"]).ToString("0.00").PadLeft(Convert.ToInt32(dtPrintStyle.Rows[10]["RightSpace"].ToString())),
                        Convert.ToInt32(dtPrintStyle.Rows[10]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[10]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[10]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[10]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[10]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    // The same Amount value printed on the line is added to the total, so the
                    // printed lines and the total agree.
                    TotalPrice = TotalPrice + Convert.ToSingle(OrderDishs[i]["Amount"]);
                }
                // This divider closes the ordered-items block and is printed only when dtItem has
                // rows.
                ph.Write(LineSplit, Convert.ToInt32(dtPrintStyle.Rows[11]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[11]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[11]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[11]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[11]["FONT_STYLE"].ToString()));
                ph.FeedLine();
            }

            //总计
            ph.Write(dtPrintStyle.Rows[12]["REMARK"].ToString(),
                    Convert.ToInt32(dtPrintStyle.Rows[12]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[12]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[12]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[12]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[12]["FONT_STYLE"].ToString()));
            // The total is formatted with two decimals and is not padded, unlike the amounts in
            // the item lines.
            ph.Write(TotalPrice.ToString("0.00"), Convert.ToInt32(dtPrintStyle.Rows[13]["LeftSpace"].ToString()),
                Convert.ToInt32(dtPrintStyle.Rows[13]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[13]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[13]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[13]["FONT_STYLE"].ToString()));
            ph.FeedLine();
            ph.Write(LineSplit, Convert.ToInt32(dtPrintStyle.Rows[14]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[14]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[14]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[14]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[14]["FONT_STYLE"].ToString()));
            ph.FeedLine();

            //退菜
            float CancelPrice = 0f;
            float CancelTotalPrice = 0f;
            // The cancelled section appears only when at least one row has a negative
            // CancelAllNum. Its heading is the literal " 取消螃蟹" in row 5's format, and its dividers
            // use row 12's formatting.
            if (CancelDishs.Length > 0)
            {
                //退菜
                ph.Write(" 取消螃蟹",
                    Convert.ToInt32(dtPrintStyle.Rows[5]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[5]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[5]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[5]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[5]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                ph.Write(LineSplit, Convert.ToInt32(dtPrintStyle.Rows[12]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[12]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[12]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[12]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[12]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                for (int i = 0; i < CancelDishs.Length; i++)
                {


                    // The name wrapping here follows the same seven-character rule as the
                    // ordered-items loop.
                    strDishName = CancelDishs[i]["FoodName"].ToString();
                    DishName = strDishName;
                    if (strDishName.Length > 7)
                    {


                        if ((strDishName.Length - 7) < 7)
                        {
                            DishName = strDishName.Substring(7);
                            ph.Write(strDishName.Substring(0, 7), Convert.ToInt32(dtPrintStyle.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["FONT_STYLE"].ToString()));
                        }
                        else
                        {
                            DishName = strDishName.Substring(strDishName.Length - 7);
                            ph.Write(strDishName.Substring(0, strDishName.Length - 7), Convert.ToInt32(dtPrintStyle.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["FONT_STYLE"].ToString()));
                        }
                        ph.FeedLine();
                    }
                    // The amount is computed as Price × CancelAllNum. Because CancelAllNum is
                    // negative here, a positive price gives a negative amount: 88 × −2 = −176.00.
                    // CancelTotalPrice therefore normally ends at or below zero.
                    CancelPrice = Convert.ToSingle(CancelDishs[i]["Price"]) * Convert.ToSingle(CancelDishs[i]["CancelAllNum"]);
                    ph.Write(DishName, Convert.ToInt32(dtPrintStyle.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["FONT_STYLE"].ToString()));
                    // CancelAllNum is printed as stored, including its minus sign, followed
                    // directly by the unit name.
                    ph.Write((CancelDishs[i]["CancelAllNum"].ToString() + CancelDishs[i]["FoodUnitName"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[8]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[8]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[8]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[8]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[8]["FONT_STYLE"].ToString()));
                    ph.Write(Convert.ToSingle(CancelDishs[i]["Price"]).ToString("0.00").PadLeft(Convert.ToInt32(dtPrintStyle.Rows[9]["RightSpace"].ToString())), Convert.ToInt32(dtPrintStyle.Rows[9]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[9]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[9]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[9]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[9]["FONT_STYLE"].ToString()));
                    // Unlike the ordered and gifted lines, the amount column prints the computed
                    // CancelPrice, not an Amount field from the row.
                    ph.Write(CancelPrice.ToString("0.00").PadLeft(Convert.ToInt32(dtPrintStyle.Rows[10]["RightSpace"].ToString())),
                        Convert.ToInt32(dtPrintStyle.Rows[10]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[10]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[10]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[10]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[10]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    // The cancelled total is kept separate and is not subtracted from TotalPrice,
                    // which has already been printed above.
                    CancelTotalPrice = CancelTotalPrice + CancelPrice;
                }
                ph.Write(LineSplit, Convert.ToInt32(dtPrintStyle.Rows[12]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[12]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[12]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[12]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[12]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                // The cancelled total reuses row 12's label, the same one used for the ordered
                // total.
                ph.Write(dtPrintStyle.Rows[12]["REMARK"].ToString(),
                        Convert.ToInt32(dtPrintStyle.Rows[12]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[12]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[12]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[12]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[12]["FONT_STYLE"].ToString()));
                ph.Write(CancelTotalPrice.ToString("0.00"), Convert.ToInt32(dtPrintStyle.Rows[13]["LeftSpace"].ToString()),
                    Convert.ToInt32(dtPrintStyle.Rows[13]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[13]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[13]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[13]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                ph.Write(LineSplit, Convert.ToInt32(dtPrintStyle.Rows[14]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[14]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[14]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[14]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[14]["FONT_STYLE"].ToString()));
                ph.FeedLine();
            }

            //赠
            float PresentPrice = 0f;
            // The gift section lists every row of Tables[1], with no filter on quantity or
            // cancellation.
            if (dtItem2.Rows.Count > 0)
            {
                // "赠送菜品" is four characters, so PadLeft(5) adds exactly one leading space. This
                // matches the leading space in the cancelled-section heading.
                ph.Write("赠送菜品".PadLeft(5, ' '),
                    Convert.ToInt32(dtPrintStyle.Rows[5]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[5]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[5]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[5]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[5]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                ph.Write(LineSplit, Convert.ToInt32(dtPrintStyle.Rows[12]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[12]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[12]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[12]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[12]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                // Rows are read directly by index from dtItem2, because no Select filter applies
                // to this table.
                for (int i = 0; i < dtItem2.Rows.Count; i++)
                {
                    DataRow dr = dtItem2.Rows[i];

                    strDishName = dr["FoodName"].ToString();
                    DishName = strDishName;
                    // The name wrapping here follows the same seven-character rule as the other
                    // two sections.
                    if (strDishName.Length > 7)
                    {


                        if ((strDishName.Length - 7) < 7)
                        {
                            DishName = strDishName.Substring(7);
                            ph.Write(strDishName.Substring(0, 7), Convert.ToInt32(dtPrintStyle.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["FONT_STYLE"].ToString()));
                        }
                        else
                        {
                            DishName = strDishName.Substring(strDishName.Length - 7);
                            ph.Write(strDishName.Substring(0, strDishName.Length - 7), Convert.ToInt32(dtPrintStyle.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["FONT_STYLE"].ToString()));
                        }
                        ph.FeedLine();
                    }
                    ph.Write(DishName, Convert.ToInt32(dtPrintStyle.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[7]["FONT_STYLE"].ToString()));
                    ph.Write((dr["Quantity"].ToString()) + (dr["FoodUnitName"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[8]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[8]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[8]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[8]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[8]["FONT_STYLE"].ToString()));
                    ph.Write(Convert.ToSingle(dr["Price"]).ToString("0.00").PadLeft(Convert.ToInt32(dtPrintStyle.Rows[9]["RightSpace"].ToString())), Convert.ToInt32(dtPrintStyle.Rows[9]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[9]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[9]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[9]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[9]["FONT_STYLE"].ToString()));
                    ph.Write(Convert.ToSingle(dr["Amount"]).ToString("0.00").PadLeft(Convert.ToInt32(dtPrintStyle.Rows[10]["RightSpace"].ToString())),
                        Convert.ToInt32(dtPrintStyle.Rows[10]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[10]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[10]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[10]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[10]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    // PresentPrice sums the Amount of the gift rows as printed and is not combined
                    // with the other totals.
                    PresentPrice = PresentPrice + Convert.ToSingle(dr["Amount"]);
                }
                ph.Write(LineSplit, Convert.ToInt32(dtPrintStyle.Rows[12]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[12]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[12]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[12]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[12]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                // The gift total reuses row 12's label, the same one used for the ordered total.
                ph.Write(dtPrintStyle.Rows[12]["REMARK"].ToString(),
                        Convert.ToInt32(dtPrintStyle.Rows[12]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[12]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[12]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[12]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[12]["FONT_STYLE"].ToString()));
                ph.Write(PresentPrice.ToString("0.00"), Convert.ToInt32(dtPrintStyle.Rows[13]["LeftSpace"].ToString()),
                    Convert.ToInt32(dtPrintStyle.Rows[13]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[13]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[13]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[13]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                ph.Write(LineSplit, Convert.ToInt32(dtPrintStyle.Rows[14]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[14]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[14]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[14]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[14]["FONT_STYLE"].ToString()));
                ph.FeedLine();
            }


            //尾
            ph.Write(dtPrintStyle.Rows[15]["REMARK"].ToString() + BaseManager.TelePhone,
                Convert.ToInt32(dtPrintStyle.Rows[15]["LeftSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[15]["RightSpace"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[15]["xHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[15]["yHeight"].ToString()), Convert.ToInt32(dtPrintStyle.Rows[15]["FONT_STYLE"].ToString()));
            ph.FeedLine();

            // The paper is cut after the footer's feed line. This step runs on every path through
            // the method except the early return for an empty remark and any exception thrown
            // before it.
            CutPaper(ph);

        }
    }
}
