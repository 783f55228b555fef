/*
 * Queues print jobs by building one batch of SQL inserts into PrinterJob and handing it to
 * PrinterJobBLL.Edit. It reads two printer lists from the cache entry "printIDStr". Each list is
 * comma separated and ends with a comma, and each entry has the form "id:flag", sometimes followed
 * by a third field. The print type decides which printers get a row and which food codes go into
 * OrderFoodIDs; GetPrintNo filters those codes for each printer. orderID and remark are escaped
 * first, and any failure is logged, never thrown.
 */
using TALSAVEL.Cater.BLL;
using TALSAVEL.Cater.Model;
using System;

namespace TALSAVEL.Cater.BaseClass
{
    /// <summary>
    /// 打印任务处理类
    /// </summary>
    public class PrintJobHelper
    {
        /// <summary>
        /// Six placeholders; {2}, {3} and {5} sit inside single quotes, so their values need quotes
        /// doubled. For example, OrderFoodIDs "''12'',''15''" becomes the SQL literal
        /// '''12'',''15''', which stores '12','15'.
        /// </summary>
        private const string insertStr = "insert into PrinterJob(Printer_id,PrintType,OrderID,OrderFoodIDs,AddNum,Remark) values ({0},{1},'{2}','{3}',{4},'{5}');";

