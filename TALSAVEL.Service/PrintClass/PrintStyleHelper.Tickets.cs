/*
 * Prints a restaurant order's paper slips: cancelled dishes, deleted orders, table transfers,
 * discount bills, test pages, checkout bills and queue tickets. Most methods follow the same order
 * of calls. First PrintStyle(ph) returns the separator string footStr. Then PrintTop writes the
 * header, getPrintStyle loads a column style into the shared static printStyleInfo, printWrite
 * calls fill that style's columns, and PrintFoot closes the slip. The shared fields
 * printStyleInfo, listStyle, buyFootStyle and pWidth belong to the partial class, so each method
 * reloads printStyleInfo before it uses the column indexes. PrintTakeNo skips these helpers and
 * writes to the PrintHelper directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;
using System.Data;
using TALSAVEL.Service.BaseClass;

namespace TALSAVEL.Service.PrintClass
{
    public static partial class PrintStyleHelper
    {
        /// <summary>
        /// 打印菜品退货
        /// </summary>
        public static void printCancelFoodList(string titleName,PrintHelper ph, Orders currentOrder,IList<OrderFood> orderFoodList,string remark)
        {
            // An empty list returns before any database lookup, so no slip is produced.
            if (orderFoodList.Count <= 0) return;
            // PrintStyle must run before PrintTop, because its result is the separator that is
            // passed to PrintTop and PrintFoot.
            string footStr = PrintStyle(ph);
            Printer pModel = new Printer();
            pModel.Printer_id = ph.PrintID;
            // The printer record is reloaded by id so its IsBarPrinter flag can choose the layout
            // below.
            pModel = new PrinterBLL().GetSingleItem(pModel);

            Tables tableModel = new Tables();
            tableModel.Tables_id = currentOrder.TableID;
            tableModel = new TablesBLL().GetSingleItem(tableModel);

            // A value of 0 prints one slip per food kind that has cancelled dishes, and a value of
            // 1 prints a single slip listing every dish. Any other value prints nothing.
            if (pModel.IsBarPrinter == 0)
            {
                IList<FoodKind> categoryList = new FoodKindBLL().GetAllItems();
                // The list is turned into a DataTable so that DataTable.Select can filter its rows
                // by the KindNo column.
                DataTable dt = ToDataTable<OrderFood>(orderFoodList);
                foreach (FoodKind category in categoryList)
                {
                    // Single quotes are doubled so an apostrophe in a KindNo cannot end the filter
                    // literal early. A null KindNo is filtered as an empty string.
                    DataRow[] drArr = dt.Select("KindNo='" + (category.KindNo ?? string.Empty).Replace("'", "''") + "'");
                    if (drArr.Length > 0)
                    {
                        // The kind name takes the header slot that the bar-printer branch fills
                        // with the station name.
                        PrintTop(category.KindName, titleName, tableModel.TableName, currentOrder.Orders_id, currentOrder.PeopleNum, remark, DateTime.Now, footStr, 0, false);
                        // The column indexes used below (5 and 6) refer to this freshly loaded
                        // listStyle table.
                        printStyleInfo = getPrintStyle(listStyle);

                        String OutTmp = String.Empty;
                        for (int i = 0; i < drArr.Length; i++)
                        {
                            DataRow dr = drArr[i];
                            // The five-character prefix "(退菜)-" counts toward the 11-character
                            // cap, so only six characters of the dish name survive. For example, a
                            // ten-character name keeps its first six.
                            OutTmp = "(退菜)-" + dr["FoodName"].ToString();
                            if (OutTmp.Length > 11)
                            {
                                OutTmp = OutTmp.Substring(0, 11);
                            }


                            //打印类型
                            printWrite(5, OutTmp, false);
                            // The cancelled quantity is printed with a leading minus and its unit,
                            // so CancelCurrentNum 2 with unit "份" prints "-2份".
                            printWrite(6, "-" + dr["CancelCurrentNum"].ToString() + dr["FoodUnitName"].ToString(), true);
                        }

                        // The reason is read from the first matching row of this kind only, and
                        // the line is printed only when it is non-empty.
                        if (!String.IsNullOrEmpty(drArr[0]["CauseName"].ToString()))
                        {
                            printWrite(5, "(原因)-" + drArr[0]["CauseName"].ToString(), true);
                        }
                        PrintFoot(footStr, string.Empty, false);
                    }
                }
            }
            else if (pModel.IsBarPrinter == 1)
            {
                PrintTop(BaseManager.StationName, titleName, tableModel.TableName, currentOrder.Orders_id, currentOrder.PeopleNum, remark, DateTime.Now, footStr, 0, false);
                printStyleInfo = getPrintStyle(listStyle);

                // Rows 7 and 8 of the style hold the column headings printed above the dish rows.
                printWrite(7, printStyleInfo.Rows[7]["REMARK"].ToString(), false);
                printWrite(8, printStyleInfo.Rows[8]["REMARK"].ToString(), true);

                String OutTmp = String.Empty;
                for (int i = 0; i < orderFoodList.Count; i++)
                {
                    OutTmp = "(退菜)-" + orderFoodList[i].FoodName;
                    if (OutTmp.Length > 11)
                    {
                        OutTmp = OutTmp.Substring(0, 11);
                    }
                    printWrite(7, OutTmp, false);
                    // This is the same negated quantity and unit format as the per-kind branch,
                    // read here from the model instead of the DataRow.
                    printWrite(8, "-" + orderFoodList[i].CancelCurrentNum + orderFoodList[i].FoodUnitName, true);
                }

                // CauseName is read from the first dish only; a null CauseName is treated as empty
                // and no reason line is printed.
                if (!String.IsNullOrEmpty(Convert.ToString(orderFoodList[0].CauseName)))
                {
                    printWrite(7, "(原因)-" + orderFoodList[0].CauseName.ToString(), true);
                }
                PrintFoot(footStr, string.Empty, true);
            }
        }

        /// <summary>
        /// 打印删单
        /// </summary>
        /// <param name="ph"></param>
        /// <param name="currentOrder"></param>
        public static void printCancelOrderList(string titleName, PrintHelper ph, Orders currentOrder)
        {
            string footStr = PrintStyle(ph);

            Tables tableModel = new Tables();
            tableModel.Tables_id = currentOrder.TableID;
            tableModel = new TablesBLL().GetSingleItem(tableModel);

            // The user name fills the header slot where other slips pass a remark.
            PrintTop(BaseManager.StationName, titleName, tableModel.TableName, currentOrder.Orders_id, currentOrder.PeopleNum, BaseManager.UserName, DateTime.Now, footStr, 0, false);

            printStyleInfo = getPrintStyle(listStyle);


            // Every occurrence of the station ID is removed from the order id, not just a leading
            // one. For example, "S01000123" with StationID "S01" prints as "000123".
            printWrite(1, "账单:" + currentOrder.Orders_id.Replace(BaseManager.StationID, string.Empty), true);
            printWrite(1, "原因:" + currentOrder.CancelDescribe, true);

            PrintFoot(footStr, string.Empty, true);
        }

        public static void printTurnTableList(string titleName, PrintHelper ph, Orders currentOrder,string remark)
        {
            string footStr = PrintStyle(ph);

            // The remark is expected as "old,new". Element 1 becomes the header's table name, and
            // a remark without a comma throws IndexOutOfRangeException.
            string[] detailListStr = remark.Split(',');


            PrintTop(BaseManager.StationName, titleName, detailListStr[1], currentOrder.Orders_id, currentOrder.PeopleNum, BaseManager.UserName, DateTime.Now, footStr, 0, false);

            printStyleInfo = getPrintStyle(buyFootStyle);

            // Row 5 of buyFootStyle is a template whose "old" and "new" placeholders are replaced
            // in that order. For example, a template "old->new" with remark "A1,B2" prints
            // "A1->B2".
            string OutTmp = printStyleInfo.Rows[5]["REMARK"].ToString();

            OutTmp = OutTmp.Replace("old", detailListStr[0]);
            OutTmp = OutTmp.Replace("new", detailListStr[1]);

            printWrite(5, OutTmp, true);

            PrintFoot(footStr, string.Empty, true);
        }

        /// <summary>
        /// 打印优惠单
        /// </summary>
        /// <param name="ph"></param>
        /// <param name="currentOrder"></param>
        public static void PrintDisCount(string titleName, PrintHelper ph, Orders currentOrder, IList<OrderFood> orderFoodList, string remark)
        {
            if (orderFoodList.Count <= 0) return;

            string footStr = PrintStyle(ph);
            Tables tableModel = new Tables();
            tableModel.Tables_id = currentOrder.TableID;
            tableModel = new TablesBLL().GetSingleItem(tableModel);

            PrinterStyle pStyle = new PrinterStyle();
            pStyle.Printer_id = ph.PrintID;
            // This loads the style row for this printer; its B-prefixed flags drive this bill and
            // BTimes sets the copy count.
            pStyle = new PrinterStyleBLL().GetSingleItem(1, pStyle);
            // The whole bill, header through footer, is repeated BTimes times, so a BTimes of 0
            // prints nothing.
            for (int iCount = 0; iCount < pStyle.BTimes; iCount++)
            {

                // The first dish's OrderEmpName fills the header's remark slot.
                PrintTop(BaseManager.StationName, titleName, tableModel.TableName, currentOrder.Orders_id, currentOrder.PeopleNum, orderFoodList[0].OrderEmpName, DateTime.Now, footStr, 0, false);

                printStyleInfo = getPrintStyle(listStyle);

                #region 打印头
                printWrite(1, printStyleInfo.Rows[1]["REMARK"].ToString(), false);
                printWrite(2, printStyleInfo.Rows[2]["REMARK"].ToString(), false);

                // The unit-price heading, like the unit-price values below, appears only when
                // BFoodPrice is 1 and the paper width is eight.
                if (pStyle.BFoodPrice.Equals(1) && pWidth == EnumHelper.PapeWidth.eight)
                {
                    printWrite(3, printStyleInfo.Rows[3]["REMARK"].ToString().PadLeft(4), false);
                }

                if (pStyle.BFoodTotalPrice.Equals(1))
                {
                    printWrite(4, printStyleInfo.Rows[4]["REMARK"].ToString().PadLeft(6), false);
                }


                printer.FeedLine();
                #endregion

                float foodTempAmount = 0;//菜肴合计
                String OutTmp = String.Empty;
                for (int i = 0; i < orderFoodList.Count; i++)
                {
                    // Dishes with OrderType 0 or a zero Quantity are neither printed nor added to
                    // foodTempAmount.
                    if (orderFoodList[i].OrderType.Equals(0) || orderFoodList[i].Quantity.Equals(0)) continue;
                    // A "%" prefix marks dishes whose CanDisCount is 1. The prefix counts toward
                    // the nine-character cap.
                    OutTmp = orderFoodList[i].CanDisCount == 1 ? "%" + orderFoodList[i].FoodName : orderFoodList[i].FoodName;
                    if (OutTmp.Length > 9)
                    {
                        OutTmp = OutTmp.Substring(0, 9);
                    }


                    //打印类型
                    printWrite(1, OutTmp, false);
                    printWrite(2, orderFoodList[i].Quantity + orderFoodList[i].FoodUnitName, false);
                    if (pStyle.BFoodPrice.Equals(1) && pWidth == EnumHelper.PapeWidth.eight)
                    {
                        printWrite(3, Convert.ToSingle(orderFoodList[i].Price).ToString("0.00").PadLeft(6), false);
                    }
                    if (pStyle.BFoodTotalPrice.Equals(1))
                    {
                        printWrite(4, Convert.ToSingle(orderFoodList[i].Amount).ToString("0.00").PadLeft(8), false);
                    }
                    ph.FeedLine();

                    // foodTempAmount sums only the printed dish lines. The cancelled-dish section
                    // below never adds to it.
                    foodTempAmount += Convert.ToSingle(orderFoodList[i].Amount);
                }
                #region 打退菜
                if (pStyle.BCancelFood.Equals(1))
                {
                    // Cancelled dishes are those with a negative CancelAllNum. They are listed
                    // after a separator only when BCancelFood is 1.
                    IList<OrderFood> cList = orderFoodList.Where(p => Convert.ToSingle(p.CancelAllNum) < 0).ToList();
                    if (cList.Count > 0)
                    {
                        printWrite(0, footStr, true);
                        float tempAmount = 0;
                        for (int i = 0; i < cList.Count; i++)
                        {
                            OutTmp = cList[i].FoodName;
                            if (OutTmp.Length > 9)
                            {
                                OutTmp = OutTmp.Substring(0, 9);
                            }
                            printWrite(1, OutTmp, false);
                            printWrite(2, cList[i].CancelAllNum + cList[i].FoodUnitName, false);
                            if (pStyle.BFoodPrice.Equals(1) && pWidth == EnumHelper.PapeWidth.eight)
                            {
                                printWrite(3, Convert.ToSingle(cList[i].Price).ToString("0.00").PadLeft(6), false);
                            }
                            // The line amount is quantity times price, so CancelAllNum -1 at Price
                            // 28 prints -28.00.
                            tempAmount = Convert.ToSingle(cList[i].CancelAllNum) * Convert.ToSingle(cList[i].Price);
                            if (pStyle.BFoodTotalPrice.Equals(1))
                            {
                                printWrite(4, tempAmount.ToString("0.00").PadLeft(8), false);
                            }
                            ph.FeedLine();
                        }
                    }
                }
                #endregion
                printWrite(0, footStr, true);

                // The footer switches to buyFootStyle, whose RightSpace column sets each amount's
                // pad width.
                printStyleInfo = getPrintStyle(buyFootStyle);

                #region 打印尾部

                printWrite(1, "1.餐费", false);
                printWrite(2, foodTempAmount.ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[2]["RightSpace"])), true);

                // The remark holds at least three ';' parts. Part 0 holds ','-separated discount
                // labels, part 1 holds "rate:discount:rounding", and part 2 holds ','-separated
                // "method:amount" payments.
                string[] bm = remark.Split(';');
                // Entry 0 is optional and may be blank, while entry 1 must exist. Each entry has
                // the form "label:amount".
                string[] disCountSingle = bm[0].Split(',');

                //菜肴列表打折金额
                IOrderedEnumerable<OrderFood> tempFoods = orderFoodList.OrderBy(i => i.KindNo);
                // Dishes are grouped by KindName after ordering by KindNo, and each group's Amount
                // is summed. Unlike foodTempAmount, these sums include dishes skipped above. For
                // example, two dishes of one kind costing 30 and 20 print as "kind:  50.00".
                var linqFoods = from x in tempFoods
                                group new { x.KindName, x.Amount } by x.KindName into group1
                                select new
                                {
                                    kindName = group1.Key,
                                    sum = group1.Sum(x => Convert.ToSingle(x.Amount))
                                };
                var linqA = linqFoods.ToList();
                
                // The first discount line is printed only when it is non-blank, but the second is
                // always printed.
                if (!String.IsNullOrEmpty(disCountSingle[0].Trim()))
                    printWrite(3, disCountSingle[0], true);
                printWrite(3, disCountSingle[1], true);

                foreach (var i in linqA.ToList())
                {
                    printWrite(3, i.kindName + ":  " + i.sum.ToString("0.00"),true);
                }

                //线上已支付金额
                double tempTotal = 0;
                double payTotal = 0;

                // Blank entries are skipped, such as the one left by a trailing comma.
                string[] paymentSingle = bm[2].Split(',');
                foreach (string str in paymentSingle)
                {
                    if (!str.Equals(String.Empty))
                    {
                        string[] temp = str.Split(':');
                        // Every payment adds to payTotal, but only methods outside these four
                        // names add to tempTotal. For example, "人民币:100,X:30" gives payTotal 130
                        // and tempTotal 30.
                        if((!temp[0].Equals("人民币"))&&(!temp[0].Equals("银联卡"))&&(!temp[0].Equals("签单"))&&(!temp[0].Equals("支付宝")))
                        {
                            tempTotal += Convert.ToSingle(temp[1].Trim());
                        }
                        payTotal += Convert.ToSingle(temp[1].Trim());
                    } 
                }

                printWrite(1, "2.优惠", true);
                printWrite(3, "打折类餐费-不打折结算", false);
                // The amount comes from discount entry 0 when it is present, otherwise from entry
                // 1, less tempTotal. For example, an entry ending ":200" with tempTotal 30 prints
                // 170.00.
                if (String.IsNullOrEmpty(disCountSingle[0].Trim()))
                {
                    printWrite(4, (Convert.ToSingle(disCountSingle[1].Split(':')[1].Trim())-tempTotal).ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[4]["RightSpace"])), true); 
                }
                else
                {
                    printWrite(4, (Convert.ToSingle(disCountSingle[0].Split(':')[1].Trim()) - tempTotal).ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[4]["RightSpace"])), true);
                }
                

                // Field 0 is shown as the percentage, field 1 as the discount amount and field 2
                // as the rounding amount. Fewer than three fields throws.
                string[] ZhaoLing = bm[1].Split(':');

                printWrite(3, "折扣(" + ZhaoLing[0] + "%)", false);
                printWrite(4, ZhaoLing[1].PadLeft(Convert.ToInt32(printStyleInfo.Rows[4]["RightSpace"])), true);

                printWrite(3, "去零", false);
                printWrite(4, ZhaoLing[2].PadLeft(Convert.ToInt32(printStyleInfo.Rows[4]["RightSpace"])), true);

                printWrite(0,footStr,true);
                printWrite(1, "总计", false);
                // The total adds the discount and rounding fields as given, so 150 plus -15 plus
                // -0.5 prints 134.50.
                printWrite(2, Convert.ToSingle(foodTempAmount +Double.Parse(ZhaoLing[1])+ Double.Parse(ZhaoLing[2])).ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[2]["RightSpace"])), true);
                printWrite(0,footStr,true);
                printWrite(1, "预收明细", true);

                foreach (string str in paymentSingle)
                {
                    if (!str.Equals(String.Empty))
                    {
                        string[] temp = str.Split(':');
                        // Payments outside the four names get the "(不打折)" suffix, matching the
                        // ones counted into tempTotal above.
                        if ((temp[0].Equals("人民币")) || (temp[0].Equals("银联卡")) || (temp[0].Equals("签单")) || (temp[0].Equals("支付宝")))
                        {
                            printWrite(3, temp[0], false);
                        }
                        else
                        {
                            printWrite(3, temp[0]+"(不打折)", false);
                        }
                        
                        printWrite(4, Convert.ToSingle(temp[1]).ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[4]["RightSpace"])), true);
                    }
                }
                printWrite(0, footStr, true);
                // A payment above the total is labelled "找零". An equal or lower payment is
                // labelled "应收余款".
                if ((payTotal - Convert.ToSingle((foodTempAmount + Double.Parse(ZhaoLing[1]) + Double.Parse(ZhaoLing[2])))) > 0)
                {
                    printWrite(1, "找零", false);
                }
                else
                {
                    printWrite(1, "应收余款", false);
                }
                // Minus signs are stripped so both labels show a magnitude. For example, paying
                // 100 against a total of 134.50 prints "应收余款" 34.50.
                printWrite(4, ((payTotal - Convert.ToSingle((foodTempAmount + Double.Parse(ZhaoLing[1]) + Double.Parse(ZhaoLing[2])))).ToString("0.00").Replace("-", "")).PadLeft(Convert.ToInt32(printStyleInfo.Rows[4]["RightSpace"])), true);
                #endregion

                // The ABrief flag from the style row is passed on to PrintFoot.
                PrintFoot(footStr, string.Empty, pStyle.ABrief.Equals(1));
            }
        }

        public static void printTest(string titleName, PrintHelper ph)
        {
            string footStr = PrintStyle(ph);

            // The header uses fixed sample values: table "测试", an order number of today's yyMMdd
            // followed by "0000", and 8 people.
            PrintTop(BaseManager.StationName, titleName, "测试", DateTime.Now.ToString("yyMMdd") + "0000", 8, "测试01", DateTime.Now, footStr, 0, false);

            printStyleInfo = getPrintStyle(listStyle);

            printWrite(5, printStyleInfo.Rows[5]["REMARK"].ToString(), false);
            printWrite(6, printStyleInfo.Rows[6]["REMARK"].ToString(), true);

            String OutTmp = String.Empty;
            // Each food returned by this query prints as one row with the fixed quantity "1份".
            IList<Food> foodList = new FoodBLL().GetAllItems(7, null);
            for (int i = 0; i < foodList.Count; i++)
            {
                OutTmp = foodList[i].FoodName;
                if (OutTmp.Length > 9)
                    OutTmp = OutTmp.Substring(0, 9);
                printWrite(5, OutTmp, false);
                printWrite(6, "1份", true);
            }

            PrintFoot(footStr, string.Empty, true);
        }

        /// <summary>
        /// 打印结账单
        /// </summary>
        /// <param name="ph"></param>
        /// <param name="currentOrder"></param>
        /// <param name="orderFoodList"></param>
        /// <param name="remark"></param>
        public static void printOrderQRCode(string titleName, PrintHelper ph, Orders currentOrder, IList<OrderFood> orderFoodList, string remark)
        {
            // An empty list returns before any lookup, so no bill is printed.
            if (orderFoodList.Count <= 0) return;

            string footStr = PrintStyle(ph);

            Tables tableModel = new Tables();
            tableModel.Tables_id = currentOrder.TableID;
            tableModel = new TablesBLL().GetSingleItem(tableModel);

            PrinterStyle pStyle = new PrinterStyle();
            pStyle.Printer_id = ph.PrintID;
            // This reads the same style row as PrintDisCount, but only its A-prefixed flags are
            // used here.
            pStyle = new PrinterStyleBLL().GetSingleItem(1, pStyle);

            //打印顶
            PrintTopBackYCYD("CZR账单号:" + currentOrder.Orders_id.Replace(BaseManager.StationID, ""), titleName, tableModel.TableName, currentOrder.Orders_id, currentOrder.PeopleNum, remark, DateTime.Now, footStr, -1, true);

            printStyleInfo = getPrintStyle(listStyle);

            float foodTempAmount = 0;
            string OutTmp = string.Empty;
            for (int i = 0; i < orderFoodList.Count; i++)
            {
                // OrderType 0 and zero-quantity dishes are skipped and excluded from the total, as
                // on the discount bill.
                if (orderFoodList[i].OrderType.Equals(0) || orderFoodList[i].Quantity.Equals(0)) continue;
                OutTmp =orderFoodList[i].FoodName;
                if (OutTmp.Length > 9)
                {
                    OutTmp = OutTmp.Substring(0, 9);
                }


                //打印类型
                printWrite(1, OutTmp, false);
                printWrite(2, orderFoodList[i].Quantity + orderFoodList[i].FoodUnitName, false);
                if (pStyle.AFoodPrice.Equals(1) && pWidth == EnumHelper.PapeWidth.eight)
                {
                    printWrite(3, Convert.ToSingle(orderFoodList[i].Price).ToString("0.00").PadLeft(6), false);
                }
                if (pStyle.AFoodTotalPrice.Equals(1))
                {
                    printWrite(4, Convert.ToSingle(orderFoodList[i].Amount).ToString("0.00").PadLeft(8), false);
                }
                ph.FeedLine();
                foodTempAmount += Convert.ToSingle(orderFoodList[i].Amount);
            }
            #region 打退菜
            // The cancelled-dish section is printed only when ACancelFood is 1, and its amounts
            // stay out of foodTempAmount.
            if (pStyle.ACancelFood.Equals(1))
            {
                IList<OrderFood> cList = orderFoodList.Where(p => Convert.ToSingle(p.CancelAllNum) < 0).ToList();
                if (cList.Count > 0)
                {
                    printWrite(0, footStr, true);
                    float tempAmount = 0;
                    for (int i = 0; i < cList.Count; i++)
                    {
                        OutTmp = cList[i].FoodName;
                        if (OutTmp.Length > 9)
                        {
                            OutTmp = OutTmp.Substring(0, 9);
                        }
                        printWrite(1, OutTmp, false);
                        printWrite(2, cList[i].CancelAllNum + cList[i].FoodUnitName, false);
                        if (pStyle.AFoodPrice.Equals(1) && pWidth == EnumHelper.PapeWidth.eight)
                        {
                            printWrite(3, Convert.ToSingle(cList[i].Price).ToString("0.00").PadLeft(6), false);
                        }
                        tempAmount = Convert.ToSingle(cList[i].CancelAllNum) * Convert.ToSingle(cList[i].Price);
                        if (pStyle.AFoodTotalPrice.Equals(1))
                        {
                            printWrite(4, tempAmount.ToString("0.00").PadLeft(8), false);
                        }
                        ph.FeedLine();
                    }
                }
            }
            #endregion
            printWrite(0,footStr,true);

            printStyleInfo = getPrintStyle(buyFootStyle);
            // 统计合计
            printWrite(1, "合计", false);
            // The total covers only the printed dish lines, with RightSpace from buyFootStyle row
            // 2 as the pad width.
            printWrite(2, foodTempAmount.ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[2]["RightSpace"])), true);

            PrintFoot(footStr,string.Empty, false);

            // PrinterModel 1, 2, 3 and 5 stop after the footer, as does model 7 with type "NET".
            // Model 7 with "LPT" and every other model append five "." lines. Model 7 with any
            // other type appends nothing.
            if (ph.PrinterModel == 2 || ph.PrinterModel == 3 || ph.PrinterModel == 5|| ph.PrinterModel == 1)
            {
                return;
            }
            else if (ph.PrinterModel == 7)
            {
                if (ph.PrinterType == "NET")
                {
                    return;
                }
                else if (ph.PrinterType == "LPT")
                {
                    printWrite(0, ".", true);
                    printWrite(0, ".", true);
                    printWrite(0, ".", true);
                    printWrite(0, ".", true);
                    printWrite(0, ".", true);
                }
            }
            else
            {
                printWrite(0, ".", true);
                printWrite(0, ".", true);
                printWrite(0, ".", true);
                printWrite(0, ".", true);
                printWrite(0, ".", true);
            }
        }

        /// <summary>
        /// 打印取号单
        /// </summary>
        /// <param name="ph"></param>
        /// <param name="remark"></param>
        public static void PrintTakeNo(PrintHelper ph, String remark)
        {
            try
            {
                // The remark must hold five comma-separated fields: phone, people, ticket number,
                // tables waiting and title. With fewer fields the exception is thrown here, before
                // anything prints.
                string[] remarkStr = remark.Split(',');
                string PhoneNo = remarkStr[0];
                string PeopleNum = remarkStr[1];
                string takeNoStr = remarkStr[2];
                string WaitNo = remarkStr[3];
                string titleStyleStr = remarkStr[4];

                String footStr = PrintStyle(ph);
                ph.Write(string.Empty, 0, 0, 1, 1, 1);
                ph.FeedLine();
                ph.Write(BaseManager.CompanyName.PadLeft(10), 0, 0, 2, 2, 2);
                ph.FeedLine();
                ph.Write((BaseManager.StationName + "等位单").PadLeft(10), 0, 0, 2, 2, 2);
                ph.FeedLine();
                ph.FeedLine();
                // An empty phone number prints as "无".
                ph.Write("手机号码:  " + (String.IsNullOrEmpty(PhoneNo) ? "无" : PhoneNo), 0, 0, 1, 1, 2);
                ph.FeedLine();
                ph.Write("就餐人数:  " + PeopleNum, 0, 0, 1, 1, 2);
                ph.FeedLine();
                ph.Write("当前日期:  " + DateTime.Now.ToString("yyyy-MM-dd"), 0, 0, 1, 1, 2);
                ph.FeedLine();
                ph.Write(footStr, 0, 0, 1, 1, 1);
                ph.FeedLine();
                // The title text and the ticket number with "号" are joined by a full-width colon.
                ph.Write(titleStyleStr+"："+takeNoStr + "号", 0, 0, 2, 2, 2);
                ph.FeedLine();
                ph.FeedLine();
                ph.Write("您之前还有 " + WaitNo + " 桌客人在等候", 0, 0, 1, 1, 2);
                ph.FeedLine();
                ph.Write(footStr, 0, 0, 1, 1, 1);
                ph.FeedLine();
                ph.Write("*打印时间:  " + DateTime.Now.ToString("HH:mm:ss"), 0, 0, 1, 1, 2);
                ph.FeedLine();
                ph.Write("*" + BaseManager.Notice1, 0, 0, 1, 1, 2);
                ph.FeedLine();
                ph.Write("*联系电话：" + BaseManager.TelePhone, 0, 0, 1, 1, 2);
                ph.FeedLine();
                // The paper is cut only after every line has been written.
                ph.CutPaper();
            }
            catch (Exception e)
            {
                // Any exception is written to the console and swallowed. A failure partway through
                // leaves the slip partly printed and uncut.
                Console.Write(e.Message);
            }
        }
    }
}
