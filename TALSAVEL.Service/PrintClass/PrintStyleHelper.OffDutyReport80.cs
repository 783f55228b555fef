/*
 * Builds and prints up to three receipts for a shift handover report through a PrintHelper, with a
 * paper cut after each one. The first receipt holds business totals, settlement and platform
 * amounts, member-card figures, category and special-item statistics, and signature lines. The
 * second lists bill numbers and abnormal bills. The third, printed only when the
 * IsIdentityCodePrint setting is "1", lists group-purchase verification codes. The caller's remark
 * string carries the shift, report date, query mode and member-card data; reportBLL.GetItemDS
 * supplies a DataSet whose tables are read by position. Every line's layout comes from the
 * "offDutyReport_80" style table, also read by row position, and the text is printed in the order
 * of the ph.Write and ph.FeedLine calls.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace TALSAVEL.Service.PrintClass
{
    /// <summary>
    /// 打印助手静态类
    /// </summary>
    public static partial class PrintStyleHelper
    {
        /// <summary>
        /// 交接班报表小票
        /// </summary>
        /// <param name="ph">打印控制类</param>
        /// <param name="remark">打印内容</param>
        public static void printOffDutyReport_80(PrintHelper ph, string remark)
        {
            // A null or empty remark prints nothing: no header, no section and no paper cut.
            if (string.IsNullOrEmpty(remark))
            { }
            else
            {
                // The '$' split separates the comma-separated report parameters (segment 0) from
                // the member-card segment (segment 1) read further down. The remark must therefore
                // contain at least one '$' before the member-card section is reached.
                string[] t = remark.Split('$');
                // The reportV fields are used as follows: [0] is the shift name, matched against
                // 中市, 晚市 and 夜市 and printed in each header; [1] is a date passed to the query and
                // printed after Convert.ToDateTime; [2] is passed as the last query argument; [3]
                // selects the query mode. All four fields must be present.
                string[] reportV = t[0].Split(',');
                //标签样式格式数据表
                System.Data.DataTable dt = getPrintStyle("offDutyReport_80");
                // IsReportPrint holds one comma-separated flag per shift, in the order 中市, 晚市, 夜市.
                // A 夜市 report needs all three entries present.
                string isReportPrint = BaseClass.XmlHelper.GetXmlValue("IsReportPrint");
                string[] reportPrint = isReportPrint.Split(',');
                // The default "0" is kept for any shift name other than the three matched below.
                string isReportPrint_v = "0";
                // Example: with IsReportPrint set to "1,0,1" and shift 晚市, index 1 is taken, so
                // isReportPrint_v becomes "0".
                switch (reportV[0])
                {
                    case "中市": isReportPrint_v = reportPrint[0]; break;
                    case "晚市": isReportPrint_v = reportPrint[1]; break;
                    case "夜市": isReportPrint_v = reportPrint[2]; break;
                }


                // reportV[3] must be "0" or "1"; with any other value, rds is still null when its
                // tables are read below.
                System.Data.DataSet rds = null;
                if (reportV[3] == "0")
                {
                    // Mode "0" queries the single named shift, using the per-shift flag chosen
                    // above.
                    rds = reportBLL.GetItemDS("2", reportV[0], isReportPrint_v, reportV[1], reportV[2]);
                }
                else if (reportV[3] == "1")
                {
                    // Mode "1" ignores both the shift and the flag, passing "全天" and "2" instead.
                    // The headers still print reportV[0] exactly as given.
                    rds = reportBLL.GetItemDS("2", "全天", "2", reportV[1], reportV[2]);
                }

                // Tables are taken by position: 0 business totals, 1 settlement methods, 2
                // categories, 3 bill numbers, 4 abnormal bills, 6 special items. Table 5 is read
                // only for the third receipt, so the DataSet needs at least seven tables.
                System.Data.DataTable dt1 = rds.Tables[0];
                System.Data.DataTable dt3 = rds.Tables[1];
                System.Data.DataTable dt4 = rds.Tables[2];
                System.Data.DataTable dt5 = rds.Tables[3];
                System.Data.DataTable dt6 = rds.Tables[4];
                System.Data.DataTable dt8 = rds.Tables[6];

                // InitBaseInfo runs before the style is applied and before StationName and
                // UserName are read for the headers.
                InitBaseInfo();
                int FontPosition = 0;
                // printStyleSet applies the style table to ph and returns the separator text that
                // closes every section. It also fills FontPosition, which replaces LeftSpace as
                // the left position of the two title lines on each receipt.
                string printmethodV = printStyleSet(ph, dt, out FontPosition);

                // Writing an empty string with fixed arguments and then calling FeedLine yields a
                // blank line. The same pair opens the first receipt and separates the titles from
                // the body on every receipt.
                ph.Write(string.Empty, 0, 0, 1, 1, 1);
                ph.FeedLine();

                //报表标题
                ph.Write("报表".PadLeft(5, ' '), FontPosition, Convert.ToInt32(dt.Rows[0]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[0]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[0]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[0]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                // The station name is left-padded to at least five characters, like the "报表" title
                // above it, which becomes three spaces and two characters. A three-character name
                // gets two leading spaces; a longer name is not cut.
                ph.Write(BaseClass.BaseManager.StationName.PadLeft(5, ' '), FontPosition, Convert.ToInt32(dt.Rows[0]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[0]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[0]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[0]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                ph.Write(string.Empty, 0, 0, 1, 1, 1);
                ph.FeedLine();
                // The heading text comes from row 5's REMARK and shares one line with the shift
                // name, which is written in row 10's style.
                ph.Write(dt.Rows[5]["REMARK"].ToString(), Convert.ToInt32(dt.Rows[5]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[5]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[5]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[5]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[5]["FONT_STYLE"].ToString()));
                ph.Write(reportV[0], Convert.ToInt32(dt.Rows[10]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[10]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[10]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[10]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[10]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                // The report date is reportV[1] re-formatted as yyyy-MM-dd, so it must parse under
                // the current culture. The operator name from BaseManager follows it on the same
                // line.
                ph.Write(dt.Rows[11]["REMARK"].ToString() + " " + Convert.ToDateTime(reportV[1]).ToString("yyyy-MM-dd"), Convert.ToInt32(dt.Rows[11]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[11]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[11]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[11]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[11]["FONT_STYLE"].ToString()));
                ph.Write(dt.Rows[12]["REMARK"].ToString() + BaseClass.BaseManager.UserName, Convert.ToInt32(dt.Rows[12]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[12]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[12]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[12]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[12]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                //打印时间
                DateTime dtime = DateTime.Now;
                // The print time is captured once in dtime and reused on the second and third
                // receipts, so all three show the same date and minute.
                ph.Write(dt.Rows[1]["REMARK"].ToString(), Convert.ToInt32(dt.Rows[1]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[1]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[1]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[1]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[1]["FONT_STYLE"].ToString()));
                ph.Write(dtime.ToString("yyyy-MM-dd"), Convert.ToInt32(dt.Rows[2]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[2]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[2]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[2]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[2]["FONT_STYLE"].ToString()));
                ph.Write(dtime.ToString("HH:mm"), Convert.ToInt32(dt.Rows[3]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[3]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[3]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[3]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[3]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                //虚线
                ph.Write(printmethodV, Convert.ToInt32(dt.Rows[4]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[4]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[4]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[4]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[4]["FONT_STYLE"].ToString()));
                // The section after this separator prints only when table 0 has a row whose second
                // column is not the text "0".
                ph.FeedLine();
                //营业统计
                if (dt1.Rows.Count > 0 && !dt1.Rows[0][1].ToString().Equals("0"))
                {
                    //标题
                    for (int j = 0; j < dt1.Columns.Count; j++)
                    {
                        // Each column of table 0's first row becomes one line: the column name as
                        // the label in row 6's style, then the value in row 7's style.
                        ph.Write(dt1.Columns[j].ColumnName, Convert.ToInt32(dt.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["FONT_STYLE"].ToString()));
                        System.Type pType = dt1.Columns[j].DataType;
                        // Only columns whose type is exactly Double are formatted to two decimals.
                        // Columns of any other type, including decimal and int, print their raw
                        // ToString text.
                        if (!dt1.Columns[j].DataType.Name.Equals("Double"))
                        {
                            // PadLeft with row 7's RightSpace right-aligns the value within that
                            // width. For example, with RightSpace 10, "35" becomes eight spaces
                            // followed by "35". A value longer than the width is printed whole.
                            ph.Write(dt1.Rows[0][j].ToString().PadLeft(Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString())), Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                        }
                        else
                        {
                            // The Double value passes through Convert.ToSingle, so it is held in
                            // single precision before being rounded to two decimals. For example,
                            // 1234.5 prints as "1234.50".
                            ph.Write(Convert.ToSingle(dt1.Rows[0][j]).ToString("0.00").PadLeft(Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString())), Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                        }
                        ph.FeedLine();
                    }
                    //实收金额 = 营业总收入-坐位费(-优免金额)
                    double jeV = Convert.ToSingle(dt1.Rows[0][11]) - Convert.ToSingle(dt1.Rows[0][12]) - Convert.ToSingle(dt1.Rows[0][13]);
                    // The received amount jeV is column 11 of table 0 minus columns 12 and 13, all
                    // read by position. For example, 1000, 50 and 30 give 920.00. Table 0
                    // therefore needs at least 14 columns in that order.
                    ph.Write("实收金额", Convert.ToInt32(dt.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["FONT_STYLE"].ToString()));
                    ph.Write(jeV.ToString("0.00").PadLeft(Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString())), Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    //人均消费 = 实收总额/客数
                    ph.Write("人均消费", Convert.ToInt32(dt.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["FONT_STYLE"].ToString()));
                    // Spend per head divides jeV by column 10 of table 0. For example, 920 over 4
                    // guests prints 230.00.
                    ph.Write((jeV / Convert.ToSingle(dt1.Rows[0][10])).ToString("0.00").PadLeft(Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString())), Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    // The separator closes the business statistics section; it is printed only
                    // when that section printed.
                    ph.Write(printmethodV, Convert.ToInt32(dt.Rows[4]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[4]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[4]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[4]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[4]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                }
                //结算明细
                if (dt3.Rows.Count > 0)
                {
                    // The settlement details print only when table 1 has rows. Its columns are
                    // read by position: 0 the method name, 1 the amount, 2 the count.
                    ph.Write("  结算明细", Convert.ToInt32(dt.Rows[5]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[5]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[5]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[5]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[5]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    // zfje sums every settlement amount that passes the filter. xjje sums only the
                    // 人民币 and 银联卡 rows and is printed as the cash total at the end of this
                    // section.
                    double zfje = 0;
                    double xjje = 0;
                    string jsmxV = string.Empty;
                    for (int j = 0; j < dt3.Rows.Count; j++)
                    {
                        // The GBCanWrite setting is read again for every row. When it is "1", rows
                        // named exactly 大众券, 美团券, 支付宝 or 大众闪惠 are left out of both the listing and
                        // the totals. Any other value prints every row.
                        if (BaseClass.XmlHelper.GetXmlValue("GBCanWrite").Equals("1"))
                        {
                            if (dt3.Rows[j][0].ToString()!="大众券"&&dt3.Rows[j][0].ToString()!="美团券"&&dt3.Rows[j][0].ToString()!="支付宝"&&dt3.Rows[j][0].ToString()!="大众闪惠")
                            {
                                // The label is the name, three spaces, the count and "笔". For
                                // example, a row 人民币 / 300 / 12 prints "人民币   12笔" with 300.00
                                // right-aligned beside it.
                                jsmxV = dt3.Rows[j][0].ToString() + "   " + dt3.Rows[j][2].ToString() + "笔";
                                ph.Write(jsmxV, Convert.ToInt32(dt.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["FONT_STYLE"].ToString()));
                                ph.Write(Convert.ToSingle(dt3.Rows[j][1]).ToString("0.00").PadLeft(Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString())), Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                                ph.FeedLine();
                                // Amounts are added after Convert.ToSingle, so the running totals
                                // accumulate single-precision values.
                                zfje = zfje + Convert.ToSingle(dt3.Rows[j][1]);
                                //现金金额 = 人民币 + 银联卡
                                if (dt3.Rows[j][0].ToString().Equals("人民币") || dt3.Rows[j][0].ToString().Equals("银联卡"))
                                {
                                    xjje = xjje + Convert.ToSingle(dt3.Rows[j][1]);
                                }
                            }
                        }

                        else
                        {
                            // This branch lists and totals every row, using the same layout and
                            // cash rule as the filtered branch above.
                            jsmxV = dt3.Rows[j][0].ToString() + "   " + dt3.Rows[j][2].ToString() + "笔";
                            ph.Write(jsmxV, Convert.ToInt32(dt.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["FONT_STYLE"].ToString()));
                            ph.Write(Convert.ToSingle(dt3.Rows[j][1]).ToString("0.00").PadLeft(Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString())), Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                            ph.FeedLine();
                            zfje = zfje + Convert.ToSingle(dt3.Rows[j][1]);
                            //现金金额 = 人民币 + 银联卡
                            if (dt3.Rows[j][0].ToString().Equals("人民币") || dt3.Rows[j][0].ToString().Equals("银联卡"))
                            {
                                xjje = xjje + Convert.ToSingle(dt3.Rows[j][1]);
                            }
                        }
                    }
                    // These platform lines come from table 2 but are printed inside the settlement
                    // block. They appear only when table 1 also has rows.
                    if (dt4.Rows.Count > 0)
                    {
                        for (int j = 0; j < dt4.Rows.Count; j++)
                        {
                            // A name containing 大众点评 or 美团 prints as its first two characters plus
                            // "对接验证", followed by the count from column 3 and the amount from
                            // column 4. For example, a name starting with 美团 with 5 and 250 prints
                            // "美团对接验证 5张(购买金额)" and 250.00.
                            if (dt4.Rows[j][0].ToString().IndexOf("大众点评") >= 0 || dt4.Rows[j][0].ToString().IndexOf("美团") >= 0)
                            {
                                jsmxV = dt4.Rows[j][0].ToString().Substring(0, 2) + "对接验证 " + dt4.Rows[j][3].ToString() + "张(购买金额)";
                                ph.Write(jsmxV, Convert.ToInt32(dt.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["FONT_STYLE"].ToString()));
                                // Platform amounts use a fixed pad of 18 and a right space of 0
                                // instead of row 7's RightSpace. Their width therefore does not
                                // follow the style table.
                                ph.Write(Convert.ToSingle(dt4.Rows[j][4]).ToString("0.00").PadLeft(18), Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()), 0, Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                                ph.FeedLine();
                            }
                            else if (dt4.Rows[j][0].ToString().IndexOf("支付宝") >= 0 || dt4.Rows[j][0].ToString().IndexOf("大众闪惠") >= 0)
                            {
                                // A name containing 支付宝 or 大众闪惠 gets two lines from the same row:
                                // column 4 as the receivable amount and column 5 as the received
                                // amount. Rows matched by the first test never reach this branch.
                                jsmxV = dt4.Rows[j][0].ToString() + "   " + dt4.Rows[j][3].ToString() + "笔(应收金额)";
                                ph.Write(jsmxV, Convert.ToInt32(dt.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["FONT_STYLE"].ToString()));
                                ph.Write(Convert.ToSingle(dt4.Rows[j][4]).ToString("0.00").PadLeft(18), Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()), 0, Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                                ph.FeedLine();

                                // This second line uses the same count from column 3 but the
                                // amount from column 5.
                                jsmxV = dt4.Rows[j][0].ToString() + "   " + dt4.Rows[j][3].ToString() + "笔(实收金额)";
                                ph.Write(jsmxV, Convert.ToInt32(dt.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["FONT_STYLE"].ToString()));
                                ph.Write(Convert.ToSingle(dt4.Rows[j][5]).ToString("0.00").PadLeft(18), Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()), 0, Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                                ph.FeedLine();
                            }
                        }
                    }
                    // The cash line prints xjje. For example, 人民币 300, 银联卡 200 and 支付宝 100 print
                    // 500.00 here, because the 支付宝 amount is not counted as cash.
                    ph.Write("人民币+银联卡", Convert.ToInt32(dt.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["FONT_STYLE"].ToString()));
                    ph.Write(xjje.ToString("0.00").PadLeft(Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString())), Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString())); 
                    ph.FeedLine();
                    // The separator closes the settlement section, after the platform lines and
                    // the cash total.
                    ph.Write(printmethodV, Convert.ToInt32(dt.Rows[4]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[4]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[4]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[4]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[4]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                }
                //会员卡结算明细
                if (t[1].Substring(0, 1) == "1")
                {
                    // The member-card section prints only when the first character of t[1] is "1".
                    // The second character then chooses what follows, so t[1] must have at least
                    // two characters in that case.
                    ph.Write("会员卡结算明细", Convert.ToInt32(dt.Rows[5]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[5]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[5]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[5]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[5]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    // A second character of "0" prints the network-failure notice for member data,
                    // and "1" prints the no-member-consumption notice. Neither case reads any
                    // JSON.
                    if (t[1].Substring(1, 1) == "0")
                    {
                        //无网络会员数据获取异常
                        ph.Write("无网络会员数据获取异常", Convert.ToInt32(dt.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["FONT_STYLE"].ToString()));
                        ph.FeedLine();
                    }
                    else if (t[1].Substring(1, 1) == "1")
                    {
                        ph.Write("无会员消费数据", Convert.ToInt32(dt.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["FONT_STYLE"].ToString()));
                        ph.FeedLine();
                    }
                    else
                    {
                        // Any other second character means t[1] from index 2 onward is a JSON
                        // object read into a Hashtable. Each key used below is read through
                        // ToString, so each must be present in that JSON.
                        System.Collections.Hashtable bckt = new System.Collections.Hashtable();
                        bckt = Newtonsoft.Json.JsonConvert.DeserializeObject(t[1].Substring(2), typeof(System.Collections.Hashtable)) as System.Collections.Hashtable;

                        //消费笔数
                        ph.Write("消费笔数", Convert.ToInt32(dt.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["FONT_STYLE"].ToString()));
                        // transNum prints as its raw JSON text. The three money values that follow
                        // go through Convert.ToSingle and print with two decimals.
                        ph.Write(bckt["transNum"].ToString().PadLeft(Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString())), Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                        ph.FeedLine();
                        //积分支付
                        ph.Write("积分支付", Convert.ToInt32(dt.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["FONT_STYLE"].ToString()));
                        // integralPayMoney, storagePayMoney and storageInMoney each take one line,
                        // in that order, all aligned with row 7's RightSpace.
                        ph.Write(Convert.ToSingle(bckt["integralPayMoney"].ToString()).ToString("0.00").PadLeft(Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString())), Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                        ph.FeedLine();
                        //预存支付
                        ph.Write("预存支付", Convert.ToInt32(dt.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["FONT_STYLE"].ToString()));
                        ph.Write(Convert.ToSingle(bckt["storagePayMoney"].ToString()).ToString("0.00").PadLeft(Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString())), Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                        ph.FeedLine();
                        //预存充值
                        ph.Write("充值金额", Convert.ToInt32(dt.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["FONT_STYLE"].ToString()));
                        ph.Write(Convert.ToSingle(bckt["storageInMoney"].ToString()).ToString("0.00").PadLeft(Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString())), Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                        ph.FeedLine();
                        //优惠券抵现
                        if (bckt["couponNum"].ToString() != "0")
                        {
                            //优惠券抵现张数
                            ph.Write("优惠券抵现张数", Convert.ToInt32(dt.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["FONT_STYLE"].ToString()));
                            // The coupon count and coupon cash lines print only when couponNum's
                            // text is not exactly "0". couponCash is read only in that case.
                            ph.Write(bckt["couponNum"].ToString().PadLeft(Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString())), Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                            ph.FeedLine(); 
                            //优惠券抵现金额
                            ph.Write("优惠券抵现金额", Convert.ToInt32(dt.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["FONT_STYLE"].ToString()));
                            ph.Write(Convert.ToSingle(bckt["couponCash"].ToString()).ToString("0.00").PadLeft(Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString())), Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                            ph.FeedLine();
                        }
                    }
                    // This separator closes the member-card section, whichever of the three
                    // branches ran.
                    ph.Write(printmethodV, Convert.ToInt32(dt.Rows[4]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[4]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[4]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[4]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[4]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                }
                //大类统计 
                if (dt4.Rows.Count > 0)
                {
                    // The category statistics come from table 2, with column 0 as the name and
                    // column 1 as the amount. They are printed whenever that table has rows,
                    // independent of table 1.
                    ph.Write("  大类统计", Convert.ToInt32(dt.Rows[5]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[5]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[5]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[5]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[5]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    string jsmxV = string.Empty;
                    for (int j = 0; j < dt4.Rows.Count; j++)
                    {
                        // Rows whose name contains 大众, 美团, 支付宝 or 赢卡 are skipped. This covers the
                        // platform rows already shown in the settlement details, since 大众点评 and
                        // 大众闪惠 both contain 大众.
                        if (dt4.Rows[j][0].ToString().IndexOf("大众") < 0 && dt4.Rows[j][0].ToString().IndexOf("美团") < 0 && dt4.Rows[j][0].ToString().IndexOf("支付宝") < 0 && dt4.Rows[j][0].ToString().IndexOf("赢卡") < 0 && dt4.Rows[j][0].ToString().IndexOf("大众闪惠") < 0)
                        {
                            jsmxV = dt4.Rows[j][0].ToString();
                            ph.Write(jsmxV, Convert.ToInt32(dt.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["FONT_STYLE"].ToString()));
                            // Amounts are right-aligned with row 7's RightSpace and formatted to
                            // two decimals after Convert.ToSingle.
                            ph.Write(Convert.ToSingle(dt4.Rows[j][1]).ToString("0.00").PadLeft(Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString())), Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                            ph.FeedLine();
                        }
                    }
                    ph.Write(printmethodV, Convert.ToInt32(dt.Rows[4]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[4]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[4]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[4]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[4]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                }
                //特殊统计 
                if (dt8.Rows.Count > 0)
                {
                    // The special statistics come from table 6 and are read by column name.
                    // FoodName is the label, and Quantity prints as raw text right-aligned with
                    // row 7's RightSpace.
                    ph.Write("  特殊统计", Convert.ToInt32(dt.Rows[5]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[5]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[5]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[5]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[5]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    for (int j = 0; j < dt8.Rows.Count; j++)
                    {
                        ph.Write(dt8.Rows[j]["FoodName"].ToString(), Convert.ToInt32(dt.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["FONT_STYLE"].ToString()));
                        ph.Write(dt8.Rows[j]["Quantity"].ToString().PadLeft(Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString())), Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                        ph.FeedLine();
                    }
                    ph.Write(printmethodV, Convert.ToInt32(dt.Rows[4]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[4]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[4]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[4]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[4]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                }
                //签字
                ph.Write("收银员签字:", Convert.ToInt32(dt.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["FONT_STYLE"].ToString()));
                // Two signature lines with blank space follow, and the first receipt then ends
                // with a paper cut.
                ph.FeedLine();
                ph.Write("财务交接人签字:", Convert.ToInt32(dt.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                //切刀
                CutPaper(ph);


                /********************分割线**********************/
                //第二份报表
                ph.Write("报表".PadLeft(5, ' '), FontPosition, Convert.ToInt32(dt.Rows[0]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[0]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[0]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[0]["FONT_STYLE"].ToString()));
                // The second receipt repeats the title, station name and blank line, using the
                // same FontPosition and row 0 style as the first.
                ph.FeedLine();
                ph.Write(BaseClass.BaseManager.StationName.PadLeft(5, ' '), FontPosition, Convert.ToInt32(dt.Rows[0]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[0]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[0]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[0]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                ph.Write(string.Empty, 0, 0, 1, 1, 1);
                ph.FeedLine();

                // The heading "账单报表" replaces row 5's REMARK text and shares a line with the shift
                // name.
                ph.Write("账单报表", Convert.ToInt32(dt.Rows[5]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[5]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[5]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[5]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[5]["FONT_STYLE"].ToString()));
                ph.Write(reportV[0], Convert.ToInt32(dt.Rows[10]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[10]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[10]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[10]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[10]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                ph.Write(dt.Rows[11]["REMARK"].ToString() + " " + Convert.ToDateTime(reportV[1]).ToString("yyyy-MM-dd"), Convert.ToInt32(dt.Rows[11]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[11]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[11]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[11]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[11]["FONT_STYLE"].ToString()));
                ph.Write(dt.Rows[12]["REMARK"].ToString() + BaseClass.BaseManager.UserName, Convert.ToInt32(dt.Rows[12]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[12]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[12]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[12]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[12]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                //打印时间
                ph.Write(dt.Rows[1]["REMARK"].ToString(), Convert.ToInt32(dt.Rows[1]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[1]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[1]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[1]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[1]["FONT_STYLE"].ToString()));
                // The same dtime as on the first receipt is printed, not a fresh clock reading.
                ph.Write(dtime.ToString("yyyy-MM-dd"), Convert.ToInt32(dt.Rows[2]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[2]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[2]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[2]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[2]["FONT_STYLE"].ToString()));
                ph.Write(dtime.ToString("HH:mm"), Convert.ToInt32(dt.Rows[3]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[3]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[3]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[3]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[3]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                //虚线
                ph.Write(printmethodV, Convert.ToInt32(dt.Rows[4]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[4]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[4]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[4]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[4]["FONT_STYLE"].ToString()));
                ph.FeedLine();
                // The bill numbers come from table 3's 账单号 column and are printed three per line
                // under three identical headings. Each is written with row 6's RightSpace reduced
                // by 2 so that three fit on one line.
                if (dt5.Rows.Count > 0)
                {
                    ph.Write("账单号", Convert.ToInt32(dt.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString()) - 2, Convert.ToInt32(dt.Rows[6]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["FONT_STYLE"].ToString()));
                    ph.Write("账单号", Convert.ToInt32(dt.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString()) - 2, Convert.ToInt32(dt.Rows[6]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["FONT_STYLE"].ToString()));
                    ph.Write("账单号", Convert.ToInt32(dt.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString()) - 2, Convert.ToInt32(dt.Rows[6]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    for (int j = 0; j < dt5.Rows.Count; j++)
                    {
                        // j is advanced with ++j for the second and third numbers, so each pass of
                        // the loop consumes up to three rows. For example, 7 rows print as lines
                        // of 3, 3 and 1, each followed by a line feed.
                        ph.Write(dt5.Rows[j]["账单号"].ToString(), Convert.ToInt32(dt.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString()) - 2, Convert.ToInt32(dt.Rows[6]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["FONT_STYLE"].ToString()));
                        if (j + 1 < dt5.Rows.Count)
                            ph.Write(dt5.Rows[++j]["账单号"].ToString(), Convert.ToInt32(dt.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString()) - 2, Convert.ToInt32(dt.Rows[6]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["FONT_STYLE"].ToString()));
                        if (j + 1 < dt5.Rows.Count)
                            ph.Write(dt5.Rows[++j]["账单号"].ToString(), Convert.ToInt32(dt.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString()) - 2, Convert.ToInt32(dt.Rows[6]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["FONT_STYLE"].ToString()));
                        ph.FeedLine();
                    }
                }

                // Abnormal bills come from table 4. Each line holds the bill number and the text
                // that odrType returns for the OrderType value, which must convert with
                // Convert.ToInt32.
                if (dt6.Rows.Count > 0)
                {
                    // An extra line feed comes before the separator. The separator and the
                    // "[非正常单账单列表]" heading are then written with no FeedLine between them.
                    ph.FeedLine();
                    ph.Write(printmethodV, Convert.ToInt32(dt.Rows[4]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[4]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[4]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[4]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[4]["FONT_STYLE"].ToString()));
                    ph.Write("[非正常单账单列表]", Convert.ToInt32(dt.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString()) - 2, Convert.ToInt32(dt.Rows[6]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    for (int j = 0; j < dt6.Rows.Count; j++)
                    {
                        ph.Write(dt6.Rows[j]["账单号"].ToString(), Convert.ToInt32(dt.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString()) - 2, Convert.ToInt32(dt.Rows[6]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["FONT_STYLE"].ToString()));
                        ph.Write(odrType(Convert.ToInt32(dt6.Rows[j]["OrderType"])), Convert.ToInt32(dt.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString()) - 2, Convert.ToInt32(dt.Rows[6]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["FONT_STYLE"].ToString()));
                        ph.FeedLine();
                    }
                }
                //切刀
                CutPaper(ph);


                /********************分割线**********************/
                //第三份报表
                if(BaseClass.XmlHelper.GetXmlValue("IsIdentityCodePrint").Equals("1"))
                {
                    // The third receipt prints only when IsIdentityCodePrint is exactly "1". Table
                    // 5 is read only here, using the columns Describe, FoodName, Quantity,
                    // FoodUnitName, OrderFoodInt1, OrderFoodStr2 and OrderFoodStr3.
                    System.Data.DataTable dt7 = rds.Tables[5];
                    ph.Write("报表".PadLeft(5, ' '), FontPosition, Convert.ToInt32(dt.Rows[0]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[0]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[0]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[0]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    ph.Write(BaseClass.BaseManager.StationName.PadLeft(5, ' '), FontPosition, Convert.ToInt32(dt.Rows[0]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[0]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[0]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[0]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    ph.Write(string.Empty, 0, 0, 1, 1, 1);
                    ph.FeedLine();
                    // The heading "团购验证码" takes row 5's style, and the header lines otherwise
                    // match the first two receipts.
                    ph.Write("团购验证码", Convert.ToInt32(dt.Rows[5]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[5]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[5]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[5]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[5]["FONT_STYLE"].ToString()));
                    ph.Write(reportV[0], Convert.ToInt32(dt.Rows[10]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[10]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[10]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[10]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[10]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    ph.Write(dt.Rows[11]["REMARK"].ToString() + " " + Convert.ToDateTime(reportV[1]).ToString("yyyy-MM-dd"), Convert.ToInt32(dt.Rows[11]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[11]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[11]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[11]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[11]["FONT_STYLE"].ToString()));
                    ph.Write(dt.Rows[12]["REMARK"].ToString() + BaseClass.BaseManager.UserName, Convert.ToInt32(dt.Rows[12]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[12]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[12]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[12]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[12]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    //打印时间
                    ph.Write(dt.Rows[1]["REMARK"].ToString(), Convert.ToInt32(dt.Rows[1]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[1]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[1]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[1]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[1]["FONT_STYLE"].ToString()));
                    ph.Write(dtime.ToString("yyyy-MM-dd"), Convert.ToInt32(dt.Rows[2]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[2]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[2]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[2]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[2]["FONT_STYLE"].ToString()));
                    ph.Write(dtime.ToString("HH:mm"), Convert.ToInt32(dt.Rows[3]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[3]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[3]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[3]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[3]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    //虚线
                    ph.Write(printmethodV, Convert.ToInt32(dt.Rows[4]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[4]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[4]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[4]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[4]["FONT_STYLE"].ToString()));
                    ph.FeedLine();
                    // count counts rows that printed at least one valid code, not the codes
                    // themselves, and decides whether the fallback notice appears. count1 counts
                    // the codes printed for the current row, to place line breaks.
                    int count = 0;
                    int count1 = 0;
                    bool isPrint = false;
                    string foodName = string.Empty;
                    if (dt7.Rows.Count > 0)
                    {
                        foreach (System.Data.DataRow dr in dt7.Rows)
                        {
                            // A row is considered only when its trimmed Describe text is non-blank
                            // and longer than 7 characters.
                            if (dr["Describe"].ToString().Trim() != "")//判断团购验证码不为空
                            {
                                if (dr["Describe"].ToString().Trim().Length > 7)//判断是否不少于8位
                                {
                                    isPrint = false;
                                    // The untrimmed Describe is split on commas, so a piece keeps
                                    // any surrounding spaces. A row prints only when at least one
                                    // piece is longer than 7 characters and passes the
                                    // IsValidNumLetter regex.
                                    string[] moreCodeArr = dr["Describe"].ToString().Split(',');
                                    foreach (string str in moreCodeArr)
                                    {
                                        if (str.Length > 7 && BaseClass.ValidateHelper.RegexValidate(BaseClass.ValidateHelper.IsValidNumLetter, str))//判断验证码是否不少于8位
                                        {
                                            // The first valid piece is enough to count the row, so
                                            // the loop stops there.
                                            count++;
                                            isPrint = true;
                                            break;
                                        }
                                    }
                                    if (isPrint)//有不少于8位的验证码时打印
                                    {
                                        // When OrderFoodInt1 is "1", the name is followed by
                                        // OrderFoodStr2 and OrderFoodStr3 in parentheses, joined
                                        // by 抵. The name uses row 7's style here and the quantity
                                        // uses row 6's, the reverse of the other sections.
                                        if (dr["OrderFoodInt1"].ToString() == "1")
                                        {
                                            foodName = dr["FoodName"].ToString() + "(" + dr["OrderFoodStr2"].ToString() + "抵" + dr["OrderFoodStr3"].ToString() + ")";
                                            ph.Write(foodName, Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                                        }
                                        else
                                        {
                                            foodName = dr["FoodName"].ToString();
                                            ph.Write(foodName, Convert.ToInt32(dt.Rows[7]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[7]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[7]["FONT_STYLE"].ToString()));
                                        }
                                        // The quantity and unit are right-aligned to row 6's
                                        // RightSpace, or 5 narrower when the name is longer than
                                        // 16 characters. For example, with RightSpace 12 a
                                        // 20-character name pads the quantity to 7.
                                        ph.Write((dr["Quantity"].ToString() + dr["FoodUnitName"].ToString()).PadLeft(foodName.Length > 16 ? Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString())-5 : Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString())), Convert.ToInt32(dt.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["FONT_STYLE"].ToString()));
                                        ph.FeedLine();
                                        count1 = 0;
                                        // Every piece of Describe is tested again with the same
                                        // rule. Only valid codes are printed, each in row 6's
                                        // width less 2, so that three fit on a line.
                                        foreach (string str in moreCodeArr)
                                        {
                                            if (str != ""  && str.Length > 7 && BaseClass.ValidateHelper.RegexValidate(BaseClass.ValidateHelper.IsValidNumLetter, str))
                                            {
                                                count1++;
                                                ph.Write(str, Convert.ToInt32(dt.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString()) - 2, Convert.ToInt32(dt.Rows[6]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["FONT_STYLE"].ToString()));
                                                // A line feed follows every third code printed for
                                                // this row.
                                                if (count1 % 3 == 0)
                                                {
                                                    ph.FeedLine();
                                                }
                                            }
                                        }
                                        // This closes a partial last line. For example, 4 codes
                                        // give lines of 3 and 1, while exactly 3 codes need no
                                        // extra feed because the loop already fed. A row only gets
                                        // here with at least one code, so count1 is at least 1.
                                        if (count1 % 3 != 0)
                                        {
                                            ph.FeedLine();
                                        }
                                        // A separator follows each printed item and its codes.
                                        ph.Write(printmethodV, Convert.ToInt32(dt.Rows[4]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[4]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[4]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[4]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[4]["FONT_STYLE"].ToString()));
                                        ph.FeedLine();
                                    }
                                }
                            }
                        }
                    }
                    // When no row had a valid code, including the case where table 5 is empty, a
                    // notice prints instead. The receipt is then cut.
                    if (count == 0)
                    {
                        ph.Write("无团购验证码数据", Convert.ToInt32(dt.Rows[6]["LeftSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["RightSpace"].ToString()), Convert.ToInt32(dt.Rows[6]["xHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["yHeight"].ToString()), Convert.ToInt32(dt.Rows[6]["FONT_STYLE"].ToString()));
                    }
                    //切刀
                    CutPaper(ph);
                }
            }
        }
    }
}
