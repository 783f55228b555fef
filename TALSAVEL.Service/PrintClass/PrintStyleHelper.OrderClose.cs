/*
 * Prints restaurant checkout bills and table-transfer slips through a PrintHelper.
 * printOrderCloseList first loads the table name, this printer's style switches and the pay-kind
 * table. It then prints the merchant bill once per configured copy: item lines, cancelled items, a
 * payment summary parsed from the order's PayWayDescribe text, and member sections when member
 * JSON follows a '$' in remark. That JSON also produces one customer copy after the loop. Both
 * methods call PrintStyle(ph) first for the separator line, open with PrintTop, end with
 * PrintFoot, and rely on class-level state (printStyleInfo, reloaded through getPrintStyle, and
 * pWidth) shared with the rest of PrintStyleHelper.
 */
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;
using TALSAVEL.Service.BaseClass;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Newtonsoft.Json;
using System.Web;

namespace TALSAVEL.Service.PrintClass
{
    public static partial class PrintStyleHelper
    {
        /// <summary>
        /// 打印订单结账单
        /// </summary>
        /// <param name="ph">PrintHelper</param>
        /// <param name="currentOrder">账单</param>
        /// <param name="orderFoodList">菜品信息</param>
        public static void printOrderCloseList(string titleName, PrintHelper ph, Orders currentOrder, IList<OrderFood> orderFoodList, string remark)
        {
            // Nothing is printed when the food list is empty: no header, no merchant bill and no
            // customer copy.
            if (orderFoodList.Count > 0)
            {
                // Appending a '$' when none is present makes Split return at least two parts, so
                // strs[1] can be read without a length check. The part before the first '$' is a
                // mode, where "0" shows discountable and non-discountable amounts separately. The
                // part after it is member-transaction JSON, blank when there is none. Example: "0"
                // becomes "0$", giving {"0", ""}.
                remark = (remark.IndexOf("$") < 0 ? remark + "$" : remark);
                string[] strs = remark.Split('$');
                // The separator line returned here is reused between every section of every copy
                // below.
                string printLine = PrintStyle(ph);
                Tables tables = new Tables();
                tables.Tables_id = currentOrder.TableID;
                // The table record is reloaded by the order's TableID only so its TableName can go
                // into the header.
                tables = new TablesBLL().GetSingleItem(tables);
                PrinterStyle printStyle = new PrinterStyle();
                printStyle.Printer_id = ph.PrintID;
                // This printer's style record supplies BTimes, BFoodPrice, BFoodTotalPrice,
                // BCancelFood, BOrderPayWay and BBrief, all of which are read below.
                printStyle = new PrinterStyleBLL().GetSingleItem(1, printStyle);
                Hashtable t = new Hashtable();
                Hashtable transaction = new Hashtable();
                Hashtable commonData = new Hashtable();
                // The tables stay empty when no member JSON is given. Every later read of t,
                // transaction or commonData sits behind a check that strs[1] is not blank.
                t.Clear();
                transaction.Clear();
                commonData.Clear();
                if (strs[1].Trim() != "")
                {
                    // The JSON is parsed once for the outer object, then its "transaction" and
                    // "commonData" values are parsed again into their own tables. The outer object
                    // itself supplies integralPayMoney and integralGet.
                    t = JsonConvert.DeserializeObject(strs[1].Trim(), typeof(Hashtable)) as Hashtable;
                    transaction = JsonConvert.DeserializeObject(t["transaction"].ToString(), typeof(Hashtable)) as Hashtable;
                    commonData = JsonConvert.DeserializeObject(t["commonData"].ToString(), typeof(Hashtable)) as Hashtable;
                }
                // Payment names are classified against this table by a LIKE match on PayKindName.
                // A PayKindNo starting with "1" marks a payment that is printed with "(不打折)" and
                // counted as non-discount settlement.
                DataTable dt = new BillPayKindBLL().GetAllItems("0");
                DataRow[] dr = null;
                // The whole merchant bill, from PrintTop to PrintFoot, repeats BTimes times. A
                // BTimes of zero or less prints no merchant copy, but the customer copy after this
                // loop still prints when member JSON exists.
                for (int j = 0; j < printStyle.BTimes; j++)
                {
                    // A non-empty RePayOrderID marks a re-settled order, so the passed title is
                    // replaced by the re-settlement title for every copy.
                    titleName = (!string.IsNullOrEmpty(currentOrder.RePayOrderID) ? "重结账单" : titleName);
                    PrintTop(BaseManager.StationName, titleName, tables.TableName, currentOrder.Orders_id, currentOrder.PeopleNum, currentOrder.CheckOutEmpName, DateTime.Now, printLine, 0, false);
                    // printStyleInfo is shared class state. It is switched to the list style here
                    // so the column headings come from its rows 1 to 4, and it is switched to the
                    // footer style before the summary.
                    printStyleInfo = getPrintStyle(listStyle);
                    printWrite(1, printStyleInfo.Rows[1]["REMARK"].ToString(), false);
                    printWrite(2, printStyleInfo.Rows[2]["REMARK"].ToString(), false);
                    // The unit-price column needs both the wide paper setting and BFoodPrice 1.
                    // The same test guards every item and cancelled row, which keeps them aligned
                    // with this heading.
                    if (printStyle.BFoodPrice.Equals(1) && pWidth == EnumHelper.PapeWidth.eight)
                    {
                        printWrite(3, printStyleInfo.Rows[3]["REMARK"].ToString().PadLeft(4), false);
                    }
                    if (printStyle.BFoodTotalPrice.Equals(1))
                    {
                        printWrite(4, printStyleInfo.Rows[4]["REMARK"].ToString().PadLeft(6), false);
                    }
                    // The heading row is ended through the class-level printer field, while item
                    // rows below are ended through ph.
                    printer.FeedLine();
                    // These values are reset for each copy. totalMoney sums printed item amounts.
                    // flag records whether the current item's line is already ended, and
                    // discountFlag whether a line break already followed the item row. The zfb and
                    // dz pairs sum the paid and deducted amounts found on tagged descriptions.
                    float totalMoney = 0;
                    string foodName = string.Empty, foodDescribe = string.Empty;
                    bool flag = false, discountFlag = false;
                    int MTNumber = 0;
                    double zfb_realPayMoney = 0, zfb_realDisMoney = 0, dz_realPayMoney = 0, dz_realDisMoney = 0;
                    for (int i = 0; i < orderFoodList.Count; i++)
                    {
                        // Rows with OrderType 0 or zero quantity are neither printed nor added to
                        // totalMoney. The cancelled-item list below still examines them.
                        if (orderFoodList[i].OrderType.Equals(0) || orderFoodList[i].Quantity.Equals(0))
                        {
                            continue;
                        }
                        // A leading "%" marks items that take the discount. The name is then cut
                        // to 7 characters on six width or 9 otherwise, and a trailing "1" is
                        // dropped after the cut. Example: CanDisCount 1 and "鱼香肉丝1" give "%鱼香肉丝1",
                        // then "%鱼香肉丝".
                        foodName = orderFoodList[i].CanDisCount == 1 ? "%" + orderFoodList[i].FoodName : orderFoodList[i].FoodName;
                        if (EnumHelper.PapeWidth.six == pWidth)
                        {
                            if (foodName.Length > 7)
                            {
                                foodName = foodName.Substring(0, 7);
                            }
                            foodName = (foodName.Substring(foodName.Length - 1, 1) == "1" ? foodName.Substring(0, foodName.Length - 1) : foodName);
                        }
                        else
                        {
                            if (foodName.Length > 9)
                            {
                                foodName = foodName.Substring(0, 9);
                            }
                            foodName = (foodName.Substring(foodName.Length - 1, 1) == "1" ? foodName.Substring(0, foodName.Length - 1) : foodName);
                        }
                        printWrite(1, foodName, false);
                        // Quantity and unit are joined as text, so 2 and "份" print as "2份".
                        printWrite(2, orderFoodList[i].Quantity + orderFoodList[i].FoodUnitName, false);
                        if (printStyle.BFoodPrice.Equals(1) && pWidth == EnumHelper.PapeWidth.eight)
                        {
                            printWrite(3, Convert.ToSingle(orderFoodList[i].Price).ToString("0.00").PadLeft(6), false);
                        }
                        if (printStyle.BFoodTotalPrice.Equals(1))
                        {
                            printWrite(4, Convert.ToSingle(orderFoodList[i].Amount).ToString("0.00").PadLeft(8), false);
                        }
                        // Both flags restart for each item. The FeedLine at the end of the item
                        // runs only when nothing below has already ended the line.
                        flag = false;
                        discountFlag = false;
                        // DZ and MT items end the item row and add a "Str2抵Str3" line.
                        // discountFlag then stops the code-list branches below from feeding
                        // another break before their first entry. flag stays false, so a FeedLine
                        // still follows at the end of the item.
                        if (orderFoodList[i].KindNo == "DZ" || orderFoodList[i].KindNo == "MT")
                        {
                            ph.FeedLine();
                            printWrite(1, orderFoodList[i].OrderFoodStr2 + "抵" + orderFoodList[i].OrderFoodStr3, true);
                            discountFlag = true;
                        }
                        foodDescribe = orderFoodList[i].Describe;
                        MTNumber = 0;
                        // Descriptions of 7 characters or fewer are ignored. Longer ones are
                        // tested in order for the consume marker, the [zfb] tag and the [dzhui]
                        // tag; anything else is treated as a list of codes.
                        if (!string.IsNullOrEmpty(foodDescribe) && foodDescribe.Length > 7)
                        {
                            // The marker test ignores case, but the search for "cardNo" does not.
                            // The first '&' part containing it prints the text after its '=':
                            // "consumeFlag=1&cardNo=8801" prints "(会员卡号:8801)".
                            if (foodDescribe.ToLower().IndexOf("consumeflag") >= 0)
                            {
                                string[] str = foodDescribe.Split('&');
                                for (int j2 = 0; j2 < str.Length; j2++)
                                {
                                    if (str[j2].IndexOf("cardNo") >= 0)
                                    {
                                        ph.FeedLine();
                                        printWrite(1, "(会员卡号:" + str[j2].Split('=')[1] + ")", true);
                                        flag = true;
                                        discountFlag = true;
                                        break;
                                    }
                                }
                            }
                            else if (foodDescribe.ToLower().IndexOf("[zfb]") >= 0)
                            {
                                // Substring(5) drops the five characters of "[zfb]", so the tag
                                // must open the description. On six-width paper the label and the
                                // number take separate lines. OrderFoodStr2 and OrderFoodStr3 add
                                // to the [zfb] paid and deducted totals, which later give a
                                // discount line and reduce the total.
                                ph.FeedLine();
                                if(pWidth==EnumHelper.PapeWidth.eight) printWrite(1, "交易号:" + foodDescribe.Substring(5), true);
                                else
                                {
                                    printWrite(1, "交易号:", true);
                                    printWrite(1, foodDescribe.Substring(5), true);
                                }
                                flag = true;
                                discountFlag = true;
                                zfb_realPayMoney += Convert.ToDouble(orderFoodList[i].OrderFoodStr2);
                                zfb_realDisMoney += Convert.ToDouble(orderFoodList[i].OrderFoodStr3);
                            }
                            else if (foodDescribe.ToLower().IndexOf("[dzhui]") >= 0)
                            {
                                // This branch works like the [zfb] one, but Substring(7) drops the
                                // seven-character "[dzhui]" tag, the totals go to the dz pair, and
                                // the number always stays on one line.
                                ph.FeedLine();
                                printWrite(1, "订单号:" + foodDescribe.Substring(7), true);
                                flag = true;
                                discountFlag = true;
                                dz_realPayMoney += Convert.ToDouble(orderFoodList[i].OrderFoodStr2);
                                dz_realDisMoney += Convert.ToDouble(orderFoodList[i].OrderFoodStr3);
                            }
                            else
                            {
                                // IndexOf > 0 requires a comma after the first character. A
                                // description whose only comma is at position 0 goes to the
                                // single-description branch instead.
                                if (foodDescribe.IndexOf(",") > 0)
                                {
                                    string[] str = foodDescribe.Split(',');
                                    foreach (string s in str)
                                    {
                                        // Only segments longer than 7 characters that pass the
                                        // number-letter check are printed, two per line.
                                        // Odd-numbered codes leave the line open, even-numbered
                                        // ones close it, and flag follows that state. Example:
                                        // three qualifying codes print A and B on one line and C
                                        // alone, and the FeedLine after the loop ends C's line.
                                        if (s.Length > 7 && ValidateHelper.RegexValidate(ValidateHelper.IsValidNumLetter, s))
                                        {
                                            // The item row must be ended before the first code,
                                            // unless a DZ/MT line already did so.
                                            if (MTNumber == 0 && !discountFlag)
                                            {
                                                ph.FeedLine();
                                            }
                                            MTNumber++;
                                            if (MTNumber % 2 == 0)
                                            {
                                                printWrite(1, "(" + s + ")", true);
                                                flag = true;
                                            }
                                            else
                                            {
                                                printWrite(1, "(" + s + ")", false);
                                                flag = false;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // This check always passes here, because the outer condition
                                    // already required more than 7 characters.
                                    if (foodDescribe.Length > 7)
                                    {
                                        if (!discountFlag) ph.FeedLine();
                                        printWrite(1, "(" + foodDescribe + ")", true);
                                        flag = true;
                                    }
                                }
                            }
                        }
                        if (!flag) ph.FeedLine();
                        // totalMoney becomes the 餐费 figure in the summary. It excludes skipped
                        // rows and cancelled items.
                        totalMoney += Convert.ToSingle(orderFoodList[i].Amount);
                    }
                    if (printStyle.BCancelFood.Equals(1))
                    {
                        // Cancelled items are any rows with a negative CancelAllNum, taken from
                        // the full list, including rows skipped above. Their amounts never enter
                        // totalMoney.
                        IList<OrderFood> cancelFoodList = (from p in orderFoodList where Convert.ToSingle(p.CancelAllNum) < 0 select p).ToList();
                        if (cancelFoodList.Count > 0)
                        {
                            printWrite(0, printLine, true);
                            float subTotal = 0;
                            for (int i = 0; i < cancelFoodList.Count; i++)
                            {
                                // Cancelled names are cut like item names, but they get no "%"
                                // prefix and no trailing-"1" removal.
                                foodName = cancelFoodList[i].FoodName;
                                if (EnumHelper.PapeWidth.six == pWidth)
                                {
                                    if (foodName.Length > 7)
                                    {
                                        foodName = foodName.Substring(0, 7);
                                    }
                                }
                                else
                                {
                                    if (foodName.Length > 9)
                                    {
                                        foodName = foodName.Substring(0, 9);
                                    }
                                }
                                printWrite(1, foodName, false);
                                printWrite(2, cancelFoodList[i].CancelAllNum + cancelFoodList[i].FoodUnitName, false);
                                if (printStyle.BFoodPrice.Equals(1) && pWidth == EnumHelper.PapeWidth.eight)
                                {
                                    printWrite(3, Convert.ToSingle(cancelFoodList[i].Price).ToString("0.00").PadLeft(6), false);
                                }
                                // The subtotal is computed rather than read from Amount.
                                // CancelAllNum -2 at price 15.00 prints -30.00.
                                subTotal = Convert.ToSingle(cancelFoodList[i].CancelAllNum) * Convert.ToSingle(cancelFoodList[i].Price);
                                if (printStyle.BFoodTotalPrice.Equals(1))
                                {
                                    printWrite(4, subTotal.ToString("0.00").PadLeft(8), false);
                                }
                                ph.FeedLine();
                            }
                        }
                    }
                    printWrite(0, printLine, true);
                    // From here on the footer style is active. Its rows 2 and 4 supply the
                    // RightSpace widths that right-align amounts in columns 2 and 4.
                    printStyleInfo = getPrintStyle(buyFootStyle);
                    // The fee and discount breakdown appears only when BOrderPayWay is 1. The
                    // total and settlement sections follow either way.
                    if (printStyle.BOrderPayWay.Equals(1))
                    {
                        printWrite(1, "1.餐费", false);
                        printWrite(2, totalMoney.ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[2]["RightSpace"])), true);
                        // With mode "0" the fee is split into discountable and non-discountable
                        // amounts. Any other mode shows their sum as one discountable figure.
                        if (strs[0].Equals("0"))
                        {
                            printWrite(3, "打折类餐费(%):  " + Convert.ToSingle(currentOrder.DisTotalAmount).ToString("0.00"), true);
                            printWrite(3, "不打折类餐费:  " + Convert.ToSingle(currentOrder.NoDisTotalAmount).ToString("0.00"), true);
                        }
                        else printWrite(3, "可打折类餐费:  " + (Convert.ToSingle(currentOrder.DisTotalAmount) + Convert.ToSingle(currentOrder.NoDisTotalAmount)).ToString("0.00"), true);
                        // PayWayDescribe is a ';'-separated list of "name:amount" pairs.
                        // realPayMoney sums the amounts of entries other than change and sign-bill
                        // whose pay kind number starts with "1". dr[0] requires every such name to
                        // match a pay-kind row.
                        double realPayMoney = 0;
                        foreach (string str in currentOrder.PayWayDescribe.Split(';'))
                        {
                            if (!str.Equals(string.Empty))
                            {
                                string[] payInfo = str.Split(':');
                                if (!payInfo[0].Equals("找零") && !payInfo[0].Equals("签单"))
                                {
                                    dr = dt.Select("PayKindName like '%" + payInfo[0] + "%'");
                                    if (dr[0]["PayKindNo"].ToString().Substring(0, 1).Equals("1"))
                                    {
                                        realPayMoney += Convert.ToSingle(payInfo[1]);
                                    }
                                }
                            }
                        }
                        printWrite(1, "2.优惠", true);
                        printWrite(3, "打折类餐费-不打折结算", false);
                        if (strs[0].Equals("0"))
                        {
                            // Example: DisTotalAmount 100 with 30 paid by non-discount kinds
                            // prints 70.00. In the other mode NoDisTotalAmount is added before
                            // subtracting.
                            printWrite(4, (Convert.ToSingle(currentOrder.DisTotalAmount) - realPayMoney).ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[4]["RightSpace"])), true);
                        }
                        else printWrite(4, (Convert.ToSingle(currentOrder.DisTotalAmount) + Convert.ToSingle(currentOrder.NoDisTotalAmount) - realPayMoney).ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[4]["RightSpace"])), true);
                        // A Discount of 100 means no shop discount, so that line is left out.
                        if (currentOrder.Discount != 100)
                        {
                            printWrite(3, "店里折扣(" + currentOrder.Discount.ToString() + "%)", false);
                            // The "-0.00" format puts a literal minus in front, so a
                            // DiscountAmount of 12.5 prints -12.50. The Oddment line below is
                            // formatted the same way and appears on every bill, even when zero.
                            printWrite(4, Convert.ToSingle(currentOrder.DiscountAmount).ToString("-0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[4]["RightSpace"])), true);
                        }
                        printWrite(3, "去零", false);
                        printWrite(4, Convert.ToSingle(currentOrder.Oddment).ToString("-0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[4]["RightSpace"])), true);

                        // A tagged discount is shown only when the paid sum exceeds the deducted
                        // sum. Example: [zfb] paid 50 and deducted 45 prints -5.00.
                        if (zfb_realPayMoney - zfb_realDisMoney > 0)
                        {
                            printWrite(3, "支付宝优惠", false);
                            printWrite(4, (zfb_realPayMoney - zfb_realDisMoney).ToString("-0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[4]["RightSpace"])), true);
                        }
                        if (dz_realPayMoney - dz_realDisMoney > 0)
                        {
                            printWrite(3, "大众闪惠优惠", false);
                            printWrite(4, (dz_realPayMoney - dz_realDisMoney).ToString("-0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[4]["RightSpace"])), true);
                        }
                        printWrite(0,  printLine, true);
                    }
                    printWrite(1, "总计", false);
                    // The total is FactAmount minus both tagged discounts. FactAmount 200 with the
                    // 5.00 above prints 195.00. The same figure repeats as 实收 below.
                    printWrite(2, (Convert.ToSingle(currentOrder.FactAmount) - (zfb_realPayMoney - zfb_realDisMoney) - (dz_realPayMoney - dz_realDisMoney)).ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[2]["RightSpace"])), true);
                    printWrite(0, printLine, true);

                    float actualPayMoney = 0;
                    float payOdd = 0;
                    // This loop picks up the cash entry and the change entry, and a later
                    // duplicate overwrites an earlier one. They give 现金实收 as cash minus change:
                    // 100 and 5 print 95.00.
                    foreach (string str in currentOrder.PayWayDescribe.Split(';'))
                    {
                        if (!str.Equals(string.Empty))
                        {
                            string[] payInfo = str.Split(':');
                            if (payInfo[0].Equals("人民币"))
                            {
                                actualPayMoney = Convert.ToSingle(payInfo[1]);
                            }
                            if (payInfo[0].Equals("找零"))
                            {
                                payOdd = Convert.ToSingle(payInfo[1]);
                            }
                        }
                    }
                    printWrite(1, "结算明细", true);
                    // With member JSON, the card points and stored-value payments come from the
                    // JSON. Each prints only when present and not "0".
                    if (strs[1].Trim() != "")
                    {
                        if (t["integralPayMoney"] != null && t["integralPayMoney"].ToString() != "0")
                        {
                            printWrite(3, "会员卡-积分支付", false);
                            printWrite(4, Convert.ToSingle(t["integralPayMoney"].ToString()).ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[4]["RightSpace"])), true);
                        }
                        if (transaction["storagePayMoney"] != null && transaction["storagePayMoney"].ToString() != "0")
                        {
                            printWrite(3, "会员卡-预存支付", false);
                            printWrite(4, Convert.ToSingle(transaction["storagePayMoney"].ToString()).ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[4]["RightSpace"])), true);
                        }
                    }

                    // Every non-empty payment entry is listed. The 支付宝 entry prints the [zfb]
                    // deducted total rather than its own amount. Change and sign-bill entries
                    // print their amount without a pay-kind lookup. All others are looked up and
                    // get "(不打折)" when their kind number starts with "1". Member-card entries take
                    // the second branch without member JSON and the last branch otherwise, with
                    // the same output either way.
                    foreach (string str in currentOrder.PayWayDescribe.Split(';'))
                    {
                        if (!str.Equals(string.Empty))
                        {
                            string[] payInfo = str.Split(':');
                            if (payInfo[0].Equals("支付宝"))
                            {
                                dr = dt.Select("PayKindName like '%" + payInfo[0] + "%'");
                                if (dr[0]["PayKindNo"].ToString().Substring(0, 1).Equals("1"))
                                {
                                    printWrite(3, payInfo[0] + "(不打折)", false);
                                }
                                else printWrite(3, payInfo[0], false);
                                printWrite(4, zfb_realDisMoney.ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[4]["RightSpace"])), true);
                            }
                            else if (payInfo[0].IndexOf("会员") >= 0 && strs[1].Trim() == "")
                            {
                                dr = dt.Select("PayKindName like '%" + payInfo[0] + "%'");
                                if (dr[0]["PayKindNo"].ToString().Substring(0, 1).Equals("1"))
                                {
                                    printWrite(3, payInfo[0] + "(不打折)", false);
                                }
                                else printWrite(3, payInfo[0], false);
                                printWrite(4, Convert.ToSingle(payInfo[1]).ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[4]["RightSpace"])), true);
                            }
                            else
                            {
                                if (payInfo[0].Equals("找零") || payInfo[0].Equals("签单"))
                                {
                                    printWrite(3, payInfo[0], false);
                                    printWrite(4, Convert.ToSingle(payInfo[1]).ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[4]["RightSpace"])), true);
                                }
                                else
                                {
                                    dr = dt.Select("PayKindName like '%" + payInfo[0] + "%'");
                                    if (dr[0]["PayKindNo"].ToString().Substring(0, 1).Equals("1"))
                                    {
                                        printWrite(3, payInfo[0] + "(不打折)", false);
                                    }
                                    else printWrite(3, payInfo[0], false);
                                    printWrite(4, Convert.ToSingle(payInfo[1]).ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[4]["RightSpace"])), true);
                                }
                            }
                        }
                    }
                    printWrite(0, printLine, true);
                    printWrite(3, "实收", false);
                    printWrite(4, (Convert.ToSingle(currentOrder.FactAmount) - (zfb_realPayMoney - zfb_realDisMoney) - (dz_realPayMoney - dz_realDisMoney)).ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[4]["RightSpace"])), true);
                    printWrite(3, "现金实收", false);
                    printWrite(4, (actualPayMoney - payOdd).ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[4]["RightSpace"])), true);

                    double invoiceAmount = 0;
                    // InvoiceAmount is text. A value that does not parse, or is not positive,
                    // prints no invoice lines.
                    if (double.TryParse(currentOrder.InvoiceAmount, out invoiceAmount))
                    {
                        if (invoiceAmount > 0)
                        {
                            printWrite(0, printLine, true);
                            printWrite(3, "发票记录：有", true);
                            printWrite(3, "发票面额：" + invoiceAmount.ToString("0.00"), true);
                        }
                    }

                    // Member details repeat on each merchant copy. They require cardNo,
                    // transSerial, integralGet, integralLeft and storageLeft to be present in the
                    // JSON. Coupon counts print only when present and not "0".
                    if (strs[1].Trim() != "")
                    {
                        printWrite(0, printLine, true);
                        printWrite(1, "会员明细", true);
                        printWrite(3, "会员卡号：" + commonData["cardNo"].ToString(), true);
                        printWrite(3, "交易流水号：" + commonData["transSerial"].ToString(), true);
                        printWrite(3, "本单积分", false);
                        printWrite(4, Convert.ToSingle(t["integralGet"].ToString()).ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[4]["RightSpace"])), true);
                        printWrite(3, "积分余额", false);
                        printWrite(4, Convert.ToSingle(commonData["integralLeft"].ToString()).ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[4]["RightSpace"])), true);

                        printWrite(3, "预存余额", false);
                        printWrite(4, Convert.ToSingle(commonData["storageLeft"].ToString()).ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[4]["RightSpace"])), true);

                        if (commonData["cashCouponLeft"] != null && commonData["cashCouponLeft"].ToString() != "0")
                        {
                            printWrite(3, "代金券", false);
                            // Coupon counts carry a "张" suffix and are padded two characters less
                            // than the RightSpace width.
                            printWrite(4, (commonData["cashCouponLeft"].ToString() + "张").PadLeft(Convert.ToInt32(printStyleInfo.Rows[4]["RightSpace"]) - 2), true);
                        }
                        if (commonData["discountCouponLeft"] != null && commonData["discountCouponLeft"].ToString() != "0")
                        {
                            printWrite(3, "折扣券", false);
                            printWrite(4, (commonData["discountCouponLeft"].ToString() + "张").PadLeft(Convert.ToInt32(printStyleInfo.Rows[4]["RightSpace"]) - 2), true);
                        }
                        if (commonData["giftCouponLeft"] != null && commonData["giftCouponLeft"].ToString() != "0")
                        {
                            printWrite(3, "礼品券", false);
                            printWrite(4, (commonData["giftCouponLeft"].ToString() + "张").PadLeft(Convert.ToInt32(printStyleInfo.Rows[4]["RightSpace"]) - 2), true);
                        }
                    }
                    // OrderStr1 holds either sign-bill approval text with a '|' after its first
                    // character, or a plain remark. For approval text, the part after the first
                    // '|' is printed: "A|B" prints "同意签单：B". A plain remark prints whole.
                    if (currentOrder.OrderStr1.Length > 0)
                    {
                        printWrite(0, printLine, true);
                        if (currentOrder.OrderStr1.Trim().IndexOf("|") > 0)   printWrite(1, "同意签单：" + currentOrder.OrderStr1.Split('|')[1], true);
                        else printWrite(1, "备注：" + currentOrder.OrderStr1, true);
                    }

                    // Signature lines print when BBrief is 1. A separator comes before them after
                    // a member section, or when no remark was printed. Directly after a remark no
                    // separator is added.
                    if (printStyle.BBrief.Equals(1))
                    {
                        if (strs[1].Trim() != "") printWrite(0, printLine, true);
                        else
                        {
                            if (currentOrder.OrderStr1.Length < 1) printWrite(0, printLine, true);
                        }
                        printWrite(1, "服务员：", true);
                        printWrite(1, "吧台：", true);
                        printWrite(1, "当班领导：", true);
                    }

                    // The member signature line gets its own separator only when the BBrief lines
                    // were not printed just before it.
                    if (strs[1].Trim() != "")
                    {
                        if (!printStyle.BBrief.Equals(1)) printWrite(0, printLine, true);
                        printWrite(1, "会员用户：", true);
                    }
                    PrintFoot(printLine,"",false);
                }

                // The customer copy prints once, after all merchant copies, and only when member
                // JSON was given. It uses the footer style throughout.
                if (strs[1].Trim() != "")
                {
                    printStyleInfo = getPrintStyle(buyFootStyle);
                    printWrite(5, "客户联".PadLeft(7), true);
                    printWrite(1, "消费交易凭证,请妥善保管", true);
                    printWrite(1, "门店：" + BaseManager.StationName, true);
                    printWrite(1, "电话：" + BaseManager.TelePhone, true);
                    printWrite(1, "会员卡号：" + commonData["cardNo"].ToString(), true);
                    printWrite(1, "交易流水号：" + commonData["transSerial"].ToString(), true);
                    // Replace removes every occurrence of the station ID from the order number, so
                    // "S01123" with station "S01" gives "123".
                    printWrite(1, "收银账单号：" + currentOrder.Orders_id.Replace(BaseManager.StationID, ""), true);
                    printWrite(1, "日期：" + commonData["currentDate"].ToString(), true);
                    printWrite(1, "员工：" + BaseManager.UserName, true);
                    printWrite(0, printLine, true);

                    printWrite(1, "消费总金额", false);
                    // Unlike the merchant total, this uses FactAmount without subtracting the
                    // [zfb] or [dzhui] discounts.
                    printWrite(2, Convert.ToSingle(currentOrder.FactAmount).ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[2]["RightSpace"])), true);
                    printWrite(0, printLine, true);
                    printWrite(1, "结算明细", true);
                    if (t["integralPayMoney"] != null && t["integralPayMoney"].ToString() != "0")
                    {
                        printWrite(3, "会员卡-积分支付", false);
                        printWrite(4, Convert.ToSingle(t["integralPayMoney"].ToString()).ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[4]["RightSpace"])), true);
                    }
                    if (transaction["storagePayMoney"] != null && transaction["storagePayMoney"].ToString() != "0")
                    {
                        printWrite(3, "会员卡-预存支付", false);
                        printWrite(4, Convert.ToSingle(transaction["storagePayMoney"].ToString()).ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[4]["RightSpace"])), true);
                    }
                    // When the JSON reports a non-zero notcardPayMoney, every payment entry whose
                    // name lacks "会员" is listed without a pay-kind lookup, including change and
                    // sign-bill entries.
                    if (transaction["notcardPayMoney"] != null && transaction["notcardPayMoney"].ToString() != "0")
                    {
                        foreach (string str in currentOrder.PayWayDescribe.Split(';'))
                        {
                            if (!str.Equals(string.Empty))
                            {
                                string[] payInfo = str.Split(':');
                                if (payInfo[0].IndexOf("会员") < 0)
                                {
                                    printWrite(3, payInfo[0], false);
                                    printWrite(4, Convert.ToSingle(payInfo[1]).ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[4]["RightSpace"])), true);
                                }
                            }
                        }
                    }
                    printWrite(0, printLine, true);
                    printWrite(1, "会员卡奖励", true);
                    printWrite(3, "商户积分", false);
                    printWrite(4, Convert.ToSingle(t["integralGet"].ToString()).ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[4]["RightSpace"])), true);
                    printWrite(0, printLine, true);
                    printWrite(1, "会员卡余额", true);
                    printWrite(3, "积分余额", false);
                    printWrite(4, Convert.ToSingle(commonData["integralLeft"].ToString()).ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[4]["RightSpace"])), true);
                    printWrite(3, "预存余额", false);
                    printWrite(4, Convert.ToSingle(commonData["storageLeft"].ToString()).ToString("0.00").PadLeft(Convert.ToInt32(printStyleInfo.Rows[4]["RightSpace"])), true);
                    if (commonData["cashCouponLeft"] != null && commonData["cashCouponLeft"].ToString() != "0")
                    {
                        printWrite(3, "代金券", false);
                        printWrite(4, (commonData["cashCouponLeft"].ToString() + "张").PadLeft(Convert.ToInt32(printStyleInfo.Rows[4]["RightSpace"]) - 2), true);
                    }
                    if (commonData["discountCouponLeft"] != null && commonData["discountCouponLeft"].ToString() != "0")
                    {
                        printWrite(3, "折扣券", false);
                        printWrite(4, (commonData["discountCouponLeft"].ToString() + "张").PadLeft(Convert.ToInt32(printStyleInfo.Rows[4]["RightSpace"]) - 2), true);
                    }
                    if (commonData["giftCouponLeft"] != null && commonData["giftCouponLeft"].ToString() != "0")
                    {
                        printWrite(3, "礼品券", false);
                        printWrite(4, (commonData["giftCouponLeft"].ToString() + "张").PadLeft(Convert.ToInt32(printStyleInfo.Rows[4]["RightSpace"]) - 2), true);
                    }
                    PrintFoot(printLine,"",false);
                }
            }
        }

        /// <summary>
        /// Prints one transfer slip listing the moved foods. remark must hold "oldTable,newTable".
        /// The header shows no table name and uses the first food's ordering employee.
        /// </summary>
        public static void printTurnFoodList(string titleName, PrintHelper ph, Orders currentOrder, IList<OrderFood> orderFoodList, string remark)
        {
            // An empty list prints nothing, not even the header.
            if (orderFoodList.Count > 0)
            {
                string printLine = PrintStyle(ph);
                PrintTop(BaseManager.StationName, titleName, "", currentOrder.Orders_id, currentOrder.PeopleNum, orderFoodList[0].OrderEmpName, DateTime.Now, printLine, 0, false);

                printStyleInfo = getPrintStyle(buyFootStyle);
                string[] oldnewTable = remark.Split(',');
                // Row 6 of the footer style is a template in which the text "old" and then "new"
                // are replaced by the two remark parts. Example: remark "A1,B2" turns "old->new"
                // into "A1->B2".
                string userStr = printStyleInfo.Rows[6]["REMARK"].ToString();
                userStr = userStr.Replace("old", oldnewTable[0]);
                userStr = userStr.Replace("new", oldnewTable[1]);
                printWrite(6, userStr, true);
                printWrite(0, printLine, true);
                printStyleInfo = getPrintStyle(listStyle);
                printWrite(1, printStyleInfo.Rows[1]["REMARK"].ToString(), false);
                printWrite(2, printStyleInfo.Rows[2]["REMARK"].ToString(), false);
                // Here the heading row is ended by the column-4 write itself, unlike the checkout
                // bill, which feeds a separate line.
                if (pWidth == EnumHelper.PapeWidth.eight) printWrite(3, printStyleInfo.Rows[3]["REMARK"].ToString().PadLeft(4), false);
                printWrite(4, printStyleInfo.Rows[4]["REMARK"].ToString().PadLeft(6), true);
                string foodName = string.Empty;
                float subTotal = 0;
                // Every row prints, with no skipping of zero quantities. Names are cut to 9
                // characters on any paper width, and the price column shows only on the wide
                // setting. The amount column always shows Quantity times Price: 3 at 12.00 gives
                // 36.00.
                for (int i = 0; i < orderFoodList.Count; i++)
                {
                    foodName = orderFoodList[i].FoodName;
                    if (foodName.Length > 9)
                    {
                        foodName = foodName.Substring(0, 9);
                    }
                    printWrite(1, foodName, false);
                    printWrite(2, orderFoodList[i].Quantity + orderFoodList[i].FoodUnitName, false);
                    if (pWidth == EnumHelper.PapeWidth.eight)
                    {
                        printWrite(3, Convert.ToSingle(orderFoodList[i].Price).ToString("0.00").PadLeft(6), false);
                    }
                    subTotal = Convert.ToSingle(orderFoodList[i].Quantity) * Convert.ToSingle(orderFoodList[i].Price);
                    printWrite(4, subTotal.ToString("0.00").PadLeft(8), true);
                }
                // This slip passes true as PrintFoot's last argument, whereas the checkout bill
                // passes false.
                PrintFoot(printLine,"",true);
            }
        }
    }
}