        /// <summary>
        ///   打印任务处理类
        /// </summary>
        /// <param name="ofPrintNOStr">当前订单打印条码[以','分隔]</param>
        /// <param name="pType">打印类型[0:账单 1:订单菜肴(包括增菜打印) 2:查询消费记录 3:打印账单 4:打印二维码 5:订单消费核算 6:开/关 钱箱 7取消菜打印订单 8取消账单打印 9:转台 10：打印后厨单；11：打印前厅单]</param>
        /// <param name="orderID">订单ID</param>
        /// <param name="addNum">打印份数(常用于账单)</param>
        /// <param name="remark">打印次数(常用于账单)</param>
        public static void PrintJob(string ofPrintNOStr, EnumHelper.PrintType pType, string orderID, int addNum, string remark)
        { 
            // Escaped here because both values are formatted into quoted literals of insertStr; a
            // value like a'b becomes a''b.
            orderID = EscapeSql(orderID);
            remark = EscapeSql(remark);
            // Element 0 is the main printer list and element 1 is the list the comments call
            // kitchen (后厨) printers. If the cache entry is missing, nothing is queued and nothing
            // is logged.
            string[] printIDStr = CacheHelper.GetCache<string[]>("printIDStr");//获取所有打印任务

            if (printIDStr != null)
            {
                try
                {
                    PrinterJobBLL pJobBLL = new PrinterJobBLL();
                    string jobStr = string.Empty;
                    // When the first list is empty, no job is created for any type, even when the
                    // second list has printers.
                    if (!string.IsNullOrEmpty(printIDStr[0]))//allPrinter
                    {
                        // Dropping the trailing comma keeps Split from yielding an empty entry;
                        // "3:True,5:False," gives ["3:True","5:False"].
                        string[] pIDStr = printIDStr[0].Substring(0, printIDStr[0].Length - 1).Split(',');
                        
                        if (pType == EnumHelper.PrintType.PrintTest)//打印测试页
                        {
                            for (var i = 0; i < pIDStr.Length; i++)
                            {
                                int pID = Convert.ToInt32(pIDStr[i].Split(':')[0]);
                                jobStr += string.Format(insertStr, pID, (int)pType, orderID, "", addNum, (string.IsNullOrEmpty(remark)) ? "" : remark);
                                // Second-list rows are added on every pass except index 1, so with
                                // three first-list printers the second list gets rows at i=0 and
                                // i=2.
                                if (i == 1) continue;
                                if (!string.IsNullOrEmpty(printIDStr[1]))
                                {
                                    string[] pIDStrNoCook = printIDStr[1].Substring(0, printIDStr[1].Length - 1).Split(',');
                                    for (int j = 0; j < pIDStrNoCook.Length; j++)
                                    {
                                        int pIDCook = Convert.ToInt32(pIDStrNoCook[j].Split(':')[0]);
                                        jobStr += string.Format(insertStr, pIDCook, (int)pType, orderID, "", addNum, (string.IsNullOrEmpty(remark)) ? "" : remark);

                                    }
                                }
                            }
                        }
                        else if (pType == EnumHelper.PrintType.orderDishes)//订单打印
                        {
                            string ofPrintNO;
                            // With a second list, first-list printers get their own filtered
                            // codes, then each second-list printer is handled by its flag.
                            if (!string.IsNullOrEmpty(printIDStr[1]))
                            {
                                for (int i = 0; i < pIDStr.Length; i++)
                                {
                                    int pID = Convert.ToInt32(pIDStr[i].Split(':')[0]);
                                    // Convert.ToBoolean accepts only "True"/"False" text in any
                                    // case; anything else throws and is caught below.
                                    bool isPrint = Convert.ToBoolean(pIDStr[i].Split(':')[1]);
                                    // An empty result means this printer has no matching food and
                                    // no special code, so it gets no row.
                                    ofPrintNO = GetPrintNo(ofPrintNOStr, pID);
                                    if (!string.IsNullOrEmpty(ofPrintNO))
                                    {
                                        // Substring strips the trailing comma that GetPrintNo
                                        // leaves after its last code.
                                        jobStr += string.Format(insertStr, pID, (int)pType, orderID, ofPrintNO.Substring(0, ofPrintNO.Length - 1), addNum, (string.IsNullOrEmpty(remark)) ? "" : remark);
                                    }
                                }
                                string[] pIDStrNoCook = printIDStr[1].Substring(0, printIDStr[1].Length - 1).Split(',');
                                //后厨打印机
                                for (int j = 0; j < pIDStrNoCook.Length; j++)
                                {
                                    int pIDCook = Convert.ToInt32(pIDStrNoCook[j].Split(':')[0]);
                                    bool isPrint = Convert.ToBoolean(pIDStrNoCook[j].Split(':')[1]);//是否打印全部菜肴(依旧只打印未下单菜品)
                                    ofPrintNO = GetPrintNo(ofPrintNOStr, pIDCook);
                                    // Flag true: the second-list printer gets its own row with its
                                    // codes. Flag false: the row goes to the first first-list
                                    // printer instead, with a tagged remark.
                                    if (isPrint)
                                    {
                                        if (!string.IsNullOrEmpty(ofPrintNO))
                                        {
                                            jobStr += string.Format(insertStr, pIDCook, (int)pType, orderID, ofPrintNO.Substring(0, ofPrintNO.Length - 1), addNum, (string.IsNullOrEmpty(remark)) ? "" : remark);
                                        }
                                    }
                                    else
                                    {
                                        if (pIDStr.Length > 0)//如果前厅打印机中有信息那么就说明点了菜肴.直接打印一张后厨单即可
                                            {
                                            // The third field is read only when there are two or
                                            // more first-list printers; for "7:False:热菜" the
                                            // remark becomes "后厨单(热菜)-" plus remark.
                                            string remarkStr = pIDStr.Length <= 1 ? "后厨单" : "后厨单(" + pIDStrNoCook[j].Split(':')[2] + ")";
                                            int firstPID = Convert.ToInt32(pIDStr[0].Split(':')[0]);//取第一个前厅打印机的ID
                                            bool firstIsP = Convert.ToBoolean(pIDStr[0].Split(':')[1]);
                                            if (!string.IsNullOrEmpty(ofPrintNO))
                                            {
                                                // Unlike the other rows, this one skips the
                                                // IsNullOrEmpty check; a null remark concatenates as
                                                // empty text.
                                                jobStr += string.Format(insertStr, firstPID, (int)pType, orderID, ofPrintNO.Substring(0, ofPrintNO.Length - 1), addNum, remarkStr + "-" + remark);
                                            }
                                        }                                        
                                    }
                                }
                            }
                            else
                            {
                                // Without a second list, only first-list printers with matching
                                // codes get rows.
                                for (int i = 0; i < pIDStr.Length; i++)
                                {
                                    int pID = Convert.ToInt32(pIDStr[i].Split(':')[0]);
                                    bool isPrint = Convert.ToBoolean(pIDStr[i].Split(':')[1]);
                                    ofPrintNO = GetPrintNo(ofPrintNOStr, pID);
                                    if (!string.IsNullOrEmpty(ofPrintNO))
                                    {
                                        jobStr += string.Format(insertStr, pID, (int)pType, orderID, ofPrintNO.Substring(0, ofPrintNO.Length - 1), addNum, (string.IsNullOrEmpty(remark)) ? "" : remark);
                                    }
                                }
                            }
                        }
                        else
                        {
                            for (var i = 0; i < pIDStr.Length; i++)
                            {
                                int pID = Convert.ToInt32(pIDStr[i].Split(':')[0]);
                                bool isPrint = Convert.ToBoolean(pIDStr[i].Split(':')[1]);
                                // These three types need both the printer's flag set to true and a
                                // non-empty filtered code list.
                                if (pType == EnumHelper.PrintType.expense || pType == EnumHelper.PrintType.orderClose || pType == EnumHelper.PrintType.orderQRCode)
                                {
                                    string ofPrintNO = GetPrintNo(ofPrintNOStr, pID);
                                    if (isPrint && !string.IsNullOrEmpty(ofPrintNO))
                                    {
                                        jobStr += string.Format(insertStr, pID, (int)pType, orderID, ofPrintNO.Substring(0, ofPrintNO.Length - 1), addNum, (string.IsNullOrEmpty(remark)) ? "" : remark);
                                    }
                                }
                                else if (pType == EnumHelper.PrintType.cancelFood)//(取消)打印菜肴确认单-包含厨房打印机
                                {
                                    // Cancel slips carry the whole ofPrintNOStr minus its last
                                    // character, unfiltered, so every first-list printer gets the
                                    // same codes.
                                    jobStr += string.Format(insertStr, pID, (int)pType, orderID, ofPrintNOStr.Substring(0, ofPrintNOStr.Length - 1), addNum, (string.IsNullOrEmpty(remark)) ? "" : remark);
                                    // Second-list rows are added only while handling the first
                                    // printer, so each second-list printer gets exactly one row.
                                    if (i != 0) continue;
                                    if (!string.IsNullOrEmpty(printIDStr[1]))
                                    {
                                        string[] pIDStrNoCook = printIDStr[1].Substring(0, printIDStr[1].Length - 1).Split(',');
                                        for (int j = 0; j < pIDStrNoCook.Length; j++)
                                        {
                                            int pIDCook = Convert.ToInt32(pIDStrNoCook[j].Split(':')[0]);
                                            jobStr += string.Format(insertStr, pIDCook, (int)pType, orderID, ofPrintNOStr.Substring(0, ofPrintNOStr.Length - 1), addNum, (string.IsNullOrEmpty(remark)) ? "" : remark);
                                        }
                                    }
                                }
                                else if (pType == EnumHelper.PrintType.cancelBill)//取消账单打印
                                {
                                    jobStr += string.Format(insertStr, pID, (int)pType, orderID, "", addNum, (string.IsNullOrEmpty(remark)) ? "" : remark);
                                }
                                else if (pType == EnumHelper.PrintType.turnTable)//打印转台单
                                {
                                    jobStr += string.Format(insertStr, pID, (int)pType, orderID, "", addNum, (string.IsNullOrEmpty(remark)) ? "" : remark);
                                    // As with the test page, second-list rows repeat on every pass
                                    // except index 1, and only for second-list printers whose flag
                                    // is true.
                                    if (i == 1) continue;
                                    //加上厨房打印机
                                    if (!string.IsNullOrEmpty(printIDStr[1]))
                                    {
                                        string[] pIDStrNoCook = printIDStr[1].Substring(0, printIDStr[1].Length - 1).Split(',');                                       
                                        for (int j = 0; j < pIDStrNoCook.Length; j++)
                                        {
                                            int pIDCook = Convert.ToInt32(pIDStrNoCook[j].Split(':')[0]);
                                            bool isPrintCook = Convert.ToBoolean(pIDStrNoCook[j].Split(':')[1]);
                                            if (isPrintCook)
                                            {
                                                jobStr += string.Format(insertStr, pIDCook, (int)pType, orderID, "", addNum, (string.IsNullOrEmpty(remark)) ? "" : remark);
                                            }

                                        }
                                    }
                                }
                                else if (pType == EnumHelper.PrintType.cashBox)//开钱箱
                                {
                                    jobStr += string.Format(insertStr, pID, (int)pType, orderID, "", addNum, (string.IsNullOrEmpty(remark)) ? "" : remark);
                                }
                                else if (pType == EnumHelper.PrintType.CardConsume)//卡消费小票(是否打印判断在cashCounter)
                                {
                                    // Only printers whose flag is true get a card consumption
                                    // slip.
                                    if (isPrint)
                                    {
                                        jobStr += string.Format(insertStr, pID, (int)pType, orderID, "", addNum, (string.IsNullOrEmpty(remark)) ? "" : remark);
                                    }
                                }
                                else//其它类型
                                {
                                    // All remaining types print only to printers whose filtered
                                    // code list is non-empty.
                                    string ofPrintNO = GetPrintNo(ofPrintNOStr, pID);
                                    if (!string.IsNullOrEmpty(ofPrintNO))
                                    {
                                        jobStr += string.Format(insertStr, pID, (int)pType, orderID, ofPrintNO.Substring(0, ofPrintNO.Length - 1), addNum, (string.IsNullOrEmpty(remark)) ? "" : remark);
                                    }
                                }
                            }
                        } 
                    }

                   
                    // All rows go out in one Edit call; when no printer qualifies, the database is
                    // not touched.
                    if (!string.IsNullOrEmpty(jobStr))
                    {
                        pJobBLL.Edit(jobStr);
                    } 
                }
                catch (Exception ex)
                {
                    // Parse errors (bad id, bad flag, missing third field) and database errors end
                    // here, and Edit is never reached after a parse error, so no partial batch is
                    // sent.
                    LogErrorHelper.Add(ex);
                }
            }
        }

       

