/*
 * Builds and prints restaurant tickets for an order through a shared set of static print helpers.
 * printOrderDishesList prints order-dish tickets. Depending on the printer record and its style
 * row, it prints one whole list, one ticket per food kind, one ticket per dish, or a priced detail
 * list. printConsumuList prints the priced bill, with optional price, amount and cancelled-dish
 * columns, and raises the order's PrintNum for the title 消费单. Both methods repeat their output
 * FullPrn_Times times and follow the same call order: PrintTop, then printStyleInfo is set from
 * getPrintStyle, then column writes through printWrite, then PrintFoot. The printWrite column
 * writes rely on the shared static printStyleInfo, listStyle, buyFootStyle and pWidth fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Service.BaseClass;


namespace TALSAVEL.Service.PrintClass
{
        /// <summary>
        /// 小票内容类
        /// </summary>
    public static partial class PrintStyleHelper
    {
        /// <summary>
        /// 打印点菜厨房
        /// </summary>
        /// <param name="titleName"></param>
        /// <param name="ph"></param>
        /// <param name="currentOrder"></param>
        /// <param name="orderFoodList"></param>
        /// <param name="remark"></param>
        public static void printOrderDishesList(string titleName, PrintHelper ph, Orders currentOrder, IList<OrderFood> orderFoodList, String remark)
        {
           //订单内容不为空
            if (orderFoodList.Count > 0)
            {
                //创建打印样式
                String printFootStr = PrintStyle(ph);
                //获取打印机样式
                Tables currentTables = new Tables();
                // The table is looked up by the order's TableID so that its TableName can go into
                // every ticket header printed below.
                currentTables.Tables_id = currentOrder.TableID;//获取桌号
                currentTables = new TablesBLL().GetSingleItem(currentTables);

                // The printer record is loaded for IsBarPrinter, which picks the main branch, and
                // for PrinterName, which appears in the summary header.
                Printer currentPrinter = new Printer();
                currentPrinter.Printer_id = ph.PrintID;
                currentPrinter = new PrinterBLL().GetSingleItem(currentPrinter);
                PrinterStyle currentPrinterStyle = new PrinterStyle();
                currentPrinterStyle.Printer_id = ph.PrintID;
                // The style row for this printer supplies FullPrn_Times, MidPart, MidPart_Times
                // and ABrief, which together choose the layout and the number of copies.
                currentPrinterStyle = new PrinterStyleBLL().GetSingleItem(1, currentPrinterStyle);

                // Each pass reprints the complete set of tickets for the chosen layout, so
                // FullPrn_Times 2 gives two identical sets; zero or a negative value prints
                // nothing.
                for (int pt = 0; pt <currentPrinterStyle.FullPrn_Times; pt++)
                {
                    // IsBarPrinter 0 uses MidPart to choose among the summary, whole-order,
                    // per-kind and per-dish layouts. Any other value branches on whether remark
                    // contains 后厨单.
                    if (currentPrinter.IsBarPrinter == 0)
                    {
                        #region 非厨房
                        //菜种汇总
                        if (currentPrinterStyle.MidPart == 2)
                        {
                            // MidPart 2 prints one ticket that lists every dish in list order,
                            // without grouping by kind, and its header includes the printer name
                            // and remark.
                            int addNum = 0;//追加次数
                            // Only the first item is read, so if the first dish has AddNum 0 and
                            // later ones have 2, the ticket shows no 追加 mark.
                            addNum = orderFoodList[0].AddNum;//取出来第一个菜品的追加次数
                            //打印头部
                            PrintTop("TALSAVEL" + currentPrinter.PrinterName + "-" + remark, titleName, currentTables.TableName, currentOrder.Orders_id, (int)currentOrder.PeopleNum, orderFoodList[0].OrderEmpName, DateTime.Now, printFootStr, addNum, false);
                            //获取打印配置
                            printStyleInfo = getPrintStyle(listStyle);


                            // The column writes below rely on printStyleInfo having just been set
                            // from listStyle after the header was printed.
                            string foodNames = string.Empty;
                            for (int i = 0; i < orderFoodList.Count; i++)
                            {
                                OrderFood foods = orderFoodList[i];
                                // The length limit counts the number prefix. For example, "12."
                                // plus an 18-character name is 21 characters, so the name loses
                                // its last character.
                                foodNames = (i + 1) + "." + foods.FoodName;
                                if (foodNames.Length > 20)
                                {
                                    //本行打印 ，订单字符串拼接
                                    foodNames = foodNames.Substring(0, 20);
                                }
                                // The name goes to column 5 without ending the line, and the
                                // quantity with its unit goes to column 6 and ends it, so both
                                // share one line. Quantity is joined directly to the unit text, so
                                // 2 and "份" become "2份".
                                printWrite(5, foodNames, false);
                                printWrite(6, foods.Quantity + foods.FoodUnitName, true);
                                //备注
                                if (!string.IsNullOrEmpty(foods.Describe))
                                {
                                    // A non-empty description is printed in full on its own line,
                                    // indented two spaces and wrapped in parentheses; it is not
                                    // truncated.
                                    printWrite(5, "  (" + foods.Describe + ")", true);
                                }
                            }

                            // The footer carries 【追加N】 only when the add count is above zero, so
                            // zero or a negative value leaves the footer remark empty.
                            string remarkContent = addNum > 0 ? "【追加" + addNum + "】" : "";
                            PrintFoot(printFootStr, remarkContent, false);
                        }
                        else
                        {
                            //整单打印
                            if (currentPrinterStyle.MidPart == 1 && currentPrinterStyle.MidPart_Times == 1)
                            {
                                // This whole-order ticket, titled 点菜整单, is printed only when
                                // MidPart is 1 and MidPart_Times is 1. Control then falls through
                                // to the kind loop below, which with MidPart 1 also prints one
                                // ticket per dish, so both kinds of output appear.
                                int addNum = 0;//追加次数
                                // As in the summary layout, the 追加 mark for the whole ticket
                                // depends on the first item alone.
                                addNum = orderFoodList[0].AddNum;//取出来第一个菜品的追加次数
                                //打印头部
                                PrintTop("TALSAVEL" + remark, "点菜整单", currentTables.TableName, currentOrder.Orders_id, (int)currentOrder.PeopleNum, orderFoodList[0].OrderEmpName, DateTime.Now, printFootStr, addNum, false);
                                //获取打印配置
                                printStyleInfo = getPrintStyle(listStyle);

                                // The listing matches the summary layout, with numbered names cut
                                // to 20 characters and descriptions on their own lines.
                                string foodNames = string.Empty;
                                for (int i = 0; i < orderFoodList.Count; i++)
                                {
                                    OrderFood foods = orderFoodList[i];
                                    // Dishes are numbered in their order in orderFoodList, across
                                    // all kinds.
                                    foodNames = (i + 1) + "." + foods.FoodName;
                                    if (foodNames.Length > 20)
                                    {
                                        //本行打印 ，订单字符串拼接
                                        foodNames = foodNames.Substring(0, 20);
                                    }
                                    // The name and quantity columns share one line, the same way
                                    // as in the summary layout.
                                    printWrite(5, foodNames, false);
                                    printWrite(6, foods.Quantity + foods.FoodUnitName, true);
                                    //备注
                                    if (!string.IsNullOrEmpty(foods.Describe))
                                    {
                                        printWrite(5, "  (" + foods.Describe + ")", true);
                                    }
                                }

                                // The whole-order footer uses the same rule, marking 【追加N】 only
                                // for a positive count.
                                string remarkContent = addNum > 0 ? "【追加" + addNum + "】" : "";
                                PrintFoot(printFootStr, remarkContent, false);
                            }

                            //获取种类
                            IList<FoodKind> foodKindList = new FoodKindBLL().GetAllItems();
                            //大众点评
                            FoodKind platformKind = new FoodKind();
                            // Two extra kinds, with KindNo DZ and MT, are added to the fetched
                            // list so that items carrying those kind numbers are matched by the
                            // kind loop below. If the fetched list already holds a kind with the
                            // same KindNo, those items are matched and printed twice.
                            platformKind.FoodKind_id = "DZ";
                            platformKind.KindNo = "DZ";
                            platformKind.KindName = "大众点评";
                            platformKind.KindCode = "DZDP";
                            // Sys_Dept_id 1 makes these kinds take the same path as other kinds
                            // with that value: the header flag is true and the trailing dot lines
                            // may be printed after the footer.
                            platformKind.Sys_Dept_id = 1;
                            platformKind.CanChgQty = 0;
                            platformKind.CanChgAmt = 0;
                            platformKind.PrintIDs = "";
                            // StationID comes from the shared BaseManager, like the station name
                            // used in other headers.
                            platformKind.StationID = BaseManager.StationID;
                            platformKind.IsRevoked = 1;
                            platformKind.Sort = 101;
                            platformKind.Brief = "";
                            foodKindList.Add(platformKind);
                            //美团
                            platformKind = new FoodKind();
                            // The second added kind repeats the first's settings, except for its
                            // kind number, name and code, and its Sort value.
                            platformKind.FoodKind_id = "MT";
                            platformKind.KindNo = "MT";
                            platformKind.KindName = "美团";
                            platformKind.KindCode = "MT";
                            platformKind.Sys_Dept_id = 1;
                            platformKind.CanChgQty = 0;
                            platformKind.CanChgAmt = 0;
                            platformKind.PrintIDs = "";
                            platformKind.StationID = BaseManager.StationID;
                            platformKind.IsRevoked = 1;
                            platformKind.Sort = 102;
                            platformKind.Brief = "";
                            foodKindList.Add(platformKind);

                            // The item list is copied into a DataTable so that it can be filtered
                            // by KindNo with DataTable.Select. Later code reads the columns
                            // KindNo, AddNum, FoodName, Quantity, FoodUnitName and Describe by
                            // name.
                            DataTable dt = ToDataTable<OrderFood>(orderFoodList);
                            foreach (FoodKind foodKind in foodKindList)
                            {
                                // Tickets come out in the order of foodKindList, so the two added
                                // kinds always come after every fetched kind.
                                FoodKind kind = foodKind;
                                //取出每个种类的菜品
                                DataRow[] arrRow = dt.Select("KindNo='" + kind.KindNo + "'");
                                // A kind with no matching items is skipped, so no empty ticket is
                                // printed for it.
                                if (arrRow.Length > 0)
                                {
                                    // MidPart 0 prints one ticket per kind. The last PrintTop
                                    // argument is true only for kinds whose Sys_Dept_id is 1.
                                    if (currentPrinterStyle.MidPart == 0)
                                    {
                                        int addNum = 0;//追加次数
                                        // AddNum is read through its string form, so a DBNull
                                        // value becomes an empty string and Convert.ToInt32 throws
                                        // a FormatException.
                                        addNum = Convert.ToInt32(arrRow[0]["AddNum"].ToString());//取出来第一个菜品的追加次数

                                        //打印头部
                                        PrintTop("TALSAVEL" + kind.KindName + "-" + remark, titleName, currentTables.TableName, currentOrder.Orders_id, (int)currentOrder.PeopleNum, orderFoodList[0].OrderEmpName, DateTime.Now, printFootStr, addNum, kind.Sys_Dept_id == 1);
                                        //获取打印配置
                                        printStyleInfo = getPrintStyle(listStyle);

                                        string foodNames = string.Empty;
                                        // Numbering restarts at 1 for each kind's ticket, because
                                        // i runs over that kind's rows only.
                                        for (int i = 0; i < arrRow.Length; i++)
                                        {
                                            DataRow dr = arrRow[i];
                                            // Fields are read by column name from the DataTable,
                                            // so these names must match the OrderFood property
                                            // names that ToDataTable turns into columns.
                                            foodNames = (i + 1) + "." + dr["FoodName"].ToString();
                                            if (foodNames.Length > 20)
                                            {
                                                //本行打印 ，订单字符串拼接
                                                foodNames = foodNames.Substring(0, 20);
                                            }
                                            printWrite(5, foodNames, false);
                                            // Quantity and unit are joined as text from the row,
                                            // which gives the same "2份" form as the list-based
                                            // layouts.
                                            printWrite(6, dr["Quantity"].ToString() + dr["FoodUnitName"].ToString(), true);
                                            //备注
                                            if (!string.IsNullOrEmpty(dr["Describe"].ToString()))
                                            {
                                                // The description line uses the same two-space
                                                // indent as in the summary layout.
                                                printWrite(5, "  (" + dr["Describe"].ToString() + ")", true);
                                            }
                                        }

                                        string remarkContent = addNum > 0 ? "【追加" + addNum + "】" : "";
                                        // For kinds with Sys_Dept_id 1, the footer is followed by
                                        // extra lines that depend on the printer model.
                                        PrintFoot(printFootStr, remarkContent, false);
                                        //主单，打印点菜确认齐推
                                        if (kind.Sys_Dept_id == 1)
                                        {
                                            // PrinterModel 1, 2, 3 and 5 add nothing. Model 7 adds
                                            // lines only when PrinterType is "LPT". Any other
                                            // model adds five lines.
                                            if (ph.PrinterModel == 2 || ph.PrinterModel == 3 || ph.PrinterModel == 5 || ph.PrinterModel == 1)
                                            {
                                            }
                                            else if (ph.PrinterModel == 7)
                                            {
                                                // PrinterType is compared with Equals on the
                                                // instance, so for model 7 it must not be null. A
                                                // type other than "NET" or "LPT" adds nothing.
                                                if (ph.PrinterType.Equals("NET"))
                                                {
                                                }
                                                else if (ph.PrinterType.Equals("LPT"))
                                                {
                                                    // Each call writes a single "." and ends the line,
                                                    // giving five short lines after the footer.
                                                    printWrite(0, ".", true);
                                                    printWrite(0, ".", true);
                                                    printWrite(0, ".", true);
                                                    printWrite(0, ".", true);
                                                    printWrite(0, ".", true);
                                                }
                                            }
                                            else
                                            {
                                                // Every model not named above gets the same five "."
                                                // lines as model 7 on LPT.
                                                printWrite(0, ".", true);
                                                printWrite(0, ".", true);
                                                printWrite(0, ".", true);
                                                printWrite(0, ".", true);
                                                printWrite(0, ".", true);
                                            }
                                        }
                                    }
                                    else if (currentPrinterStyle.MidPart == 1)
                                    {
                                        #region 一菜一单打印
                                        // MidPart 1 prints one ticket per dish. PrinterModel 6
                                        // uses its own header and footer helpers, keeps 10
                                        // characters of the name and adds no number prefix.
                                        if (ph.PrinterModel == 6)
                                        {
                                            #region 优葱优单
                                            // Every dish row in the kind gets a separate header,
                                            // list and footer.
                                            for (int i = 0; i < arrRow.Length; i++)
                                            {
                                                //打印优葱优单头部
                                                PrintTopBackBQYCYD(currentOrder.Orders_id, remark, currentTables.TableName);
                                                //获取打印配置
                                                printStyleInfo = getPrintStyle(listStyle);

                                                int addNum = 0;//追加次数
                                                DataRow dr = arrRow[i];
                                                // The add count comes from the kind's first row, not
                                                // from dr, so every ticket in a kind carries the
                                                // same 追加 mark.
                                                addNum = Convert.ToInt32(arrRow[0]["AddNum"].ToString());//取出来第一个菜品的追加次数

                                                string foodNames = dr["FoodName"].ToString();
                                                // This layout keeps only the first 10 characters of
                                                // the name.
                                                if (foodNames.Length > 10)
                                                {
                                                    //本行打印 ，订单字符串拼接
                                                    foodNames = foodNames.Substring(0, 10);
                                                }

                                                printWrite(5, foodNames, false);
                                                printWrite(6, dr["Quantity"].ToString() + dr["FoodUnitName"].ToString(), true);
                                                //备注
                                                if (!string.IsNullOrEmpty(dr["Describe"].ToString()))
                                                {
                                                    // The description is written at column 0 without an
                                                    // indent. When there is no description, an empty
                                                    // line is written instead.
                                                    printWrite(0, "(" + dr["Describe"].ToString() + ")", true);
                                                }
                                                else
                                                {
                                                    printWrite(0, string.Empty, true);
                                                }

                                                // This footer marks the add count with square
                                                // brackets instead of 【】 and takes the current time
                                                // rather than the foot style string.
                                                string remarkContent = addNum > 0 ? "[追加" + addNum + "]" : "";
                                                PrintFootBackBQYCYD(DateTime.Now, remarkContent, false);
                                            }
                                            #endregion
                                        }
                                        else
                                        {
                                            #region 一菜一单
                                            // For other models, each dish gets a PrintTopBackYCYD
                                            // header with the kind name and remark, and its name
                                            // is printed without a number prefix and cut to 20
                                            // characters.
                                            for (int i = 0; i < arrRow.Length; i++)
                                            {
                                                int addNum = 0;//追加次数
                                                DataRow dr = arrRow[i];
                                                // As in the model-6 loop, the add count comes from
                                                // the kind's first row on every ticket.
                                                addNum = Convert.ToInt32(arrRow[0]["AddNum"].ToString());//取出来第一个菜品的追加次数
                                                //打印头部
                                                PrintTopBackYCYD("TALSAVEL" + kind.KindName + "-" + remark, titleName, currentTables.TableName, currentOrder.Orders_id, (int)currentOrder.PeopleNum, orderFoodList[0].OrderEmpName, DateTime.Now, printFootStr, addNum, false);
                                                //获取打印配置
                                                printStyleInfo = getPrintStyle(listStyle);

                                                string foodNames = dr["FoodName"].ToString();
                                                if (foodNames.Length > 20)
                                                {
                                                    //本行打印 ，订单字符串拼接
                                                    foodNames = foodNames.Substring(0, 20);
                                                }

                                                printWrite(5, foodNames, false);
                                                printWrite(6, dr["Quantity"].ToString() + dr["FoodUnitName"].ToString(), true);
                                                //备注
                                                if (!string.IsNullOrEmpty(dr["Describe"].ToString()))
                                                {
                                                    // The per-dish description is wrapped in parentheses
                                                    // without the two-space indent used in the list
                                                    // layouts.
                                                    printWrite(5, "(" + dr["Describe"].ToString() + ")", true);
                                                }
                                                //此处打印追加菜品次数
                                                string remarkContent = addNum > 0 ? "【追加" + addNum + "】" : "";
                                                // Each single-dish ticket ends with its own footer,
                                                // so a kind with three dishes produces three
                                                // complete tickets.
                                                PrintFoot(printFootStr, remarkContent, false);
                                            }
                                            #endregion
                                        }
                                        #endregion
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        // When IsBarPrinter is not 0, a remark containing 后厨单 selects the kitchen
                        // layouts; any other remark gets the priced detail list. A null remark
                        // throws at IndexOf.
                        if (remark.IndexOf("后厨单") >= 0)
                        {
                            // With MidPart 2, the whole order goes onto one ticket, headed by the
                            // station name.
                            if (currentPrinterStyle.MidPart == 2)
                            {
                                #region 整单打印
                                // This check always passes, because remark contains 后厨单 in this
                                // branch. The remark is written with ph.Write before the header,
                                // and then a line is fed.
                                if (!string.IsNullOrEmpty(remark))
                                {
                                    ph.Write(remark, 0, 0, 2, 2, 2);
                                    ph.FeedLine();
                                }
                                int addNum = 0;//追加次数
                                // The add count again comes from the first item of the whole list.
                                addNum = orderFoodList[0].AddNum;//取出来第一个菜品的追加次数
                                //打印头部
                                PrintTop(BaseManager.StationName, titleName, currentTables.TableName, currentOrder.Orders_id, (int)currentOrder.PeopleNum, orderFoodList[0].OrderEmpName, DateTime.Now, printFootStr, addNum, false);
                                //获取打印配置
                                printStyleInfo = getPrintStyle(listStyle);

                                // The listing matches the non-kitchen summary: numbered names cut
                                // to 20 characters, quantity with unit, and indented descriptions.
                                string foodNames = string.Empty;
                                for (int i = 0; i < orderFoodList.Count; i++)
                                {
                                    OrderFood foods = orderFoodList[i];
                                    foodNames = (i + 1) + "." + foods.FoodName;
                                    if (foodNames.Length > 20)
                                    {
                                        //本行打印 ，订单字符串拼接
                                        foodNames = foodNames.Substring(0, 20);
                                    }
                                    printWrite(5, foodNames, false);
                                    printWrite(6, foods.Quantity + foods.FoodUnitName, true);
                                    //备注
                                    if (!string.IsNullOrEmpty(foods.Describe))
                                    {
                                        printWrite(5, "  (" + foods.Describe + ")", true);
                                    }
                                }

                                string remarkContent = addNum > 0 ? "【追加" + addNum + "】" : "";
                                // The footer remark follows the same positive-count rule for
                                // 【追加N】.
                                PrintFoot(printFootStr, remarkContent, false);
                                #endregion
                            }
                            else
                            {
                                #region 后厨按种类汇总打印
                                //获取种类
                                IList<FoodKind> foodKindList = new FoodKindBLL().GetAllItems();
                                // No DZ or MT kinds are added in this branch, so items whose
                                // KindNo matches no fetched kind are left out of these per-kind
                                // tickets.
                                DataTable dt = ToDataTable<OrderFood>(orderFoodList);
                                foreach (FoodKind foodKind in foodKindList)
                                {
                                    FoodKind kind = foodKind;
                                    //取出每个种类的菜品
                                    DataRow[] arrRow = dt.Select("KindNo='" + kind.KindNo + "'");
                                    // Kinds without items are skipped. MidPart values other than 0
                                    // and 1 print nothing inside this loop.
                                    if (arrRow.Length > 0)
                                    {
                                        // With MidPart 0, each kind's ticket starts with the
                                        // remark banner and a header titled with the kind name.
                                        // The header flag is true for Sys_Dept_id 1.
                                        if (currentPrinterStyle.MidPart == 0)
                                        {
                                            #region 生成小票头部
                                            if (!string.IsNullOrEmpty(remark))
                                            {
                                                // The remark banner is repeated before every kind's
                                                // ticket, not printed once for the order.
                                                ph.Write(remark, 0, 0, 2, 2, 2);
                                                ph.FeedLine();
                                            }
                                            int addNum = 0;//追加次数
                                            addNum = Convert.ToInt32(arrRow[0]["AddNum"].ToString());//取出来第一个菜品的追加次数

                                            //打印头部
                                            PrintTop("TALSAVEL" + kind.KindName, titleName, currentTables.TableName, currentOrder.Orders_id, (int)currentOrder.PeopleNum, orderFoodList[0].OrderEmpName, DateTime.Now, printFootStr, addNum, kind.Sys_Dept_id == 1);
                                            //获取打印配置
                                            printStyleInfo = getPrintStyle(listStyle);
                                            #endregion

                                            #region 打印菜品列表
                                            string foodNames = string.Empty;
                                            // Numbering restarts at 1 for every kind's ticket.
                                            for (int i = 0; i < arrRow.Length; i++)
                                            {
                                                DataRow dr = arrRow[i];
                                                foodNames = (i + 1) + "." + dr["FoodName"].ToString();
                                                if (foodNames.Length > 20)
                                                {
                                                    //本行打印 ，订单字符串拼接
                                                    foodNames = foodNames.Substring(0, 20);
                                                }

                                                printWrite(5, foodNames, false);
                                                printWrite(6, dr["Quantity"].ToString() + dr["FoodUnitName"].ToString(), true);
                                                //备注
                                                if (!string.IsNullOrEmpty(dr["Describe"].ToString()))
                                                {
                                                    printWrite(5, "  (" + dr["Describe"].ToString() + ")", true);
                                                }

                                            }
                                            #endregion

                                            #region 打印配置项
                                            string remarkContent = addNum > 0 ? "【追加" + addNum + "】" : "";
                                            // The footer is followed by the same model-dependent
                                            // dot lines for kinds with Sys_Dept_id 1.
                                            PrintFoot(printFootStr, remarkContent, false);
                                            //主单，打印点菜确认齐推
                                            if (kind.Sys_Dept_id == 1)
                                            {
                                                // Models 1, 2, 3 and 5 add nothing, model 7 adds
                                                // lines only on LPT, and any other model adds five
                                                // "." lines.
                                                if (ph.PrinterModel == 2 || ph.PrinterModel == 3 || ph.PrinterModel == 5 || ph.PrinterModel == 1)
                                                {
                                                }
                                                else if (ph.PrinterModel == 7)
                                                {
                                                    if (ph.PrinterType.Equals("NET"))
                                                    {
                                                    }
                                                    else if (ph.PrinterType.Equals("LPT"))
                                                    {
                                                        // Five lines, each holding a single ".", are written
                                                        // after the footer.
                                                        printWrite(0, ".", true);
                                                        printWrite(0, ".", true);
                                                        printWrite(0, ".", true);
                                                        printWrite(0, ".", true);
                                                        printWrite(0, ".", true);
                                                    }
                                                }
                                                else
                                                {
                                                    // Every model not listed above gets five "." lines.
                                                    printWrite(0, ".", true);
                                                    printWrite(0, ".", true);
                                                    printWrite(0, ".", true);
                                                    printWrite(0, ".", true);
                                                    printWrite(0, ".", true);
                                                }
                                            }
                                            #endregion
                                        }
                                        else if (currentPrinterStyle.MidPart == 1)
                                        {
                                            #region 生成小票内容
                                            // With MidPart 1, each dish gets its own ticket, which
                                            // repeats the remark banner and a full header titled
                                            // with the kind name alone.
                                            for (int i = 0; i < arrRow.Length; i++)
                                            {

                                                #region 生成小票头部
                                                if (!string.IsNullOrEmpty(remark))
                                                {
                                                    ph.Write(remark, 0, 0, 2, 2, 2);
                                                    ph.FeedLine();
                                                }
                                                int addNum = 0;//追加次数
                                                // Every dish ticket in a kind takes the add count
                                                // from that kind's first row.
                                                addNum = Convert.ToInt32(arrRow[0]["AddNum"].ToString());//取出来第一个菜品的追加次数
                                                //打印头部
                                                PrintTop(kind.KindName, titleName, currentTables.TableName, currentOrder.Orders_id, (int)currentOrder.PeopleNum, orderFoodList[0].OrderEmpName, DateTime.Now, printFootStr, addNum, false);
                                                //获取打印配置
                                                printStyleInfo = getPrintStyle(listStyle);
                                                #endregion

                                                #region 打印菜品列表
                                                string foodNames = string.Empty;
                                                DataRow dr = arrRow[i];
                                                // The name has no number prefix, because each ticket
                                                // holds a single dish.
                                                foodNames = dr["FoodName"].ToString();
                                                if (foodNames.Length > 20)
                                                {
                                                    //本行打印 ，订单字符串拼接
                                                    foodNames = foodNames.Substring(0, 20);
                                                }
                                                printWrite(5, foodNames, false);
                                                printWrite(6, dr["Quantity"].ToString() + dr["FoodUnitName"].ToString(), true);
                                                //备注
                                                if (!string.IsNullOrEmpty(dr["Describe"].ToString()))
                                                {
                                                    printWrite(5, "(" + dr["Describe"].ToString() + ")", true);
                                                }
                                                #endregion

                                                #region 打印配置项
                                                string remarkContent = addNum > 0 ? "【追加" + addNum + "】" : "";
                                                // Each dish ticket ends with its own footer carrying
                                                // the kind-level 追加 mark.
                                                PrintFoot(printFootStr, remarkContent, false);
                                                #endregion
                                            }
                                            #endregion
                                        }
                                    }
                                }
                                #endregion
                            }
                        }
                        else
                        {
                            #region 明细单
                            // The detail list prints one ticket for the whole order, with prices,
                            // amounts and a total, headed by the station name.
                            int addNum = 0;//追加次数
                            addNum = orderFoodList[0].AddNum;//取出来第一个菜品的追加次数
                            //打印头部
                            PrintTop(BaseManager.StationName, titleName, currentTables.TableName, currentOrder.Orders_id, (int)currentOrder.PeopleNum, orderFoodList[0].OrderEmpName, DateTime.Now, printFootStr, addNum, false);
                            //获取打印配置
                            printStyleInfo = getPrintStyle(listStyle);

                            // The column headings come from the REMARK values of printStyleInfo
                            // rows 1 to 4, so the list style must have at least five rows.
                            printWrite(1, printStyleInfo.Rows[1]["REMARK"].ToString(), false);
                            printWrite(2, printStyleInfo.Rows[2]["REMARK"].ToString(), false);
                            // The price column and its heading appear only when pWidth is eight;
                            // otherwise only name, quantity and amount are printed.
                            if (pWidth == EnumHelper.PapeWidth.eight)
                            {
                                printWrite(3, printStyleInfo.Rows[3]["REMARK"].ToString().PadLeft(4), false);
                            }
                            // The amount heading ends the heading line.
                            printWrite(4, printStyleInfo.Rows[4]["REMARK"].ToString().PadLeft(6), true);

                            string foodName = string.Empty;
                            float foodSumAmt = 0;//菜单合计
                            for (int i = 0; i < orderFoodList.Count; i++)
                            {
                                foodName = orderFoodList[i].FoodName;
                                // Names are cut to 9 characters and carry no number prefix in this
                                // priced layout.
                                if (foodName.Length > 9)
                                {
                                    foodName = foodName.Substring(0, 9);
                                }
                                printWrite(1, foodName, false);
                                printWrite(2, orderFoodList[i].Quantity + orderFoodList[i].FoodUnitName, false);
                                if (pWidth == EnumHelper.PapeWidth.eight)
                                {
                                    // The price is shown with two decimals and padded to 6
                                    // characters, so 12.5 becomes " 12.50".
                                    printWrite(3, Convert.ToSingle(orderFoodList[i].Price).ToString("0.00").PadLeft(6), false);
                                }
                                // The amount is padded to 8 characters and ends the item's line.
                                printWrite(4, Convert.ToSingle(orderFoodList[i].Amount).ToString("0.00").PadLeft(8), true);
                                //备注
                                if (!string.IsNullOrEmpty(orderFoodList[i].Describe))
                                {
                                    // The description is printed in parentheses on its own line at
                                    // column 1.
                                    printWrite(1, "(" + orderFoodList[i].Describe + ")", true);
                                }
                                // Every item's Amount goes into the total, including items with a
                                // zero quantity.
                                foodSumAmt = foodSumAmt + Convert.ToSingle(orderFoodList[i].Amount);
                            }

                            // The separator line is printed first. Then printStyleInfo switches to
                            // the footer style, whose row 2 gives the width used to right-align
                            // the total.
                            printWrite(0, printFootStr, true);
                            printStyleInfo = getPrintStyle(buyFootStyle);
                            printWrite(1, "合计", false);
                            // The total is padded to row 2's RightSpace; for example, RightSpace
                            // 10 and a total of 36.5 give "     36.50".
                            printWrite(2, foodSumAmt.ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[2]["RightSpace"])), true);

                            string remarkContent = addNum > 0 ? "【追加" + addNum + "】" : "";
                            // The last argument to PrintFoot is true only when the style row's
                            // ABrief equals 1.
                            PrintFoot(printFootStr, remarkContent, currentPrinterStyle.ABrief.Equals(1));
                            #endregion
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 打印消费单
        /// </summary>
        /// <param name="titleName">标题名称</param>
        /// <param name="ph">打印机</param>
        /// <param name="currentOrder">订单</param>
        /// <param name="orderFoodList">菜品数据集</param>
        /// <param name="remark">备注/类型</param>
        public static void printConsumuList(string titleName, PrintHelper ph, Orders currentOrder, IList<OrderFood>orderFoodList, String remark)
        {
            //订单内容不为空
            if (orderFoodList.Count > 0)
            {
                //创建打印样式
                String printFootStr = PrintStyle(ph);
                //获取打印机样式
                Tables currentTables = new Tables();
                // The table name for the bill header comes from the order's TableID, as in the
                // dish tickets.
                currentTables.Tables_id = currentOrder.TableID;//获取桌号
                currentTables = new TablesBLL().GetSingleItem(currentTables);
               
                // Only the style row is loaded here. Its AFoodPrice, AFoodTotalPrice and
                // ACancelFood flags switch columns and sections on, FullPrn_Times sets the number
                // of copies, and ABrief is passed to the footer.
                PrinterStyle currentPrinterStyle = new PrinterStyle();
                currentPrinterStyle.Printer_id = ph.PrintID;
                currentPrinterStyle = new PrinterStyleBLL().GetSingleItem(1, currentPrinterStyle);

                // Each pass prints a full copy. For the title 消费单, each pass also increases the
                // stored PrintNum, while the in-memory currentOrder.PrintNum is not updated here,
                // so every copy shows the same count.
                for (int i = 0; i < currentPrinterStyle.FullPrn_Times;i++ )
                {
                    //打印头部
                    PrintTop(BaseManager.StationName, titleName, currentTables.TableName,
                        currentOrder.Orders_id, (int)currentOrder.PeopleNum, remark, DateTime.Now, printFootStr, 0, false);
                    //获取打印配置
                    printStyleInfo = getPrintStyle(listStyle);

                    // The name and quantity headings are always printed. The price heading needs
                    // both AFoodPrice 1 and a paper width of eight, and the amount heading needs
                    // AFoodTotalPrice 1.
                    printWrite(1, printStyleInfo.Rows[1]["REMARK"].ToString(), false);
                    printWrite(2, printStyleInfo.Rows[2]["REMARK"].ToString(), false);

                    if (currentPrinterStyle.AFoodPrice.Equals(1))
                    {
                        if (pWidth == EnumHelper.PapeWidth.eight)
                        {
                            printWrite(3, printStyleInfo.Rows[3]["REMARK"].ToString().PadLeft(4), false);  
                        }
                    }
                    if (currentPrinterStyle.AFoodTotalPrice.Equals(1))
                    {
                        printWrite(4, printStyleInfo.Rows[4]["REMARK"].ToString().PadLeft(6), false);  
                    }

                    // Every heading write passes false, so this feed ends the heading line.
                    printer.FeedLine();

                    float foodSumAmt = 0;//菜单合计
                    string foodName = string.Empty;
                  
                    for (int going = 0; going <orderFoodList.Count; going++)
                    {
                        //整单取消的菜不打印
                        if (orderFoodList[going].OrderType.Equals(0)||orderFoodList[going].Quantity.Equals(0))
                        {
                            // Items skipped here are left out of both the listing and the total.
                            continue;
                        }
                        foodName = orderFoodList[going].FoodName;
                        if (foodName.Length > 9)
                        {
                            // The name is cut to 9 characters before the trailing-character check
                            // below.
                            foodName = foodName.Substring(0, 9);
                        }
                        //尾数是1的把1去掉
                        foodName = foodName.Substring(foodName.Length - 1, 1) == "1" ? foodName.Substring(0, foodName.Length - 1) : foodName;
                        // After truncation, a trailing "1" is dropped, so a name ending in "1"
                        // loses that character. For a long name, the check looks at the ninth
                        // character. An empty FoodName would make the Substring call throw.
                        printWrite(1, foodName, false);
                        printWrite(2, orderFoodList[going].Quantity + orderFoodList[going].FoodUnitName, false);

                        if (currentPrinterStyle.AFoodPrice.Equals(1))
                        {
                            if (pWidth == EnumHelper.PapeWidth.eight)
                            {
                                // Items of kind DZ or MT print 0.00 for price and amount, whatever
                                // their stored values.
                                if (orderFoodList[going].KindNo == "DZ" || orderFoodList[going].KindNo == "MT")
                                {
                                    printWrite(3, "0.00".PadLeft(6), false);
                                }
                                else
                                {
                                    // For other kinds, the real price is shown with two decimals
                                    // and padded to 6 characters.
                                    printWrite(3, Convert.ToSingle(orderFoodList[going].Price).ToString("0.00").PadLeft(6), false);
                                }

                            }
                        }
                        if (currentPrinterStyle.AFoodTotalPrice.Equals(1))
                        {
                            if (orderFoodList[going].KindNo == "DZ" || orderFoodList[going].KindNo == "MT")
                            {
                                printWrite(4, "0.00".PadLeft(8), false);
                            }
                            else
                            {
                                // The amount is padded to 8 characters, matching the detail layout
                                // of the dish tickets.
                                printWrite(4, Convert.ToSingle(orderFoodList[going].Amount).ToString("0.00").PadLeft(8), false);
                            }
                        }

                        // Each item line is ended here, because every column write above passes
                        // false.
                        ph.FeedLine();

                        // DZ and MT items are left out of the total, so for example a 30.00 item
                        // of kind MT plus a 20.00 normal item totals 20.00.
                        if (orderFoodList[going].KindNo != "DZ" && orderFoodList[going].KindNo != "MT")
                        {
                            foodSumAmt = foodSumAmt + Convert.ToSingle(orderFoodList[going].Amount);
                        }
                    }
                    //退菜

                    if (currentPrinterStyle.ACancelFood.Equals(1))
                    {
                        // The cancelled section lists items whose CancelAllNum is below zero,
                        // taken from the full list, including items skipped in the listing above.
                        IList<OrderFood> orderFoodList2 = orderFoodList.Where(p => Convert.ToSingle(p.CancelAllNum) < 0).ToList();
                        if (orderFoodList2.Count > 0)
                        {
                            // A separator line sets the cancelled dishes apart from the normal
                            // ones.
                            printWrite(0, printFootStr, true);

                            // cancelSumAmt is overwritten for each item, so it holds that item's
                            // line amount only and is never added to foodSumAmt.
                            Single cancelSumAmt = 0;//取消菜品合计
                            for (int going = 0; going < orderFoodList2.Count; going++)
                            {
                                foodName = orderFoodList2[going].FoodName;

                                if (foodName.Length > 9)
                                {
                                    // Cancelled names are cut to 9 characters, but a trailing "1"
                                    // is not removed here.
                                    foodName = foodName.Substring(0, 9);
                                }
                                printWrite(1, foodName, false);
                                // The negative count is printed with its unit, for example "-2份".
                                printWrite(2, orderFoodList2[going].CancelAllNum + orderFoodList2[going].FoodUnitName, false);

                                if (currentPrinterStyle.AFoodPrice.Equals(1))
                                {
                                    if (pWidth == EnumHelper.PapeWidth.eight)
                                    {
                                        printWrite(3, Convert.ToSingle(orderFoodList2[going].Price).ToString("0.00").PadLeft(6), false);
                                    }
                                }
                                // The line amount is the negative count times the price, so -2 ×
                                // 18 gives -36.00.
                                cancelSumAmt = Convert.ToSingle(orderFoodList2[going].CancelAllNum) * Convert.ToSingle(orderFoodList2[going].Price);
                                if (currentPrinterStyle.AFoodTotalPrice.Equals(1))
                                {
                                    printWrite(4, cancelSumAmt.ToString("0.00").PadLeft(8), false);
                                }

                                // Each cancelled line is ended here, because its column writes
                                // pass false.
                                ph.FeedLine();
                            }
                        }
                    }

                    // The total excludes DZ and MT items and cancelled amounts. It is
                    // right-aligned using the footer style's row 2 RightSpace.
                    printWrite(0, printFootStr, true);
                    printStyleInfo = getPrintStyle(buyFootStyle);
                    printWrite(1, "合计", false);
                    printWrite(2, foodSumAmt.ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[2]["RightSpace"])), true);

                    // Only a bill titled 消费单 with a PrintNum above zero gets a remark; for
                    // example, PrintNum 2 gives "第2次打印".
                    string remarkContent = currentOrder.PrintNum > 0 && titleName.Equals("消费单") ? "第" + currentOrder.PrintNum + "次打印" : "";
                    // As in the detail list, PrintFoot's last argument is true only when ABrief
                    // equals 1.
                    PrintFoot(printFootStr, remarkContent, currentPrinterStyle.ABrief.Equals(1));

                    if (titleName.Equals("消费单"))
                    {
                        OrdersBLL currOrderBll = new OrdersBLL();
                        // The order id is turned into a string and any single quote in it is
                        // doubled before it goes inside the quoted SQL literal.
                        string orderId = (Convert.ToString(currentOrder.Orders_id) ?? string.Empty).Replace("'", "''");
                        // The counter is raised in the database with PrintNum+1 on every copy of a
                        // 消费单 bill; other titles leave it unchanged.
                        currOrderBll.Edit("update Orders set PrintNum = PrintNum+1 where Orders_id = '" + orderId + "'");
                    }
                    
                }
            }
        }
    }
}
