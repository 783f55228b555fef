/*
 * Runs a print queue kept in the PrinterJob table. SetPrintJob inserts PrinterJob rows for the
 * target printers of a request. PrintJob looks up one job, renders it through every PrintHelper in
 * the supplied list whose PrintID equals the job's printer, and then deletes the row. Rendering
 * loads the order and its dishes and dispatches on PrintType to a PrintStyleHelper routine. For
 * report jobs it also stamps paid orders in the reported time range with a period number and
 * rewrites the IsReportPrint setting through XmlHelper.
 */
using System;
using System.Collections.Generic;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.BLL;
using TALSAVEL.Service.BaseClass;
using TALSAVEL.Service.StationClass;

namespace TALSAVEL.Service.PrintClass
{
    public class PrintJobHelper
    {
        /// <summary>
        /// These four BLL instances are static and shared by every call; PrinterBLL,
        /// PrinterStyleBLL and TablesBLL are instead created per use inside PrintJob.
        /// </summary>
        private static OrdersBLL ob = new OrdersBLL();
        private static OrderFoodBLL ofb = new OrderFoodBLL();
        private static PrinterJobBLL pjb = new PrinterJobBLL();
        private static PrinterTableBLL ptb = new PrinterTableBLL();

        /// <summary>
        /// 打印队列处理
        /// </summary>
        public static void PrintJob(List<PrintHelper> phList, string isOkPrinter)
        {
            // pintOk becomes true as soon as any helper matches the job's printer, before
            // rendering starts. It is what allows the job row to be deleted afterwards, so a job
            // with no matching helper stays in PrinterJob.
            bool pintOk = false;
            long printJobID = 0;
            PrinterJob pj = new PrinterJob();
            if (!string.IsNullOrEmpty(isOkPrinter))
            {
                // The last character of isOkPrinter is dropped before the value goes into Remark
                // as the lookup filter. With a null or empty isOkPrinter no lookup is done.
                pj.Remark = isOkPrinter.Substring(0, isOkPrinter.Length - 1);
                pj = pjb.GetSingleItem(1, pj);
            }
            // Only a job with a positive id is processed; otherwise the method returns without
            // printing or deleting anything.
            if (pj.PrinterJob_id > 0)
            {
                try
                {
                    printJobID = pj.PrinterJob_id;
                    if (phList.Count > 0)
                    {
                        // The loop has no break, so every helper whose PrintID equals the job's
                        // printer renders the job, and a printer listed twice prints it twice.
                        for (int i = 0; i < phList.Count; i++)
                        {
                            PrintHelper ph = phList[i];
                            if (ph.PrintID.Equals(pj.Printer_id))
                            {
                                //读取 要打印的菜 赋值给OrderFood
                                Orders order = new Orders();
                                order.Orders_id = pj.OrderID;
                                order = ob.GetSingleItem(order);
                                // of is the filter for the OrderFood queries below, built from the
                                // order id, the job's OrderFoodIDs, its AddNum and the IsCaterFast
                                // flag. The first argument of GetAllItems differs per slip type: 5
                                // for dish and cook slips, 7 for cancellations, and 9 for
                                // bill-style slips.
                                OrderFood of = new OrderFood();
                                of.OrderID = order.Orders_id;
                                of.FoodNO = pj.OrderFoodIDs;
                                of.AddNum = pj.AddNum;
                                of.OrderFoodStr1 = BaseManager.IsCaterFast;
                                IList<OrderFood> oModelList = null;
                                try
                                {
                                    pintOk = true;
                                    Printer pr = new Printer();
                                    pr.Printer_id = ph.PrintID;
                                    // pr is the Printer record whose IsBarPrinter value gates most
                                    // of the slip types below.
                                    pr = new PrinterBLL().GetSingleItem(0, pr);
                                    //remark @号存的是叫号信息
                                    if (pj.Remark.Contains("@"))
                                    {
                                        // The text before the first @ is prefixed with "1" and
                                        // parsed as uint, and Remark keeps only the text after the
                                        // @ for the slip. Example: "25@Table A" gives res 125 and
                                        // Remark "Table A". A non-numeric prefix throws
                                        // FormatException, which the inner catch logs.
                                        int ind = pj.Remark.IndexOf("@");
                                        uint res = uint.Parse("1" + pj.Remark.Substring(0, ind));
                                        pj.Remark = pj.Remark.Substring(ind + 1);
                                        // Message 2000 with res as its first parameter is posted
                                        // only when a window with the sale form's name is found
                                        // and the printer's IsBarPrinter is 1.
                                        int wind = (int)StationHelper.FindWindow(null, BaseManager.FrmSaleName);
                                        if (wind > 0 && pr.IsBarPrinter == 1)
                                        {
                                            StationHelper.PostMessage(wind, 2000, res, 0);
                                        }
                                    }
                                    // A NET printer gets a link opened for this job. It is closed
                                    // after the switch, or in the catch if rendering throws.
                                    if (ph.PrinterType.Equals("NET"))
                                    {
                                        ph.OpenLink(ph.PrinterLink, ph.baud);
                                    }
                                    switch (pj.PrintType)
                                    {
                                        case (int)EnumHelper.PrintType.orderDishes:
                                            PrinterStyle bll = new PrinterStyle();
                                            bll.Printer_id = ph.PrintID;
                                            bll = new PrinterStyleBLL().GetSingleItem(1, bll);
                                            // The style row is looked up by this helper's printer
                                            // id. PartPrn 0, or a printer whose IsBarPrinter is 0,
                                            // prints all dishes here. Otherwise the slip prints
                                            // only if a PrinterTable row links this printer to the
                                            // order's table number.
                                            if (bll.PartPrn == 0 || pr.IsBarPrinter == 0)  //不分部门
                                            {
                                                oModelList = ofb.GetAllItems(5, of);
                                                PrintStyleHelper.printOrderDishesList("点菜单", ph, order, oModelList, pj.Remark);
                                            }
                                            else
                                            {
                                                //分部门 获取桌号对应的打印机
                                                Tables t = new Tables();
                                                t.Tables_id = order.TableID;
                                                t = new TALSAVEL.Cater.BLL.TablesBLL().GetSingleItem(t);

                                                PrinterTable pt = new PrinterTable();
                                                pt.PrinterID = ph.PrintID;
                                                pt.TableNO = t.TableNO;
                                                pt = ptb.GetSingleItem(1, pt);
                                                // An empty TableNO from the lookup means no
                                                // PrinterTable row joins this printer to the table,
                                                // so nothing prints for it.
                                                if (!string.IsNullOrEmpty(pt.TableNO))
                                                {
                                                    oModelList = ofb.GetAllItems(5, of);
                                                    PrintStyleHelper.printOrderDishesList("点菜单", ph, order, oModelList, pj.Remark);
                                                }
                                            }

                                            break;
                                        case (int)EnumHelper.PrintType.immediatelyPrint:
                                            //暂时打印
                                            PrinterStyle bll2 = new PrinterStyle();
                                            bll2.Printer_id = ph.PrintID;
                                            bll = new PrinterStyleBLL().GetSingleItem(1, bll2);
                                            // Uses the same table routing as orderDishes but
                                            // checks only PartPrn, not IsBarPrinter.
                                            if (bll.PartPrn == 0)  //不分部门
                                            {
                                                oModelList = ofb.GetAllItems(9, of);
                                                PrintStyleHelper.printConsumuList("暂时单", ph, order, oModelList, pj.Remark);
                                            }
                                            else
                                            {
                                                //分部门 获取桌号对应的打印机
                                                Tables t = new Tables();
                                                t.Tables_id = order.TableID;
                                                t = new TALSAVEL.Cater.BLL.TablesBLL().GetSingleItem(t);

                                                PrinterTable pt = new PrinterTable();
                                                pt.PrinterID = ph.PrintID;
                                                pt.TableNO = t.TableNO;
                                                pt = ptb.GetSingleItem(1, pt);
                                                if (!string.IsNullOrEmpty(pt.TableNO))
                                                {
                                                    oModelList = ofb.GetAllItems(9, of);
                                                    PrintStyleHelper.printConsumuList("暂时单", ph, order, oModelList, pj.Remark);
                                                }
                                                else //未找到 按不分部门打印
                                                {
                                                    // When this printer is not assigned to the table,
                                                    // the slip still prints, but only if the
                                                    // PrinterTable list is entirely empty.
                                                    IList<PrinterTable> ptList = ptb.GetAllItems();
                                                    if (ptList.Count == 0)
                                                    {
                                                        oModelList = ofb.GetAllItems(9, of);
                                                        PrintStyleHelper.printConsumuList("暂时单", ph, order, oModelList, pj.Remark);
                                                    }
                                                }
                                            }
                                            break;
                                        case (int)EnumHelper.PrintType.print:
                                            // IsBarPrinter 2 skips every slip type from here
                                            // through PrintYuyue except PrintTest. PrintCashBox
                                            // and print2 instead require IsBarPrinter 1.
                                            if (pr.IsBarPrinter == 2) break;

                                            oModelList = ofb.GetAllItems(9, of);
                                            PrintStyleHelper.printConsumuList("消费单", ph, order, oModelList, pj.Remark);
                                            break;
                                        case (int)EnumHelper.PrintType.checkOutPrint:
                                            if (pr.IsBarPrinter == 2) break;

                                            oModelList = ofb.GetAllItems(9, of);
                                            PrintStyleHelper.printOrderCloseList("结账单", ph, order, oModelList, pj.Remark);
                                            break;
                                        case (int)EnumHelper.PrintType.cook:
                                            if (pr.IsBarPrinter == 2) break;

                                            oModelList = ofb.GetAllItems(5, of);
                                            PrintStyleHelper.printTurnFoodList("分单", ph, order, oModelList, pj.Remark);
                                            break;
                                        case (int)EnumHelper.PrintType.cancelFood:
                                            if (pr.IsBarPrinter == 2) break;

                                            oModelList = ofb.GetAllItems(7, of);
                                            // GetPrintCannelList keeps only the cancelled dishes
                                            // that have a PrinterFood row for this printer.
                                            PrintStyleHelper.printCancelFoodList("取消菜单", ph, order, GetPrintCannelList(oModelList, pr.Printer_id), pj.Remark);
                                            break;
                                        case (int)EnumHelper.PrintType.cancelOrder:
                                            if (pr.IsBarPrinter == 2) break;

                                            PrintStyleHelper.printCancelOrderList("取消账单", ph, order);
                                            break;
                                        case (int)EnumHelper.PrintType.turnTable:
                                            if (pr.IsBarPrinter == 2) break;

                                            //打印转房单
                                            PrintStyleHelper.printTurnTableList("转房单", ph, order, pj.Remark);
                                            break;
                                        case (int)EnumHelper.PrintType.PrintDisCount:
                                            if (pr.IsBarPrinter == 2) break;

                                            //打印折扣单
                                            oModelList = ofb.GetAllItems(9, of);
                                            PrintStyleHelper.PrintDisCount("折扣单", ph, order, oModelList, pj.Remark);
                                            break;
                                        case (int)EnumHelper.PrintType.PrintTest:
                                            // The test slip needs no order data and ignores
                                            // IsBarPrinter.
                                            PrintStyleHelper.printTest("测试单", ph);
                                            break;
                                        case (int)EnumHelper.PrintType.PrintTypeReport:
                                            if (pr.IsBarPrinter == 2) break;

                                            if (ph.PrinterModel == (int)EnumHelper.PrinterModel.EP_58 || ph.PrinterModel == (int)EnumHelper.PrinterModel.Printer_80)
                                                PrintStyleHelper.printTypeReport("销售报表", ph, pj.Remark);  //打印销售报表 58打印机
                                            else
                                                PrintStyleHelper.printTypeReport("销售报表", ph, pj.Remark);  //打印销售报表
                                            break;
                                        case (int)EnumHelper.PrintType.PrintOffDutyReport:
                                        case (int)EnumHelper.PrintType.PrintOffDutyReport2:
                                            if (pr.IsBarPrinter == 2) break;

                                            // EP_58, Printer_80 and model 7 get
                                            // printOffDutyReport_60; every other model gets
                                            // printOffDutyReport_80.
                                            if (IsPrinter60(ph.PrinterModel))
                                                PrintStyleHelper.printOffDutyReport_60(ph, pj.Remark);  //打印交班报表
                                            else
                                                PrintStyleHelper.printOffDutyReport_80(ph, pj.Remark);  //打印交班报表
                                            break;
                                        case (int)EnumHelper.PrintType.purchaseReport:
                                            if (pr.IsBarPrinter == 2) break;

                                            //打印采购报表
                                            PrintStyleHelper.purchaseDrinksReport("采购报表", ph, pj.OrderFoodIDs, pj.Remark);
                                            break;
                                        case (int)EnumHelper.PrintType.TakeNo:
                                            if (pr.IsBarPrinter == 2) break;

                                            //打印取号单
                                            PrintStyleHelper.PrintTakeNo(ph, pj.Remark);
                                            break;
                                        case (int)EnumHelper.PrintType.PrintCommissionReport:
                                            if (pr.IsBarPrinter == 2) break;

                                            //打印提成报表
                                            if (IsPrinter60(ph.PrinterModel))
                                                PrintStyleHelper.printCommissionReport("提成报表", ph, pj.Remark);
                                            else
                                                PrintStyleHelper.printCommissionReport("提成报表", ph, pj.Remark);
                                            break;
                                        case (int)EnumHelper.PrintType.PrintCashBox:
                                            if (pr.IsBarPrinter == 1)
                                            {
                                                PrintStyleHelper.printCashBox("钱箱", ph);  //打印钱箱
                                            }
                                            break;
                                        case (int)EnumHelper.PrintType.print2:  //会员消费
                                            if (pr.IsBarPrinter == 1)
                                            {
                                                PrintStyleHelper.printCardConsume("会员消费单", ph, order, pj.Remark);
                                            }
                                            break;
                                        case (int)EnumHelper.PrintType.PrintYuyue:  //打印预约单
                                            if (pr.IsBarPrinter == 2) break;
                                            oModelList = ofb.GetAllItems(9, of);
                                            PrintStyleHelper.printOrderQRCode("二维码单", ph, order, oModelList, pj.Remark);
                                            break;
                                        default:
                                            // An unrecognised PrintType skips to the next helper.
                                            // pintOk is already true, so the job row is still
                                            // deleted.
                                            continue;
                                    }
                                    if (ph.PrinterType.Equals("NET"))
                                    {
                                        ph.CloceLink();
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A failure on one helper is logged and the loop moves on to
                                    // the next helper. pintOk stays true, so the job is still
                                    // deleted.
                                    if (ph.PrinterType.Equals("NET"))
                                    {
                                        ph.CloceLink();
                                    }
                                    LogPrintErrorHelper.Add(ex);
                                }
                            }
                        }
                    }
                    // The row is deleted once, after the loop, whenever a helper matched, whether
                    // or not its rendering succeeded.
                    if (pintOk && printJobID > 0)
                    {
                        //删除已打印队列
                        pjb.Edit("delete from PrinterJob where PrinterJob_id=" + printJobID);
                        switch (pj.PrintType)
                        {
                            case (int)EnumHelper.PrintType.PrintTypeReport:  //打印销售报表
                            case (int)EnumHelper.PrintType.PrintOffDutyReport:
                            case (int)EnumHelper.PrintType.PrintOffDutyReport2:  //58需要打印
                            case (int)EnumHelper.PrintType.PrintCommissionReport:
                                //修改交班 订单数据 不再打印销售报表
                                string[] dt = pj.Remark.Split(',');
                                if (dt[0] != "全天" && dt[0] != "时间段")
                                {
                                    string xmlIsPrint = XmlHelper.GetXmlValue("IsReportPrint");
                                    // IsReportPrint holds three comma-separated flags in the order
                                    // 中市, 晚市, 夜市. The current period's flag goes into zIsPrint,
                                    // and the new value is the old one with that position set to
                                    // 1. Example: stored "0,0,1" with dt[0] "中市" gives zIsPrint
                                    // "0", zJobNO "1" and new value "1,0,1". With fewer than three
                                    // flags, indexing ary throws and the outer catch logs it after
                                    // the row is already deleted.
                                    string[] ary = xmlIsPrint.Split(',');
                                    string zIsPrint = "0", zIsPrintXml = "", zJobNO = "";
                                    switch (dt[0])
                                    {
                                        case "中市":
                                            zIsPrint = ary[0];
                                            zJobNO = "1";
                                            zIsPrintXml = "1," + ary[1] + "," + ary[2];
                                            break;
                                        case "晚市":
                                            zIsPrint = ary[1];
                                            zJobNO = "2";
                                            zIsPrintXml = ary[0] + ",1," + ary[2];
                                            break;
                                        case "夜市":
                                            zIsPrint = ary[2];
                                            zJobNO = "3";
                                            zIsPrintXml = ary[0] + "," + ary[1] + ",1";
                                            break;
                                    }
                                    // When the period's flag was 0, paid orders checked out
                                    // between dt[1] and dt[2] that still have OrderInt1 0 are
                                    // stamped with the period number. If the flag was already 1,
                                    // only 夜市 stamps them, and again only orders still at 0. Both
                                    // dates pass through SqlText before going into the quoted
                                    // literals.
                                    if (zIsPrint == "0")
                                    {
                                        pjb.Edit("update Orders set OrderInt1=" + zJobNO + " where OrderInt1=0 and ispayoff = 1 AND datetime(CheckOutTime) >= datetime('" + SqlText(dt[1]) + "') AND datetime(CheckOutTime) <= datetime('" + SqlText(dt[2]) + "')");
                                    }
                                    else
                                    {
                                        if (dt[0] == "夜市")
                                        {
                                            pjb.Edit("update Orders set OrderInt1=" + zJobNO + " where OrderInt1=0 and ispayoff = 1 AND datetime(CheckOutTime) >= datetime('" + SqlText(dt[1]) + "') AND datetime(CheckOutTime) <= datetime('" + SqlText(dt[2]) + "')");
                                        }
                                    }
                                    // The rebuilt flags are saved even when no orders were
                                    // updated, so the next report for the same period reads its
                                    // flag as 1.
                                    XmlHelper.SetXmlValue("IsReportPrint", zIsPrintXml);
                                }
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // If the failure came after a helper matched, the job row is still removed
                    // here.
                    if (pintOk && printJobID > 0)
                    {
                        //删除已打印队列
                        pjb.Edit("delete from PrinterJob where PrinterJob_id=" + printJobID);
                    }
                    LogPrintErrorHelper.Add(ex);
                }
            }
        }

        /// <summary>
        /// 增加打印单到打印队列
        /// </summary>
        public static void SetPrintJob(string ofPrintNOStr, EnumHelper.PrintType pType, string orderID, int addNum, string remark)
        {
            // printStateIDStr is a cached array where [0] lists port printers and [1] lists IP
            // printers. Each list is a comma-separated string whose last character is dropped
            // before splitting, and each entry splits on ':' into an id, a boolean cook flag and,
            // for IP entries, a third field used in the slip title. Example: "1:true,2:false,"
            // yields entries "1:true" and "2:false". Nothing is queued when the cache entry is
            // missing.
            string[] printStr = CacheHelper.GetCache<string[]>("printStateIDStr");
            if (printStr != null)
            {
                try
                {
                    PrinterJobBLL pBLL = new PrinterJobBLL();
                    string addJobSql = string.Empty;
                    // orderID and remark are escaped once here because every INSERT below is built
                    // by string formatting.
                    orderID = SqlText(orderID);
                    remark = SqlText(remark);
                    #region 先用打印机的ID 再用IP确定打印队列

                    string printStrPort = printStr[0];
                    string printStrIP = printStr[1];

                    string[] printPortAry;
                    string[] printIPAry;
                    // Each job is one INSERT ending in ';' that is appended to addJobSql, so all
                    // rows for one request reach Edit in a single call.
                    string insertStr = "insert into PrinterJob(Printer_id,PrintType,OrderID,OrderFoodIDs,AddNum,Remark) values ({0},{1},'{2}','{3}',{4},'{5}');";
                    int printInd;
                    // With no port printer entries no job is queued, even if IP printers are
                    // listed.
                    if (!string.IsNullOrEmpty(printStrPort))
                    {
                        string printPortStr = printStrPort.Substring(0, printStrPort.Length - 1);
                        printPortAry = printPortStr.Split(',');
                        //测试打印 所有打印机都测试
                        if (pType == EnumHelper.PrintType.PrintTest)
                        {
                            // Each port printer gets a test job. On every iteration where i is not
                            // 1, every IP printer also gets one. Example: with three port
                            // printers, each IP printer is queued at i 0 and i 2, so twice.
                            for (int i = 0; i < printPortAry.Length; i++)
                            {
                                printInd = Convert.ToInt32(printPortAry[i].Split(':')[0]);
                                addJobSql += string.Format(insertStr, printInd, (int)pType, orderID, "", addNum, string.IsNullOrEmpty(remark) ? "" : remark);
                                if (i != 1 && !string.IsNullOrEmpty(printStrIP))
                                {
                                    string printIPStr = printStrIP.Substring(0, printStrIP.Length - 1);
                                    printIPAry = printIPStr.Split(',');
                                    for (int j = 0; j < printIPAry.Length; j++)
                                    {
                                        int printIPInd = Convert.ToInt32(printIPAry[j].Split(':')[0]);
                                        addJobSql += string.Format(insertStr, printIPInd, (int)pType, orderID, "", addNum, string.IsNullOrEmpty(remark) ? "" : remark);
                                    }
                                }
                            }
                        }
                        #region 后厨单
                        else if (pType == EnumHelper.PrintType.orderDishes)
                        {
                            if (!string.IsNullOrEmpty(printStrIP))
                            {
                                for (int i = 0; i < printPortAry.Length; i++)
                                {
                                    printInd = Convert.ToInt32(printPortAry[i].Split(':')[0]);

                                    bool isPrintCook = Convert.ToBoolean(printPortAry[i].Split(':')[1]);
                                    // GetPrintNo returns the quoted ids of the dishes mapped to
                                    // this printer. A printer with none gets no job, and the
                                    // trailing comma is cut before the ids are stored in
                                    // OrderFoodIDs.
                                    string pIDStr = GetPrintNo(ofPrintNOStr, printInd);
                                    if (!string.IsNullOrEmpty(pIDStr))
                                    {
                                        addJobSql += string.Format(insertStr, printInd, (int)pType, orderID, pIDStr.Substring(0, pIDStr.Length - 1), addNum, string.IsNullOrEmpty(remark) ? "" : remark);
                                    }
                                }
                                string printIPStr = printStrIP.Substring(0, printStrIP.Length - 1);
                                printIPAry = printIPStr.Split(',');
                                for (int i = 0; i < printIPAry.Length; i++)
                                {
                                    printInd = Convert.ToInt32(printIPAry[i].Split(':')[0]);
                                    bool isPrintCook = Convert.ToBoolean(printIPAry[i].Split(':')[1]);
                                    string pIDStr = GetPrintNo(ofPrintNOStr, printInd);
                                    // An IP printer with the cook flag gets its own job with its
                                    // mapped dishes.
                                    if (isPrintCook)
                                    {
                                        #region 后厨单打印
                                        if (!string.IsNullOrEmpty(pIDStr))
                                        {
                                            addJobSql += string.Format(insertStr, printInd, (int)pType, orderID, pIDStr.Substring(0, pIDStr.Length - 1), addNum, string.IsNullOrEmpty(remark) ? "" : remark);
                                        }
                                        #endregion
                                    }
                                    else
                                    {
                                        #region  普通单
                                        if (printPortAry.Length > 0)
                                        {
                                            // An IP printer without the cook flag has its mapped
                                            // dishes queued to the first port printer instead. The
                                            // Remark becomes 后厨单, with the IP entry's third field
                                            // in brackets when there are several port printers.
                                            string cName = printPortAry.Length > 1 ? "后厨单(" + SqlText(printIPAry[i].Split(':')[2]) + ")" : "后厨单";
                                            printInd = Convert.ToInt32(printPortAry[0].Split(':')[0]);
                                            bool isC = Convert.ToBoolean(printPortAry[0].Split(':')[1]);
                                            if (!string.IsNullOrEmpty(pIDStr))
                                            {
                                                addJobSql += string.Format(insertStr, printInd, (int)pType, orderID, pIDStr.Substring(0, pIDStr.Length - 1), addNum, cName);
                                            }
                                        }
                                        #endregion
                                    }
                                }
                            }
                            else
                            {
                                // Without IP printers, each port printer is queued with only its
                                // own mapped dishes.
                                for (int i = 0; i < printPortAry.Length; i++)
                                {
                                    printInd = Convert.ToInt32(printPortAry[i].Split(':')[0]);
                                    bool isPrintCook = Convert.ToBoolean(printPortAry[i].Split(':')[1]);
                                    string pIDStr = GetPrintNo(ofPrintNOStr, printInd);
                                    if (!string.IsNullOrEmpty(pIDStr))
                                    {
                                        addJobSql += string.Format(insertStr, printInd, (int)pType, orderID, pIDStr.Substring(0, pIDStr.Length - 1), addNum, string.IsNullOrEmpty(remark) ? "" : remark);
                                    }
                                }
                            }
                        }
                        #endregion
                        #region 取消菜单
                        else if (pType == EnumHelper.PrintType.cancelFood)
                        {
                            for (int i = 0; i < printPortAry.Length; i++)
                            {
                                printInd = Convert.ToInt32(printPortAry[i].Split(':')[0]);
                                // Every port printer receives the whole ofPrintNOStr, minus its
                                // last character, as the dish list. IP printers are added on each
                                // iteration where i is not 1, as for PrintTest. Filtering by
                                // printer happens later, when PrintJob calls GetPrintCannelList.
                                addJobSql += string.Format(insertStr, printInd, (int)pType, orderID, ofPrintNOStr.Substring(0, ofPrintNOStr.Length - 1), addNum, string.IsNullOrEmpty(remark) ? "" : remark);
                                if (i != 1 && !string.IsNullOrEmpty(printStrIP))
                                {
                                    string printIPStr = printStr[1].Substring(0, printStr[1].Length - 1);
                                    printIPAry = printIPStr.Split(',');
                                    for (int j = 0; j < printIPAry.Length; j++)
                                    {
                                        int printIPInd = Convert.ToInt32(printIPAry[j].Split(':')[0]);
                                        addJobSql += string.Format(insertStr, printIPInd, (int)pType, orderID, ofPrintNOStr.Substring(0, ofPrintNOStr.Length - 1), addNum, string.IsNullOrEmpty(remark) ? "" : remark);
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                    #endregion
                    // Print types other than PrintTest, orderDishes and cancelFood build no SQL
                    // here, so nothing is inserted for them.
                    if (!string.IsNullOrEmpty(addJobSql))
                    {
                        pBLL.Edit(addJobSql);
                    }
                }
                catch (Exception ex)
                {
                    // The batch runs only after it is fully built, so a parse failure while
                    // building it queues nothing and is only logged.
                    LogPrintErrorHelper.Add(ex);
                }
            }
        }

        private static string GetPrintNo(string ofPrintNOStr, int pID)
        {
            PrinterFood pf = new PrinterFood();
            pf.PrinterID = pID;
            // The dish list minus its last character becomes the FoodID filter. An empty
            // ofPrintNOStr makes Substring throw ArgumentOutOfRangeException.
            pf.FoodID = ofPrintNOStr.Substring(0, ofPrintNOStr.Length - 1);
            string pIDStr = string.Empty;
            PrinterFoodBLL pfbll = new PrinterFoodBLL();
            IList<PrinterFood> pfList = pfbll.GetAllItems(1, pf);
            foreach (PrinterFood Model in pfList)
            {
                // Each match is wrapped in doubled quotes because the result is placed inside the
                // quoted OrderFoodIDs literal of an INSERT. Example: matches 12 and 15 give
                // "''12'',''15''," which, after the caller drops the last comma, is stored as
                // '12','15'.
                pIDStr += "''" + Model.FoodID + "'',";
            }
            return pIDStr;
        }

        /// <summary>
        /// 取消
        /// </summary>
        private static IList<OrderFood> GetPrintCannelList(IList<OrderFood> oFList, long pID)
        {
            // Keeps, in their original order, the order-food rows whose FoodNO has at least one
            // PrinterFood row for printer pID. This makes one PrinterFood query per dish.
            IList<OrderFood> newList = new List<OrderFood>();
            PrinterFoodBLL pfbll = new PrinterFoodBLL();
            foreach (OrderFood ofModel in oFList)
            {
                PrinterFood pfM = new PrinterFood();
                pfM.PrinterID = (int)pID;
                pfM.FoodID = ofModel.FoodNO;
                IList<PrinterFood> pfList = pfbll.GetAllItems(1, pfM);
                if (pfList.Count > 0)
                {
                    newList.Add(ofModel);
                }
            }
            return newList;
        }

        /// <summary>
        /// 判断是否为60的打印机
        /// </summary>
        /// <param name="PrinterModel"></param>
        /// <returns></returns>
        private static bool IsPrinter60(int PrinterModel)
        {
            // Model 7 is compared by its raw number next to the two named models; all three select
            // the _60 report layouts in PrintJob.
            if (PrinterModel == (int)EnumHelper.PrinterModel.EP_58 || PrinterModel == (int)EnumHelper.PrinterModel.Printer_80 ||
                PrinterModel == 7)
                return true;
            else
                return false;
        }

        /// <summary>
        /// SQL字符串转义
        /// </summary>
        private static string SqlText(string text)
        {
            // Doubles each single quote so the text can sit inside a '...' SQL literal, and maps
            // null to an empty string. Example: it's becomes it''s.
            return string.IsNullOrEmpty(text) ? "" : text.Replace("'", "''");
        }

    }
}