        /// <summary>
        /// 获取打印机的打印条码,并附加特殊条码[DZ MT YK ZFB DZHUI]
        /// </summary>
        /// <param name="ofPrintNOStr"></param>
        /// <param name="pID"></param>
        /// <returns>打印条码</returns>
        private static string GetPrintNo(string ofPrintNOStr, int pID)
        {
            // ofPrintNOStr is expected to end with a comma; the empty last element matches no
            // marker and is ignored.
            string[] ofPrintNOArray = ofPrintNOStr.Split(',');
            string sql1 = ""; //特殊条码
            if (ofPrintNOArray.Length > 0)
            {
                for (int i = 0; i < ofPrintNOArray.Length; i++)
                {
                    // Any code containing one of these markers is kept as a special code for every
                    // printer, whatever food mapping the printer has.
                    if (ofPrintNOArray[i].IndexOf("DZ") >= 0 || ofPrintNOArray[i].IndexOf("MT") >= 0 || ofPrintNOArray[i].IndexOf("YK") >= 0 || ofPrintNOArray[i].IndexOf("ZFB") >= 0 || ofPrintNOArray[i].IndexOf("DZHUI") >= 0)
                    {
                        // For "12,DZ3," this gives "'DZ3',", quoted with single quotes unlike the
                        // food codes below.
                        sql1 += "'" + ofPrintNOArray[i] + "',"; 
                    } 
                }
            }

            PrinterFood pf = new PrinterFood();
            pf.PrinterID = pID;
            // The full code list minus its trailing comma is passed as FoodID, together with the
            // printer id, to query the printer's food mapping.
            pf.FoodID = ofPrintNOStr.Substring(0, ofPrintNOStr.Length - 1);

            string ofPrintNOResults = string.Empty;
            PrinterFoodBLL pfBLL = new PrinterFoodBLL();
            foreach (var item in pfBLL.GetAllItems(1, pf))
            {
                // Each returned FoodID is wrapped in doubled quotes so that it reads as quoted
                // text once inside insertStr's quoted {3}; FoodIDs 12 and 15 give
                // "''12'',''15'',".
                ofPrintNOResults += "''" + item.FoodID + "'',";
            }
            // Mapped foods come first, then special codes; each is followed by a comma, which the
            // caller removes with Substring.
            return ofPrintNOResults + sql1;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Null passes through unchanged, so callers still see null and apply their own empty
            // checks.
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
