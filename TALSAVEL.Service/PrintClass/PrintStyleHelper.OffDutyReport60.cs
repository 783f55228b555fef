/*
 * Prints an end-of-shift report to a receipt printer as up to three cut slips, all driven by a
 * '$'-separated remark string. The first part of the remark, split on commas, gives the shift
 * name, a date, a further query value and a mode flag. These choose the arguments for
 * reportBLL.GetItemDS, whose DataSet tables feed every section in a fixed order: summary,
 * settlement, member card, categories, special items, bills, abnormal bills and optional
 * verification codes. The second part of the remark carries member-card figures as a two-character
 * status prefix, optionally followed by JSON. Every printed line takes its margins, sizes and font
 * from fixed row positions of the offDutyReport_60 style table.
 */
using System;
using System.Data;
using System.Collections;
using TALSAVEL.Service.BaseClass;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;

namespace TALSAVEL.Service.PrintClass
{
    /// <summary>
    /// 打印样式类
    /// </summary>
    public static partial class PrintStyleHelper
    {
        /// <summary>
        /// 28	打印下班后台换零表
        /// </summary>
        /// <param name="ph"></param>
        /// <param name="remark"></param>
        public static void printOffDutyReport_60(PrintHelper ph, string remark)
        {
            // A null or empty remark prints nothing at all: the return comes before any style
            // lookup, query, printer write or paper cut.
            if(string.IsNullOrEmpty(remark))
            {
                return;
            }
            // The remark must contain at least one '$', because file_list[1] is read without a
            // guard in the member section. The part before the first '$' holds the comma fields
            // and the part after it holds the member status.
            string[] file_list = remark.Split('$');
            // value[0] is the shift name, value[1] a date later parsed by Convert.ToDateTime,
            // value[2] is passed unchanged to the query, and value[3] is the mode flag. At least
            // four comma fields are therefore required.
            string[] value = file_list[0].Split(',');
            // Style rows are addressed by position throughout: 0 titles, 1 to 3 the print-time
            // label, date and time, 4 the separator, 5 section headings, 6 the left label column,
            // 7 the right value column, and 10 to 12 the shift, business-date and user lines. The
            // row order of this style must stay fixed.
            DataTable g = getPrintStyle("offDutyReport_60");
            // IsReportPrint is a comma list whose first three entries belong to 中市, 晚市 and 夜市 in
            // that order. For 晚市 with a setting of "1,0,1", isCanYa becomes "0". The list is
            // indexed only when one of those names occurs.
            string[] reportPrint = (XmlHelper.GetXmlValue("IsReportPrint")).Split(',');
            // The "0" default gives an unrecognised shift name a defined value for the query.
            string isCanYa = "0";
            switch (value[0])
            {
                case "中市":
                    isCanYa = reportPrint[0];
                    break;
                case "晚市":
                    isCanYa = reportPrint[1];
                    break;
                case "夜市":
                    isCanYa = reportPrint[2];
                    break;
                default:
                    isCanYa = "0";
                    break;
            }

            // Mode "0" queries the named shift with its configured flag. Mode "1" queries the
            // whole day as "全天" with a fixed "2" and ignores the shift setting. Any other flag
            // leaves printReport null, and the table reads that follow then throw.
            DataSet printReport = null;
            if (value[3] == "0")
            {
                printReport = reportBLL.GetItemDS("2", value[0], isCanYa, value[1], value[2]);
            }
            else if (value[3] == "1")
            {
                printReport = reportBLL.GetItemDS("2", "全天", "2", value[1], value[2]);
            }
            // The DataSet must contain at least seven tables, indexed 0 to 6. Table 5 is read only
            // later, inside the verification-code slip.
            DataTable report = printReport.Tables[0];//主报表
            DataTable order = printReport.Tables[1];//结算明细
            DataTable oldShopRePt = printReport.Tables[2];//大类统计
            DataTable balanceOrders = printReport.Tables[3];//账单打印
            DataTable balanceErr = printReport.Tables[4];//非正常单账单列表
            DataTable peciallytj = printReport.Tables[6];//特殊统计
            // InitBaseInfo runs before BaseManager.StationName and BaseManager.UserName are first
            // read below.
            InitBaseInfo();
            string style = "";
            int dwidth;

            // printStyleSet returns the separator text that is printed between sections in row 4's
            // style. It also sets dwidth, which every slip uses as the left space of its
            // report-title and station lines.
            style = printStyleSet(ph, g, out dwidth);


            #region  交班表第一部分
            ph.Write("", 0, 0, 1, 1, 1);//没有此行空行打印打印机将不会换行
            ph.FeedLine();              //换行

            // Title lines use dwidth as their left space instead of row 0's LeftSpace. "报表" is
            // padded to five characters, so three leading spaces shift it to the right.
            ph.Write("报表".PadLeft(5, ' '), dwidth, Convert.ToInt32(g.Rows[0]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[0]["xHeight"].ToString()), Convert.ToInt32(g.Rows[0]["yHeight"].ToString()), Convert.ToInt32(g.Rows[0]["FONT_STYLE"].ToString()));

            ph.FeedLine();              //换行

            // A station name shorter than five characters is padded the same way; a longer name
            // prints unchanged.
            ph.Write(BaseManager.StationName.PadLeft(5, ' '), dwidth, Convert.ToInt32(g.Rows[0]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[0]["xHeight"].ToString()), Convert.ToInt32(g.Rows[0]["yHeight"].ToString()), Convert.ToInt32(g.Rows[0]["FONT_STYLE"].ToString()));

            ph.FeedLine();              //换行


            ph.Write("", 0, 0, 1, 1, 1);//没有此行空行打印打印机将不会换行
            ph.FeedLine();              //换行

            // Row 5's own REMARK text serves as the slip heading. The shift name follows on the
            // same line in row 10's style.
            ph.Write(g.Rows[5]["REMARK"].ToString(), Convert.ToInt32(g.Rows[5]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[5]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[5]["xHeight"].ToString()), Convert.ToInt32(g.Rows[5]["yHeight"].ToString()), Convert.ToInt32(g.Rows[5]["FONT_STYLE"].ToString()));// 交班表

            ph.Write(value[0], Convert.ToInt32(g.Rows[10]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[10]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[10]["xHeight"].ToString()), Convert.ToInt32(g.Rows[10]["yHeight"].ToString()), Convert.ToInt32(g.Rows[10]["FONT_STYLE"].ToString()));// 上下班类型
            ph.FeedLine();              //换行
            // value[1] must parse as a date, and only its date part prints after row 11's label.
            // An unparseable value throws FormatException, and printing stops at this point.
            ph.Write(g.Rows[11]["REMARK"].ToString() + " " + Convert.ToDateTime(value[1]).ToString("yyyy-MM-dd"), Convert.ToInt32(g.Rows[11]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[11]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[11]["xHeight"].ToString()), Convert.ToInt32(g.Rows[11]["yHeight"].ToString()), Convert.ToInt32(g.Rows[11]["FONT_STYLE"].ToString()));// 时间
            ph.Write(g.Rows[12]["REMARK"].ToString() + BaseManager.UserName, Convert.ToInt32(g.Rows[12]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[12]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[12]["xHeight"].ToString()), Convert.ToInt32(g.Rows[12]["yHeight"].ToString()), Convert.ToInt32(g.Rows[12]["FONT_STYLE"].ToString()));// 打印用户

            ph.FeedLine();              //换行

            // The time is captured once, so the first slip, the bill slip and the code slip all
            // show the same print date and minute.
            DateTime date = DateTime.Now;//操作时间
            ph.Write(g.Rows[1]["REMARK"].ToString(), Convert.ToInt32(g.Rows[1]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[1]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[1]["xHeight"].ToString()), Convert.ToInt32(g.Rows[1]["yHeight"].ToString()), Convert.ToInt32(g.Rows[1]["FONT_STYLE"].ToString()));
            ph.Write(date.ToString("yyyy-MM-dd"), Convert.ToInt32(g.Rows[2]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[2]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[2]["xHeight"].ToString()), Convert.ToInt32(g.Rows[2]["yHeight"].ToString()), Convert.ToInt32(g.Rows[2]["FONT_STYLE"].ToString()));
            ph.Write(date.ToString("HH:mm"), Convert.ToInt32(g.Rows[3]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[3]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[3]["xHeight"].ToString()), Convert.ToInt32(g.Rows[3]["yHeight"].ToString()), Convert.ToInt32(g.Rows[3]["FONT_STYLE"].ToString()));
            ph.FeedLine();              //换行

            ph.Write(style, Convert.ToInt32(g.Rows[4]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[4]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[4]["xHeight"].ToString()), Convert.ToInt32(g.Rows[4]["yHeight"].ToString()), Convert.ToInt32(g.Rows[4]["FONT_STYLE"].ToString()));
            ph.FeedLine();              //换行

            // The summary prints only when table 0 has a row and that row's second column is not
            // "0". Otherwise the per-column lines, the net-received line and the per-head line are
            // all skipped.
            if (report.Rows.Count > 0 && !report.Rows[0][1].ToString().Equals("0"))
            {
                // Each column becomes one line: the column name in row 6's label style, then the
                // value right-aligned by padding it to row 7's RightSpace width. Double columns
                // pass through Convert.ToSingle and "0.00", so 12.5 prints as "12.50"; columns of
                // any other type print their raw ToString.
                for (int i = 0; i < report.Columns.Count; i++)
                {
                    ph.Write(report.Columns[i].ColumnName, Convert.ToInt32(g.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[6]["xHeight"].ToString()), Convert.ToInt32(g.Rows[6]["yHeight"].ToString()), Convert.ToInt32(g.Rows[6]["FONT_STYLE"].ToString()));
                    Type type = report.Columns[i].DataType;
                    if (!report.Columns[i].DataType.Name.Equals("Double"))
                    {
                        ph.Write(report.Rows[0][i].ToString().PadLeft(Convert.ToInt32(g.Rows[7]["RightSpace"].ToString())), Convert.ToInt32(g.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[7]["xHeight"].ToString()), Convert.ToInt32(g.Rows[7]["yHeight"].ToString()), Convert.ToInt32(g.Rows[7]["FONT_STYLE"].ToString()));
                    }
                    else
                    {
                        ph.Write(Convert.ToSingle(report.Rows[0][i]).ToString("0.00").PadLeft(Convert.ToInt32(g.Rows[7]["RightSpace"].ToString())), Convert.ToInt32(g.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[7]["xHeight"].ToString()), Convert.ToInt32(g.Rows[7]["yHeight"].ToString()), Convert.ToInt32(g.Rows[7]["FONT_STYLE"].ToString()));
                    }
                    // There is one feed per column, so the summary has as many lines as the query
                    // returns columns.
                    ph.FeedLine();              //换行
                }

                // Columns 11, 12 and 13 are addressed by position, so the query's column order is
                // part of the contract. For example, 500 - 30 - 20 gives 450, printed as "450.00".
                double actRec = (Convert.ToSingle(report.Rows[0][11]) - Convert.ToSingle(report.Rows[0][12]) - Convert.ToSingle(report.Rows[0][13]));//没打折前的账面金额
                ph.Write("实收金额", Convert.ToInt32(g.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[6]["xHeight"].ToString()), Convert.ToInt32(g.Rows[6]["yHeight"].ToString()), Convert.ToInt32(g.Rows[6]["FONT_STYLE"].ToString()));
                ph.Write(actRec.ToString("0.00").PadLeft(Convert.ToInt32(g.Rows[7]["RightSpace"].ToString())), Convert.ToInt32(g.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[7]["xHeight"].ToString()), Convert.ToInt32(g.Rows[7]["yHeight"].ToString()), Convert.ToInt32(g.Rows[7]["FONT_STYLE"].ToString()));
                ph.FeedLine();              //换行

                ph.Write("人均消费", Convert.ToInt32(g.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[6]["xHeight"].ToString()), Convert.ToInt32(g.Rows[6]["yHeight"].ToString()), Convert.ToInt32(g.Rows[6]["FONT_STYLE"].ToString()));
                // Per-head spend is actRec divided by column 10, so 450 over 9 prints "50.00". A
                // zero in column 10 does not throw, because this is floating-point division, but
                // it prints an infinity or NaN text.
                ph.Write((actRec / Convert.ToSingle(report.Rows[0][10])).ToString("0.00").PadLeft(Convert.ToInt32(g.Rows[7]["RightSpace"].ToString())), Convert.ToInt32(g.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[7]["xHeight"].ToString()), Convert.ToInt32(g.Rows[7]["yHeight"].ToString()), Convert.ToInt32(g.Rows[7]["FONT_STYLE"].ToString()));
                ph.FeedLine();              //换行
                ph.Write(style, Convert.ToInt32(g.Rows[4]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[4]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[4]["xHeight"].ToString()), Convert.ToInt32(g.Rows[4]["yHeight"].ToString()), Convert.ToInt32(g.Rows[4]["FONT_STYLE"].ToString()));
                ph.FeedLine();              //换行
            }


            // The settlement block, including the channel lines nested inside it, prints only when
            // table 1 has rows, even if table 2 holds channel rows.
            if (order.Rows.Count > 0)
            {
                ph.Write("  结算明细", Convert.ToInt32(g.Rows[5]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[5]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[5]["xHeight"].ToString()), Convert.ToInt32(g.Rows[5]["yHeight"].ToString()), Convert.ToInt32(g.Rows[5]["FONT_STYLE"].ToString()));
                ph.FeedLine();              //换行

                double amount = 0;   //财务汇总
                // money adds up only the 人民币 and 银联卡 rows, for the combined line printed after the
                // loops.
                double money = 0;    //财务汇总

                string space = "";
                for (int i = 0; i < order.Rows.Count; i++)
                {
                    // GBCanWrite is read from configuration again on every row. When it is "1",
                    // the four listed channels are left out of this list and out of money. When it
                    // is anything else, every row prints. The table 2 channel lines further down
                    // print whatever this setting is.
                    if (XmlHelper.GetXmlValue("GBCanWrite").Equals("1"))
                    {
                        if (order.Rows[i][0].ToString() != "大众券" && order.Rows[i][0].ToString() != "美团券" && order.Rows[i][0].ToString() != "支付宝" && order.Rows[i][0].ToString() != "大众闪惠")
                        {
                            // Each line reads column 0 as the payment name, column 2 as a count
                            // and column 1 as the amount, for example "人民币  12笔" with "860.00"
                            // right-aligned.
                            space = order.Rows[i][0].ToString() + "  " + order.Rows[i][2].ToString() + "笔";
                            ph.Write(space, Convert.ToInt32(g.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[6]["xHeight"].ToString()), Convert.ToInt32(g.Rows[6]["yHeight"].ToString()), Convert.ToInt32(g.Rows[6]["FONT_STYLE"].ToString()));
                            ph.Write(Convert.ToSingle(order.Rows[i][1]).ToString("0.00").PadLeft(Convert.ToInt32(g.Rows[7]["RightSpace"].ToString())), Convert.ToInt32(g.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[7]["xHeight"].ToString()), Convert.ToInt32(g.Rows[7]["yHeight"].ToString()), Convert.ToInt32(g.Rows[7]["FONT_STYLE"].ToString()));
                            ph.FeedLine();              //换行
                            amount += Convert.ToSingle(order.Rows[i][1]);
                            if (order.Rows[i][0].ToString().Equals("人民币") || order.Rows[i][0].ToString().Equals("银联卡"))
                            {
                                money += Convert.ToSingle(order.Rows[i][1]);
                            }
                        }                    
                    }
                    else
                    {
                        // This uses the same layout and totals as the filtered branch but applies
                        // them to every row.
                        space = order.Rows[i][0].ToString() + "  " + order.Rows[i][2].ToString() + "笔";
                        ph.Write(space, Convert.ToInt32(g.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[6]["xHeight"].ToString()), Convert.ToInt32(g.Rows[6]["yHeight"].ToString()), Convert.ToInt32(g.Rows[6]["FONT_STYLE"].ToString()));
                        ph.Write(Convert.ToSingle(order.Rows[i][1]).ToString("0.00").PadLeft(Convert.ToInt32(g.Rows[7]["RightSpace"].ToString())), Convert.ToInt32(g.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[7]["xHeight"].ToString()), Convert.ToInt32(g.Rows[7]["yHeight"].ToString()), Convert.ToInt32(g.Rows[7]["FONT_STYLE"].ToString()));
                        ph.FeedLine();              //换行
                        amount += Convert.ToSingle(order.Rows[i][1]);
                        if (order.Rows[i][0].ToString().Equals("人民币") || order.Rows[i][0].ToString().Equals("银联卡"))
                        {
                            money += Convert.ToSingle(order.Rows[i][1]);
                        }                    
                    }                
                }
                // Channel lines from table 2 follow the settlement rows within this block. Rows
                // that match no keyword are left for the category list further down.
                if (oldShopRePt.Rows.Count > 0)
                {
                    for (int i = 0; i < oldShopRePt.Rows.Count; i++)
                    {
                        // 大众点评 and 美团 rows print one line that uses the first two characters of
                        // the name. For example, "美团套餐" with 3 in column 3 becomes "美团对接验证
                        // 3张(购买金额)", with column 4 as the amount. A name shorter than two
                        // characters makes Substring throw.
                        if (oldShopRePt.Rows[i][0].ToString().IndexOf("大众点评") >= 0 || oldShopRePt.Rows[i][0].ToString().IndexOf("美团")>=0)
                        {                            
                            space = oldShopRePt.Rows[i][0].ToString().Substring(0, 2) + "对接验证 " + oldShopRePt.Rows[i][3].ToString() + "张(购买金额)";
                            ph.Write(space, Convert.ToInt32(g.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[6]["xHeight"].ToString()), Convert.ToInt32(g.Rows[6]["yHeight"].ToString()), Convert.ToInt32(g.Rows[6]["FONT_STYLE"].ToString()));
                            // These channel amounts pad to a fixed width of 9 and pass 0 as the
                            // right space, unlike the row 7 padding used everywhere else.
                            ph.Write(Convert.ToSingle(oldShopRePt.Rows[i][4]).ToString("0.00").PadLeft(9), Convert.ToInt32(g.Rows[7]["LeftSpace"].ToString()), 0, Convert.ToInt32(g.Rows[7]["xHeight"].ToString()), Convert.ToInt32(g.Rows[7]["yHeight"].ToString()), Convert.ToInt32(g.Rows[7]["FONT_STYLE"].ToString()));
                            ph.FeedLine();              //换行
                        }
                        else if (oldShopRePt.Rows[i][0].ToString().IndexOf("支付宝") >= 0 || oldShopRePt.Rows[i][0].ToString().IndexOf("大众闪惠")>=0)
                        {
                            // 支付宝 and 大众闪惠 rows print two lines with the same count: column 4 as
                            // the receivable amount and column 5 as the amount actually received.
                            // A name matching both keyword groups takes only the first branch.
                            space = oldShopRePt.Rows[i][0].ToString() + "  " + oldShopRePt.Rows[i][3].ToString() + "笔(应收金额)";
                            ph.Write(space, Convert.ToInt32(g.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[6]["xHeight"].ToString()), Convert.ToInt32(g.Rows[6]["yHeight"].ToString()), Convert.ToInt32(g.Rows[6]["FONT_STYLE"].ToString()));
                            ph.Write(Convert.ToSingle(oldShopRePt.Rows[i][4]).ToString("0.00").PadLeft(9), Convert.ToInt32(g.Rows[7]["LeftSpace"].ToString()), 0, Convert.ToInt32(g.Rows[7]["xHeight"].ToString()), Convert.ToInt32(g.Rows[7]["yHeight"].ToString()), Convert.ToInt32(g.Rows[7]["FONT_STYLE"].ToString()));
                            ph.FeedLine();              //换行

                            space = oldShopRePt.Rows[i][0].ToString() + "  " + oldShopRePt.Rows[i][3].ToString() + "笔(实收金额)";
                            ph.Write(space, Convert.ToInt32(g.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[6]["xHeight"].ToString()), Convert.ToInt32(g.Rows[6]["yHeight"].ToString()), Convert.ToInt32(g.Rows[6]["FONT_STYLE"].ToString()));
                            ph.Write(Convert.ToSingle(oldShopRePt.Rows[i][5]).ToString("0.00").PadLeft(9), Convert.ToInt32(g.Rows[7]["LeftSpace"].ToString()), 0, Convert.ToInt32(g.Rows[7]["xHeight"].ToString()), Convert.ToInt32(g.Rows[7]["yHeight"].ToString()), Convert.ToInt32(g.Rows[7]["FONT_STYLE"].ToString()));
                            ph.FeedLine();              //换行
                        }
                        
                    }
                }


                // For example, 人民币 300 and 银联卡 200 print as "500.00". A 微信 row of 100 is listed
                // above but is not added here.
                ph.Write("人民币+银联卡", Convert.ToInt32(g.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[6]["xHeight"].ToString()), Convert.ToInt32(g.Rows[6]["yHeight"].ToString()), Convert.ToInt32(g.Rows[6]["FONT_STYLE"].ToString()));
                ph.Write(money.ToString("0.00").PadLeft(Convert.ToInt32(g.Rows[7]["RightSpace"].ToString())), Convert.ToInt32(g.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[7]["xHeight"].ToString()), Convert.ToInt32(g.Rows[7]["yHeight"].ToString()), Convert.ToInt32(g.Rows[7]["FONT_STYLE"].ToString()));

                ph.FeedLine();              //换行

                // The separator closes the settlement block only when the block was printed.
                ph.Write(style, Convert.ToInt32(g.Rows[4]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[4]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[4]["xHeight"].ToString()), Convert.ToInt32(g.Rows[4]["yHeight"].ToString()), Convert.ToInt32(g.Rows[4]["FONT_STYLE"].ToString()));
                ph.FeedLine();              //换行
            }

            //会员
            if (file_list[1].Substring(0, 1) == "1")
            {
                // This section runs when the member part starts with "1", and its second character
                // selects the outcome. "0" prints the network-failure message, "1" prints the
                // no-consumption message, and any other character means JSON follows from index 2,
                // as in "12{...}". Once the first character is "1", the part must be at least two
                // characters long.
                ph.Write("会员卡结算明细", Convert.ToInt32(g.Rows[5]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[5]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[5]["xHeight"].ToString()), Convert.ToInt32(g.Rows[5]["yHeight"].ToString()), Convert.ToInt32(g.Rows[5]["FONT_STYLE"].ToString()));
                ph.FeedLine();              //换行
                if (file_list[1].Substring(1, 1) == "0")
                {
                    ph.Write("无网络会员数据获取异常", Convert.ToInt32(g.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[6]["xHeight"].ToString()), Convert.ToInt32(g.Rows[6]["yHeight"].ToString()), Convert.ToInt32(g.Rows[6]["FONT_STYLE"].ToString()));
                    ph.FeedLine();              //换行
                }
                else if (file_list[1].Substring(1, 1) == "1")
                {
                    ph.Write("无会员消费数据", Convert.ToInt32(g.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[6]["xHeight"].ToString()), Convert.ToInt32(g.Rows[6]["yHeight"].ToString()), Convert.ToInt32(g.Rows[6]["FONT_STYLE"].ToString()));
                    ph.FeedLine();              //换行
                }
                else
                {
                    // A status other than "0" or "1" with nothing after the two-character prefix
                    // is treated as having no member data.
                    if (file_list[1].Length > 2)
                    {
                        // Newtonsoft deserializes the JSON object into a Hashtable keyed by field
                        // name.
                        Hashtable ht = Newtonsoft.Json.JsonConvert.DeserializeObject(file_list[1].Substring(2), typeof(Hashtable)) as Hashtable;
                        // A transNum that is absent or null prints the no-data line. Once transNum
                        // is present, integralPayMoney, storagePayMoney and couponNum must exist
                        // as well, because their ToString calls have no guard.
                        if (ht["transNum"] != null)
                        {
                            ph.Write("消费笔数", Convert.ToInt32(g.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[6]["xHeight"].ToString()), Convert.ToInt32(g.Rows[6]["yHeight"].ToString()), Convert.ToInt32(g.Rows[6]["FONT_STYLE"].ToString()));
                            ph.Write(ht["transNum"].ToString().PadLeft(Convert.ToInt32(g.Rows[7]["RightSpace"].ToString())), Convert.ToInt32(g.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[7]["xHeight"].ToString()), Convert.ToInt32(g.Rows[7]["yHeight"].ToString()), Convert.ToInt32(g.Rows[7]["FONT_STYLE"].ToString()));
                            ph.FeedLine();              //换行
                            ph.Write("积分支付", Convert.ToInt32(g.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[6]["xHeight"].ToString()), Convert.ToInt32(g.Rows[6]["yHeight"].ToString()), Convert.ToInt32(g.Rows[6]["FONT_STYLE"].ToString()));
                            // Money fields are parsed from their text through Convert.ToSingle and
                            // shown with two decimals, so "12.5" prints "12.50".
                            ph.Write(Convert.ToSingle(ht["integralPayMoney"].ToString()).ToString("0.00").PadLeft(Convert.ToInt32(g.Rows[7]["RightSpace"].ToString())), Convert.ToInt32(g.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[7]["xHeight"].ToString()), Convert.ToInt32(g.Rows[7]["yHeight"].ToString()), Convert.ToInt32(g.Rows[7]["FONT_STYLE"].ToString()));
                            ph.FeedLine();              //换行
                            ph.Write("预存支付", Convert.ToInt32(g.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[6]["xHeight"].ToString()), Convert.ToInt32(g.Rows[6]["yHeight"].ToString()), Convert.ToInt32(g.Rows[6]["FONT_STYLE"].ToString()));
                            ph.Write(Convert.ToSingle(ht["storagePayMoney"].ToString()).ToString("0.00").PadLeft(Convert.ToInt32(g.Rows[7]["RightSpace"].ToString())), Convert.ToInt32(g.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[7]["xHeight"].ToString()), Convert.ToInt32(g.Rows[7]["yHeight"].ToString()), Convert.ToInt32(g.Rows[7]["FONT_STYLE"].ToString()));
                            ph.FeedLine();              //换行
                            // Coupon lines appear only when couponNum is not the text "0", and in
                            // that case couponCash is also required.
                            if (ht["couponNum"].ToString() != "0")
                            {
                                ph.Write("优惠券抵现张数", Convert.ToInt32(g.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[6]["xHeight"].ToString()), Convert.ToInt32(g.Rows[6]["yHeight"].ToString()), Convert.ToInt32(g.Rows[6]["FONT_STYLE"].ToString()));
                                ph.Write(ht["couponNum"].ToString().PadLeft(Convert.ToInt32(g.Rows[7]["RightSpace"].ToString())), Convert.ToInt32(g.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[7]["xHeight"].ToString()), Convert.ToInt32(g.Rows[7]["yHeight"].ToString()), Convert.ToInt32(g.Rows[7]["FONT_STYLE"].ToString()));
                                ph.FeedLine();              //换行
                                ph.Write("优惠券抵现金额", Convert.ToInt32(g.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[6]["xHeight"].ToString()), Convert.ToInt32(g.Rows[6]["yHeight"].ToString()), Convert.ToInt32(g.Rows[6]["FONT_STYLE"].ToString()));
                                ph.Write(Convert.ToSingle(ht["couponCash"].ToString()).ToString("0.00").PadLeft(Convert.ToInt32(g.Rows[7]["RightSpace"].ToString())), Convert.ToInt32(g.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[7]["xHeight"].ToString()), Convert.ToInt32(g.Rows[7]["yHeight"].ToString()), Convert.ToInt32(g.Rows[7]["FONT_STYLE"].ToString()));
                                ph.FeedLine();              //换行
                            }
                        }
                        else
                        {
                            ph.Write("无会员消费数据", Convert.ToInt32(g.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[6]["xHeight"].ToString()), Convert.ToInt32(g.Rows[6]["yHeight"].ToString()), Convert.ToInt32(g.Rows[6]["FONT_STYLE"].ToString()));
                            ph.FeedLine();              //换行
                        }
                    }
                    else
                    {
                        ph.Write("无会员消费数据", Convert.ToInt32(g.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[6]["xHeight"].ToString()), Convert.ToInt32(g.Rows[6]["yHeight"].ToString()), Convert.ToInt32(g.Rows[6]["FONT_STYLE"].ToString()));
                        ph.FeedLine();              //换行
                    }
                }
                
                // The member-section separator prints even after the error and no-data messages.
                ph.Write(style, Convert.ToInt32(g.Rows[4]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[4]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[4]["xHeight"].ToString()), Convert.ToInt32(g.Rows[4]["yHeight"].ToString()), Convert.ToInt32(g.Rows[4]["FONT_STYLE"].ToString()));
                ph.FeedLine();              //换行
            }


            //大类统计
            if (oldShopRePt.Rows.Count > 0)
            {
                // The category list reads table 2 again and skips every row whose name contains
                // any of the five channel keywords. This includes 赢卡, so rows containing 赢卡 print
                // from this table in neither the settlement block nor this list. Column 1 supplies
                // the amount.
                ph.Write("  大类统计", Convert.ToInt32(g.Rows[5]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[5]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[5]["xHeight"].ToString()), Convert.ToInt32(g.Rows[5]["yHeight"].ToString()), Convert.ToInt32(g.Rows[5]["FONT_STYLE"].ToString()));
                ph.FeedLine();              //换行

                string space = "";
                for (int i = 0; i < oldShopRePt.Rows.Count; i++)
                {
                    if (oldShopRePt.Rows[i][0].ToString().IndexOf("大众点评") < 0 && oldShopRePt.Rows[i][0].ToString().IndexOf("美团") < 0 && oldShopRePt.Rows[i][0].ToString().IndexOf("支付宝") < 0 && oldShopRePt.Rows[i][0].ToString().IndexOf("赢卡") < 0 && oldShopRePt.Rows[i][0].ToString().IndexOf("大众闪惠") < 0)
                    {
                        space = oldShopRePt.Rows[i][0].ToString();
                        ph.Write(space, Convert.ToInt32(g.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[6]["xHeight"].ToString()), Convert.ToInt32(g.Rows[6]["yHeight"].ToString()), Convert.ToInt32(g.Rows[6]["FONT_STYLE"].ToString()));
                        ph.Write(Convert.ToSingle(oldShopRePt.Rows[i][1]).ToString("0.00").PadLeft(Convert.ToInt32(g.Rows[7]["RightSpace"].ToString())), Convert.ToInt32(g.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[7]["xHeight"].ToString()), Convert.ToInt32(g.Rows[7]["yHeight"].ToString()), Convert.ToInt32(g.Rows[7]["FONT_STYLE"].ToString()));
                        ph.FeedLine();              //换行
                    }
                    
                }
                // The closing separator prints even when every row was filtered out, which leaves
                // only the heading.
                ph.Write(style, Convert.ToInt32(g.Rows[4]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[4]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[4]["xHeight"].ToString()), Convert.ToInt32(g.Rows[4]["yHeight"].ToString()), Convert.ToInt32(g.Rows[4]["FONT_STYLE"].ToString()));
                ph.FeedLine();              //换行

            }

            // Special statistics read FoodName and Quantity by column name and print the quantity
            // right-aligned as raw text.
            if (peciallytj.Rows.Count > 0)
            {
                ph.Write("  特殊统计", Convert.ToInt32(g.Rows[5]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[5]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[5]["xHeight"].ToString()), Convert.ToInt32(g.Rows[5]["yHeight"].ToString()), Convert.ToInt32(g.Rows[5]["FONT_STYLE"].ToString()));
                ph.FeedLine();              //换行

                for (int i = 0; i < peciallytj.Rows.Count; i++)
                {
                    ph.Write(peciallytj.Rows[i]["FoodName"].ToString(), Convert.ToInt32(g.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[6]["xHeight"].ToString()), Convert.ToInt32(g.Rows[6]["yHeight"].ToString()), Convert.ToInt32(g.Rows[6]["FONT_STYLE"].ToString()));
                    ph.Write(peciallytj.Rows[i]["Quantity"].ToString().PadLeft(Convert.ToInt32(g.Rows[7]["RightSpace"].ToString())), Convert.ToInt32(g.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[7]["xHeight"].ToString()), Convert.ToInt32(g.Rows[7]["yHeight"].ToString()), Convert.ToInt32(g.Rows[7]["FONT_STYLE"].ToString()));
                    ph.FeedLine();              //换行
                }

                ph.Write(style, Convert.ToInt32(g.Rows[4]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[4]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[4]["xHeight"].ToString()), Convert.ToInt32(g.Rows[4]["yHeight"].ToString()), Convert.ToInt32(g.Rows[4]["FONT_STYLE"].ToString()));
                ph.FeedLine();              //换行
            }

            #endregion

            #region  交班表第二部分
            // The signature lines print unconditionally and end the first slip before the cut.
            ph.Write("收银员签字:", Convert.ToInt32(g.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[6]["xHeight"].ToString()), Convert.ToInt32(g.Rows[6]["yHeight"].ToString()), Convert.ToInt32(g.Rows[6]["FONT_STYLE"].ToString()));
            ph.FeedLine();              //换行         

            ph.Write("财务交接人签字:", Convert.ToInt32(g.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[6]["xHeight"].ToString()), Convert.ToInt32(g.Rows[6]["yHeight"].ToString()), Convert.ToInt32(g.Rows[6]["FONT_STYLE"].ToString()));
            ph.FeedLine();              //换行
            #endregion

            #region  交班表第三部分
            // This cut separates the shift summary from the bill slip. The bill slip's header
            // repeats the title, station, shift, business date, user and print-time lines of the
            // first slip.
            CutPaper(ph);

            ph.Write("报表".PadLeft(5, ' '), dwidth, Convert.ToInt32(g.Rows[0]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[0]["xHeight"].ToString()), Convert.ToInt32(g.Rows[0]["yHeight"].ToString()), Convert.ToInt32(g.Rows[0]["FONT_STYLE"].ToString()));

            ph.FeedLine();              //换行

            ph.Write(BaseManager.StationName.PadLeft(5, ' '), dwidth, Convert.ToInt32(g.Rows[0]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[0]["xHeight"].ToString()), Convert.ToInt32(g.Rows[0]["yHeight"].ToString()), Convert.ToInt32(g.Rows[0]["FONT_STYLE"].ToString()));

            ph.FeedLine();              //换行


            ph.Write("", 0, 0, 1, 1, 1);//没有此行空行打印打印机将不会换行
            ph.FeedLine();              //换行

            ph.Write("账单报表", Convert.ToInt32(g.Rows[5]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[5]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[5]["xHeight"].ToString()), Convert.ToInt32(g.Rows[5]["yHeight"].ToString()), Convert.ToInt32(g.Rows[5]["FONT_STYLE"].ToString()));// 账单报表

            ph.Write(value[0], Convert.ToInt32(g.Rows[10]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[10]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[10]["xHeight"].ToString()), Convert.ToInt32(g.Rows[10]["yHeight"].ToString()), Convert.ToInt32(g.Rows[10]["FONT_STYLE"].ToString()));
            ph.FeedLine();              //换行
            ph.Write(g.Rows[11]["REMARK"].ToString() + " " + Convert.ToDateTime(value[1]).ToString("yyyy-MM-dd"), Convert.ToInt32(g.Rows[11]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[11]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[11]["xHeight"].ToString()), Convert.ToInt32(g.Rows[11]["yHeight"].ToString()), Convert.ToInt32(g.Rows[11]["FONT_STYLE"].ToString()));
            ph.Write(g.Rows[12]["REMARK"].ToString() + BaseManager.UserName, Convert.ToInt32(g.Rows[12]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[12]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[12]["xHeight"].ToString()), Convert.ToInt32(g.Rows[12]["yHeight"].ToString()), Convert.ToInt32(g.Rows[12]["FONT_STYLE"].ToString()));// 打印用户

            ph.FeedLine();              //换行

            ph.Write(g.Rows[1]["REMARK"].ToString(), Convert.ToInt32(g.Rows[1]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[1]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[1]["xHeight"].ToString()), Convert.ToInt32(g.Rows[1]["yHeight"].ToString()), Convert.ToInt32(g.Rows[1]["FONT_STYLE"].ToString()));
            ph.Write(date.ToString("yyyy-MM-dd"), Convert.ToInt32(g.Rows[2]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[2]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[2]["xHeight"].ToString()), Convert.ToInt32(g.Rows[2]["yHeight"].ToString()), Convert.ToInt32(g.Rows[2]["FONT_STYLE"].ToString()));
            ph.Write(date.ToString("HH:mm"), Convert.ToInt32(g.Rows[3]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[3]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[3]["xHeight"].ToString()), Convert.ToInt32(g.Rows[3]["yHeight"].ToString()), Convert.ToInt32(g.Rows[3]["FONT_STYLE"].ToString()));
            ph.FeedLine();              //换行

            ph.Write(style, Convert.ToInt32(g.Rows[4]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[4]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[4]["xHeight"].ToString()), Convert.ToInt32(g.Rows[4]["yHeight"].ToString()), Convert.ToInt32(g.Rows[4]["FONT_STYLE"].ToString()));
            ph.FeedLine();              //换行


            // An empty bill table leaves only the header and separator on this slip, plus the
            // abnormal list when that list has rows.
            if (balanceOrders.Rows.Count > 0)
            {
                // The header prints 账单号 twice to label the two columns that follow. The second
                // copy is padded right to row 6's RightSpace width, and its right space is reduced
                // by 4.
                ph.Write("账单号", Convert.ToInt32(g.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[6]["xHeight"].ToString()), Convert.ToInt32(g.Rows[6]["yHeight"].ToString()), Convert.ToInt32(g.Rows[6]["FONT_STYLE"].ToString()));
                ph.Write("账单号".PadRight(Convert.ToInt32(g.Rows[6]["RightSpace"].ToString())), Convert.ToInt32(g.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[6]["RightSpace"].ToString()) - 4, Convert.ToInt32(g.Rows[6]["xHeight"].ToString()), Convert.ToInt32(g.Rows[6]["yHeight"].ToString()), Convert.ToInt32(g.Rows[6]["FONT_STYLE"].ToString()));
                ph.FeedLine();              //换行

                // Bills print two per line. After the first number, ++i takes the next row, so
                // each pass of the loop advances by two. With five bills, the lines are bills 1
                // and 2, bills 3 and 4, then bill 5 alone.
                for (int i = 0; i < balanceOrders.Rows.Count; i++)
                {
                    ph.Write(balanceOrders.Rows[i]["账单号"].ToString(), Convert.ToInt32(g.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[6]["xHeight"].ToString()), Convert.ToInt32(g.Rows[6]["yHeight"].ToString()), Convert.ToInt32(g.Rows[6]["FONT_STYLE"].ToString()));
                    if (i + 1 < balanceOrders.Rows.Count)
                    {
                        ph.Write(balanceOrders.Rows[++i]["账单号"].ToString().PadRight(Convert.ToInt32(g.Rows[6]["RightSpace"].ToString()) - 4), Convert.ToInt32(g.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[6]["xHeight"].ToString()), Convert.ToInt32(g.Rows[6]["yHeight"].ToString()), Convert.ToInt32(g.Rows[6]["FONT_STYLE"].ToString()));
                    }
                    ph.FeedLine();              //换行
                }
            }


            // Abnormal bills get a blank line and a separator, then one line each.
            if (balanceErr.Rows.Count > 0)
            {
                ph.FeedLine();              //换行

                ph.Write(style, Convert.ToInt32(g.Rows[4]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[4]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[4]["xHeight"].ToString()), Convert.ToInt32(g.Rows[4]["yHeight"].ToString()), Convert.ToInt32(g.Rows[4]["FONT_STYLE"].ToString()));

                ph.Write("[非正常单账单列表]", Convert.ToInt32(g.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[6]["RightSpace"].ToString()) - 2, Convert.ToInt32(g.Rows[6]["xHeight"].ToString()), Convert.ToInt32(g.Rows[6]["yHeight"].ToString()), Convert.ToInt32(g.Rows[6]["FONT_STYLE"].ToString()));
                ph.FeedLine();              //换行

                for (int i = 0; i < balanceErr.Rows.Count; i++)
                {
                    ph.Write(balanceErr.Rows[i]["账单号"].ToString(), Convert.ToInt32(g.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[6]["xHeight"].ToString()), Convert.ToInt32(g.Rows[6]["yHeight"].ToString()), Convert.ToInt32(g.Rows[6]["FONT_STYLE"].ToString()));
                    // Each line shows the bill number and the text that odrType gives for the
                    // OrderType column. Convert.ToInt32 throws InvalidCastException if that column
                    // holds DBNull.
                    ph.Write(odrType(Convert.ToInt32(balanceErr.Rows[i]["OrderType"])).PadRight(Convert.ToInt32(g.Rows[6]["RightSpace"].ToString()) - 4), Convert.ToInt32(g.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[6]["xHeight"].ToString()), Convert.ToInt32(g.Rows[6]["yHeight"].ToString()), Convert.ToInt32(g.Rows[6]["FONT_STYLE"].ToString()));
                    ph.FeedLine();              //换行
                }
            }
            #endregion


            // This cut ends the bill slip; the optional verification-code slip follows.
            CutPaper(ph);

            // The code slip prints only when IsIdentityCodePrint is "1", and table 5 is read only
            // in that case.
            if (XmlHelper.GetXmlValue("IsIdentityCodePrint").Equals("1"))
            {
                DataTable oldFoodDt = printReport.Tables[5];//验证码验证列表            
                #region 验证码部分
                // The code slip repeats the same header block as the other slips, under the
                // heading 团购验证码.
                ph.Write("报表".PadLeft(5, ' '), dwidth, Convert.ToInt32(g.Rows[0]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[0]["xHeight"].ToString()), Convert.ToInt32(g.Rows[0]["yHeight"].ToString()), Convert.ToInt32(g.Rows[0]["FONT_STYLE"].ToString()));

                ph.FeedLine();              //换行

                ph.Write(BaseManager.StationName.PadLeft(5, ' '), dwidth, Convert.ToInt32(g.Rows[0]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[0]["xHeight"].ToString()), Convert.ToInt32(g.Rows[0]["yHeight"].ToString()), Convert.ToInt32(g.Rows[0]["FONT_STYLE"].ToString()));

                ph.FeedLine();              //换行

                //团购验证码列表
                ph.Write("", 0, 0, 1, 1, 1);//没有此行空行打印打印机将不会换行
                ph.FeedLine();              //换行
                ph.Write("团购验证码", Convert.ToInt32(g.Rows[5]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[5]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[5]["xHeight"].ToString()), Convert.ToInt32(g.Rows[5]["yHeight"].ToString()), Convert.ToInt32(g.Rows[5]["FONT_STYLE"].ToString()));// 验证码列表

                ph.Write(value[0], Convert.ToInt32(g.Rows[10]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[10]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[10]["xHeight"].ToString()), Convert.ToInt32(g.Rows[10]["yHeight"].ToString()), Convert.ToInt32(g.Rows[10]["FONT_STYLE"].ToString()));
                ph.FeedLine();              //换行
                ph.Write(g.Rows[11]["REMARK"].ToString() + " " + Convert.ToDateTime(value[1]).ToString("yyyy-MM-dd"), Convert.ToInt32(g.Rows[11]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[11]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[11]["xHeight"].ToString()), Convert.ToInt32(g.Rows[11]["yHeight"].ToString()), Convert.ToInt32(g.Rows[11]["FONT_STYLE"].ToString()));
                ph.Write(g.Rows[12]["REMARK"].ToString() + BaseManager.UserName, Convert.ToInt32(g.Rows[12]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[12]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[12]["xHeight"].ToString()), Convert.ToInt32(g.Rows[12]["yHeight"].ToString()), Convert.ToInt32(g.Rows[12]["FONT_STYLE"].ToString()));// 打印用户
                ph.FeedLine();              //换行
                ph.Write(g.Rows[1]["REMARK"].ToString(), Convert.ToInt32(g.Rows[1]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[1]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[1]["xHeight"].ToString()), Convert.ToInt32(g.Rows[1]["yHeight"].ToString()), Convert.ToInt32(g.Rows[1]["FONT_STYLE"].ToString()));
                ph.Write(date.ToString("yyyy-MM-dd"), Convert.ToInt32(g.Rows[2]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[2]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[2]["xHeight"].ToString()), Convert.ToInt32(g.Rows[2]["yHeight"].ToString()), Convert.ToInt32(g.Rows[2]["FONT_STYLE"].ToString()));
                ph.Write(date.ToString("HH:mm"), Convert.ToInt32(g.Rows[3]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[3]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[3]["xHeight"].ToString()), Convert.ToInt32(g.Rows[3]["yHeight"].ToString()), Convert.ToInt32(g.Rows[3]["FONT_STYLE"].ToString()));
                ph.FeedLine();              //换行
                ph.Write(style, Convert.ToInt32(g.Rows[4]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[4]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[4]["xHeight"].ToString()), Convert.ToInt32(g.Rows[4]["yHeight"].ToString()), Convert.ToInt32(g.Rows[4]["FONT_STYLE"].ToString()));
                ph.FeedLine();              //换行

                // n counts rows that had at least one printable code, not the codes themselves,
                // and it decides whether the no-data message prints at the end. v counts the codes
                // within the current row, for the two-per-line layout.
                int n = 0; int v = 0;
                bool write = false;
                string foodName = string.Empty;
                if (oldFoodDt.Rows.Count > 0)
                {
                    for (int i = 0; i < oldFoodDt.Rows.Count; i++)
                    {
                        DataRow dr = oldFoodDt.Rows[i];
                        // Only a Describe value longer than 7 characters after trimming is
                        // scanned. It is split on commas, and the row qualifies if any piece
                        // longer than 7 characters passes the IsValidNumLetter check.
                        if (dr["Describe"].ToString().Trim() != ""
                            && dr["Describe"].ToString().Trim().Length > 7)
                        {
                            write = false;
                            // The pieces are not trimmed, so a space after a comma counts toward
                            // the length and is part of the text checked.
                            string[] str2 = dr["Describe"].ToString().Split(',');
                            foreach (string item in str2)
                            {
                                if (item.Length > 7 && ValidateHelper.RegexValidate(ValidateHelper.IsValidNumLetter, item))
                                {
                                    // break stops at the first valid piece, so a row adds exactly
                                    // one to n however many codes it holds.
                                    n++;
                                    write = true;
                                    break;
                                }
                            }

                            if (write)
                            {
                                // When OrderFoodInt1 is "1", the name gets a suffix built from
                                // OrderFoodStr2 and OrderFoodStr3 joined by 抵, for example
                                // "套餐(100抵80)".
                                if (dr["OrderFoodInt1"].ToString() == "1")
                                {
                                    foodName = dr["FoodName"].ToString() + "(" + dr["OrderFoodStr2"].ToString() + "抵" + dr["OrderFoodStr3"].ToString() + ")";
                                    ph.Write(foodName, Convert.ToInt32(g.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[6]["xHeight"].ToString()), Convert.ToInt32(g.Rows[6]["yHeight"].ToString()), Convert.ToInt32(g.Rows[6]["FONT_STYLE"].ToString()));
                                }
                                else
                                {
                                    foodName = dr["FoodName"].ToString();
                                    ph.Write(foodName, Convert.ToInt32(g.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[6]["xHeight"].ToString()), Convert.ToInt32(g.Rows[6]["yHeight"].ToString()), Convert.ToInt32(g.Rows[6]["FONT_STYLE"].ToString()));
                                }
                                // Quantity and unit, such as "2份", pad to row 7's RightSpace
                                // width. The width is 5 less when the printed name is longer than
                                // 11 characters, so a long name leaves less padding on its line.
                                ph.Write((dr["Quantity"].ToString() + dr["FoodUnitName"].ToString()).PadLeft(foodName.Length > 11 ? Convert.ToInt32(g.Rows[7]["RightSpace"].ToString()) - 5 : Convert.ToInt32(g.Rows[7]["RightSpace"].ToString())), Convert.ToInt32(g.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[7]["xHeight"].ToString()), Convert.ToInt32(g.Rows[7]["yHeight"].ToString()), Convert.ToInt32(g.Rows[7]["FONT_STYLE"].ToString()));
                                ph.FeedLine();              //换行

                                v = 0;
                                // This second pass repeats the qualifying test, so every row that
                                // reaches here prints at least one code. Codes are written with
                                // row 6's right space reduced by 2.
                                foreach (string item in str2)
                                {
                                    if (item != "" && item.Length > 7 && ValidateHelper.RegexValidate(ValidateHelper.IsValidNumLetter, item))
                                    {
                                        v++;
                                        ph.Write(item, Convert.ToInt32(g.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[6]["RightSpace"].ToString()) - 2, Convert.ToInt32(g.Rows[6]["xHeight"].ToString()), Convert.ToInt32(g.Rows[6]["yHeight"].ToString()), Convert.ToInt32(g.Rows[6]["FONT_STYLE"].ToString()));
                                        // Codes share a line in pairs: a feed follows every second
                                        // code. With 3 codes, this gives two codes on one line and
                                        // one code on the next.
                                        if (v % 2 == 0)
                                        {
                                            ph.FeedLine(); //换行
                                        }
                                    }

                                }
                                // An odd count leaves its last code without a feed, so this check
                                // adds one before the separator.
                                if (v % 2 != 0)
                                {
                                    ph.FeedLine(); //换行
                                }

                                // Each printed food entry is closed by its own separator.
                                ph.Write(style, Convert.ToInt32(g.Rows[4]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[4]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[4]["xHeight"].ToString()), Convert.ToInt32(g.Rows[4]["yHeight"].ToString()), Convert.ToInt32(g.Rows[4]["FONT_STYLE"].ToString()));
                                ph.FeedLine();              //换行
                            }
                        }
                    }
                }
                // If no row qualifies, or table 5 is empty, the no-data message prints. No line
                // feed comes between that message and the final cut.
                if(n==0){
                    //没有验证码
                    ph.Write("无团购验证码数据", Convert.ToInt32(g.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(g.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(g.Rows[6]["xHeight"].ToString()), Convert.ToInt32(g.Rows[6]["yHeight"].ToString()), Convert.ToInt32(g.Rows[6]["FONT_STYLE"].ToString()));
                }
                CutPaper(ph);
                #endregion
            }
        }
    }
}
