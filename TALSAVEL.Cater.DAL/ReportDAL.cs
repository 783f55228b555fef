/*
 * Builds the report queries from the object[] arguments passed to GetItemDS. list[0] selects the
 * report kind, from "1" to "4". The other slots supply a market name, a scope mode, the time range
 * and a kind value. A SQL template is picked, and the OrderInt1 set is formatted into its
 * placeholder. AddReportParameters then binds the time range and kind values that template
 * expects, and the whole batch runs as one DataSet query.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.Model;

namespace TALSAVEL.Cater.DAL
{
    /// <summary>
    /// 数据Report数据访问层类
    /// </summary>
    public class ReportDAL : TDALAdapter<Report>
    {
       /// <summary>
        /// 设置Report对象
        /// </summary>
        /// <param name="maker"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override IMaker SetBase(IMaker maker, Report obj)
        {
            return null;
        }

        /// <summary>
        /// 读取Report对象
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        protected override Report ReadBase(IDataReader dr)
        {
            return null;
        }
        #region "附加方法"

        /// <summary>
        /// Two statements fill two tables. The first sums rows filtered by OrderFoodStr1 == 0,
        /// grouped by name, price and unit. The second takes rows with OrderFoodStr1 &lt;&gt; 0,
        /// using that column as the price and Quantity*OrderFoodStr1 as the amount. Only {1} is a
        /// format placeholder (the OrderInt1 list), so literal braces added here would need
        /// doubling for string.Format.
        /// </summary>
        private string TypeReport = @"SELECT FoodName,Price,FoodUnitName,sum(Quantity) as Quantity ,sum(Amount) as Amount,sum(CancelAllNum) as CancelAllNum FROM OrderFood 
                                        WHERE KindNo=@KindNo AND OrderID IN(SELECT Orders_id FROM Orders where OrderType = 1 and ispayoff = 1 and (datetime(CheckOutTime) >=datetime(@BeginTime) AND datetime(CheckOutTime) <= datetime(@EndTime)) and OrderFoodStr1 == 0 and  OrderInt1 in ({1}) )
                                        GROUP BY FoodName,Price,FoodUnitName;
                                        Select
                                        foodname,
                                        ifnull(sum(quantity),0.0) as quantity,
                                        foodunitname,
                                        orderfoodstr1 as price,
                                        ifnull(sum(Quantity*OrderFoodStr1),0.0) as amount
                                        From OrderFood 
                                        where KindNo=@KindNo and OrderFoodStr1 <> 0 
                                        and OrderID in (select Orders_id From orders where  OrderType = 1 and ispayoff = 1 and (datetime(CheckOutTime) >=datetime(@BeginTime) AND datetime(CheckOutTime) <= datetime(@EndTime)) and  OrderInt1 in ({1}) ) 
                                        group by foodname,Price order by kindno asc";
        /// <summary>
        /// Seven statements separated by semicolons, so the returned DataSet holds seven tables in
        /// this order. They are a single summary row, totals per pay kind, amounts per kind, paid
        /// bill numbers of OrderType 1, bill numbers of other types, item detail, and rows whose
        /// FoodName contains the literal text. {0} is the OrderInt1 list, repeated in every
        /// subquery.
        /// </summary>
        private string OffDutyReport = @"Select   
                                        min(substr(orders_id,length(stationid)+7,5)) || '--' || max(substr(orders_id,length(stationid)+7,5)) as 账单号,
                                        count(orders_id) as 账单数,
                                        sum(OrderType==2) as 消单数,
                                        (Select  ifnull(sum(TotalAmount),0.0)  From orders where OrderType = 2 AND (datetime(CheckOutTime) >= datetime(@BeginTime) AND datetime(CheckOutTime) <= datetime(@EndTime)) AND OrderInt1 in ({0})) as 消单金额,
                                        (Select  ifnull(sum(CancelAllNum),0.0) From OrderFood where OrderID in ( select Orders_id From orders where  OrderType = 1 and ispayoff = 1 AND (datetime(CheckOutTime) >= datetime(@BeginTime) AND datetime(CheckOutTime) <= datetime(@EndTime)) AND OrderInt1 in ({0}) )) as 退菜数,
                                        (Select  ifnull(sum(CancelAllNum*Price),0.0) From OrderFood where OrderID in ( select Orders_id From orders where  OrderType = 1 and ispayoff = 1 AND (datetime(CheckOutTime) >= datetime(@BeginTime) AND datetime(CheckOutTime) <= datetime(@EndTime)) AND OrderInt1 in ({0}) )) as 退菜金额,
                                        (Select  ifnull(sum(Quantity),0.0) From OrderFood where OrderFoodStr1 <> 0 and OrderID in ( select Orders_id From orders where  OrderType = 1 and ispayoff = 1 AND (datetime(CheckOutTime) >= datetime(@BeginTime) AND datetime(CheckOutTime) <= datetime(@EndTime)) AND OrderInt1 in ({0}) )) as 赠菜数,                                           
                                        (Select  ifnull(sum(Quantity*OrderFoodStr1),0.0) From OrderFood where OrderFoodStr1 <> 0 and OrderID in ( select Orders_id From orders where  OrderType = 1 and ispayoff = 1 AND (datetime(CheckOutTime) >= datetime(@BeginTime) AND datetime(CheckOutTime) <= datetime(@EndTime)) AND OrderInt1 in ({0}) )) as 赠菜金额,
                                        ifnull(sum(case when OrderType == 1 then IsInvoice==1 end),0) as 发票数,
                                        ifnull(sum(case when OrderType == 1 then InvoiceAmount end),0.0) as 发票金额,
                                        ifnull(sum(case when OrderType == 1 then PeopleNum end),0) as 人数,
                                        ifnull(sum(case when OrderType == 1 then TotalAmount end),0.0) as 销售总额,
                                        ifnull(sum(case when OrderType == 1 then Oddment end),0.0) as 去零金额,
                                        ifnull(sum(case when OrderType == 1 then DiscountAmount end),0.0) as 折扣金额
                                        From orders where ispayoff = 1 AND (OrderType = 1 or OrderType = 2) AND (datetime(CheckOutTime) >= datetime(@BeginTime) AND datetime(CheckOutTime) <= datetime(@EndTime)) AND OrderInt1 in ({0});
                                        select 
                                        (Select bpk.PayKindName From BillPayKind as bpk where bpk.billpaykind_id = opw.billpaykind_id) as PayKindName,
                                        sum(opw.PayValue),count(opw.billpaykind_id)
                                        from OrderPayWay as opw
                                        where opw.OrderID in (Select orders_id from orders where ispayoff=1 AND OrderType = 1 AND (datetime(CheckOutTime) >= datetime(@BeginTime) AND datetime(CheckOutTime) <= datetime(@EndTime)) AND OrderInt1 in ({0})) group by PayKindName;
                                        select kindname,sum(Amount) as Amount,kindno,sum(OrderType) as OFNum,'' as OrderFoodStr2,'' as OrderFoodStr3 from orderfood 
                                        where OrderID in (Select orders_id from orders where ispayoff=1 AND OrderType = 1 AND (datetime(CheckOutTime) >= datetime(@BeginTime) AND datetime(CheckOutTime) <= datetime(@EndTime)) AND OrderInt1 in ({0})) and kindno not in('DZ','MT','ZFB','DZHUI') group by kindname,kindno 
union all select kindname,sum(Amount) as Amount,kindno,sum(OrderType) as OFNum,sum(OrderFoodStr2) as OrderFoodStr2,sum(OrderFoodStr3) as OrderFoodStr3 from orderfood 
                                        where OrderID in (Select orders_id from orders where ispayoff=1 AND OrderType = 1 AND (datetime(CheckOutTime) >= datetime(@BeginTime) AND datetime(CheckOutTime) <= datetime(@EndTime)) AND OrderInt1 in ({0})) and kindno in('DZ','MT','ZFB','DZHUI') and OrderType=1 group by kindname,kindno order by kindno;
                                        Select 
                                        substr(orders_id,length(stationid)+1,10) as 账单号
                                        From orders where ispayoff = 1 AND OrderType = 1 AND (datetime(CheckOutTime) >= datetime(@BeginTime) AND datetime(CheckOutTime) <= datetime(@EndTime)) AND OrderInt1 in ({0});
                                        Select 
                                        substr(orders_id,length(stationid)+1,10) as 账单号,OrderType
                                        From orders where ispayoff = 1 AND OrderType <> 1 AND (datetime(CheckOutTime) >= datetime(@BeginTime) AND datetime(CheckOutTime) <= datetime(@EndTime)) AND OrderInt1 in ({0});
                                        select FoodName,FoodUnitName,kindname,OrderFoodStr2,OrderFoodStr3,OrderFoodInt1,sum(Quantity) as Quantity,group_concat(distinct Describe) as Describe FROM OrderFood 
                                        where OrderID in (Select orders_id from orders where ispayoff=1 AND OrderType = 1 AND (datetime(CheckOutTime) >= datetime(@BeginTime) AND datetime(CheckOutTime) <= datetime(@EndTime)) AND OrderInt1 in ({0})) 
                                        group by FoodName,FoodUnitName,kindname,OrderFoodStr2,OrderFoodStr3,OrderFoodInt1 order by foodname asc;
                                    SELECT FoodName,Price,FoodUnitName,sum(Quantity) as Quantity,sum(Amount) as Amount FROM OrderFood 
                                        WHERE FoodName like '%会员卡%' and kindno<>'YK' AND OrderID IN(SELECT Orders_id FROM Orders where OrderType = 1 and ispayoff = 1 and (datetime(CheckOutTime) >=datetime(@BeginTime) AND datetime(CheckOutTime) <= datetime(@EndTime)) and OrderFoodStr1 == 0 and  OrderInt1 in ({0}) )
                                        GROUP BY FoodName,Price,FoodUnitName;";

        /// <summary>
        /// Only {2} is a placeholder, filled from InList's result for the FoodNo list; KindName and
        /// the BuyTime range are bound as parameters.
        /// </summary>
        private string MONTHREPORT = @"select 
                                    FoodName,Price,FoodUnitName,sum(Quantity) as Quantity,sum(Amount) as Amount from DrinkPurchases 
                                    where FoodNo in ({2}) and KindName=@KindName and (datetime(BuyTime) >=datetime(@BeginTime) AND datetime(BuyTime) <= datetime(@EndTime)) 
                                    GROUP BY FoodName,Price,FoodUnitName order by FoodName;";
        /// <summary>
        /// {0} takes the OrderInt1 list, and rows are returned individually rather than grouped,
        /// each keeping its OrderFood_id.
        /// </summary>
        private string CommissionReport = @"SELECT OrderFood_id,FoodName,FoodUnitName,Price,Quantity,Amount,Brief,OrderFoodStr3 FROM OrderFood WHERE 
OrderID IN (SELECT Orders_id FROM Orders where OrderType = 1 and ispayoff = 1 and (datetime(CheckOutTime) >=datetime(@BeginTime) AND datetime(CheckOutTime) <= datetime(@EndTime)) 
and  OrderInt1 in ({0}) ) and OrderType=1";

        /// <summary>
        /// For kinds "1", "2" and "4" the layout is: list[1] market name, list[2] scope mode,
        /// list[3] begin time, list[4] end time, and for "1" list[5] KindNo. Kind "3" uses list[1]
        /// and list[2] as the time range, list[3] as the FoodNo list and list[4] as KindName.
        /// </summary>
        public override DataSet GetItemDS(params object[] list)
        {
            string sqlStr = string.Empty;
            Database database = NopDataHelper.CreateConnection();
            // The command exists before its text is known because case "3" passes it to InList
            // while the SQL is still being built; the text is assigned only after the switch.
            DbCommand dbCommand = database.GetSqlStringCommand(sqlStr);
            if (list.Length > 0)
            {
                switch (list[0].ToString())
                {
                    #region "统计报表"
                    // Extra Format arguments are ignored, and TypeReport reads only {1}, so
                    // list[5] and the time values here do not enter the text; they are bound later
                    // as parameters.
                    case "1":
                        // Scope mode "0" selects OrderInt1 0. Mode "1" selects by market name:
                        // "中市" gives 1, "晚市" gives 2, "夜市" gives "3,0". Mode "2" selects "1,2,3".
                        // Any other mode or name leaves sqlStr empty.
                        if (list[2].ToString().Trim()=="0")
                        {
                            sqlStr = string.Format(TypeReport, list[5].ToString(), "0",list[3].ToString(),list[4].ToString());
                        }
                        if (list[2].ToString().Trim() == "1")
                        {
                            if (list[1].ToString() == "中市")
                            {
                                sqlStr = string.Format(TypeReport, list[5].ToString(), "1",list[3].ToString(),list[4].ToString());
                            }
                            else if (list[1].ToString() == "晚市")
                            {
                                sqlStr = string.Format(TypeReport, list[5].ToString(), "2",list[3].ToString(),list[4].ToString());
                            }
                            else if (list[1].ToString() == "夜市")
                            {
                                sqlStr = string.Format(TypeReport, list[5].ToString(), "3,0",list[3].ToString(),list[4].ToString());
                            }
                        }
                        else if (list[2].ToString().Trim() == "2")
                        {
                            sqlStr = string.Format(TypeReport, list[5].ToString(), "1,2,3",list[3].ToString(),list[4].ToString());
                        }
                        break;
                    #endregion
                    #region "归班报表"
                    // Same OrderInt1 selection as case "1", but OffDutyReport reads {0}, so the
                    // set is the first Format argument.
                    case "2":
                        if (list[2].ToString().Trim() == "0")
                        {
                            sqlStr = string.Format(OffDutyReport,"0", list[3].ToString(), list[4].ToString());
                        }
                        else
                        {
                            if (list[2].ToString().Trim() == "1")
                            {
                                if (list[1].ToString() == "中市")
                                {
                                    sqlStr = string.Format(OffDutyReport, "1", list[3].ToString(), list[4].ToString());
                                }
                                else if (list[1].ToString() == "晚市")
                                {
                                    sqlStr = string.Format(OffDutyReport, "2", list[3].ToString(), list[4].ToString());
                                }
                                else if (list[1].ToString() == "夜市")
                                {
                                    sqlStr = string.Format(OffDutyReport, "3,0", list[3].ToString(), list[4].ToString());
                                }
                            }
                            else if (list[2].ToString().Trim() == "2")
                            {
                                sqlStr = string.Format(OffDutyReport, "1,2,3", list[3].ToString(), list[4].ToString());
                            }
                        }
                        break;
                    #endregion
                    #region "销售总价报表"
                    case "3":
                        // Here list[1], list[2] and list[4] fill {0}, {1} and {3}, which
                        // MONTHREPORT does not contain; only InList's result for list[3] lands in
                        // {2}.
                        sqlStr = string.Format(MONTHREPORT,list[1].ToString(),list[2].ToString(),InList(database, dbCommand, list[3].ToString()),list[4].ToString());
                        break;
                    #endregion
                    #region "提成报表"
                    // Uses the same mode mapping as case "2", plus mode "3", which selects all
                    // four values "0,1,2,3".
                    case "4":
                        if (list[2].ToString().Trim() == "0")
                        {
                            sqlStr = string.Format(CommissionReport,"0", list[3].ToString(), list[4].ToString());
                        }
                        else
                        {
                            if (list[2].ToString().Trim() == "1")
                            {
                                if (list[1].ToString() == "中市")
                                {
                                    sqlStr = string.Format(CommissionReport, "1",list[3].ToString(), list[4].ToString());
                                }
                                else if (list[1].ToString() == "晚市")
                                {
                                    sqlStr = string.Format(CommissionReport, "2", list[3].ToString(), list[4].ToString());
                                }
                                else if (list[1].ToString() == "夜市")
                                {
                                    sqlStr = string.Format(CommissionReport, "3,0", list[3].ToString(), list[4].ToString());
                                }
                            }
                            else if (list[2].ToString().Trim() == "2")
                            {
                                sqlStr = string.Format(CommissionReport, "1,2,3", list[3].ToString(), list[4].ToString());
                            }
                            else if (list[2].ToString().Trim() == "3")
                            {
                                sqlStr = string.Format(CommissionReport, "0,1,2,3", list[3].ToString(), list[4].ToString());
                            }
                        }
                        break;
                    #endregion

                }
            }
            // A kind outside "1" to "4", an empty list or an unmatched mode or market name leaves
            // the text empty.
            dbCommand.CommandText = sqlStr;
            // Parameters are bound only when a template was chosen, because they come from fixed
            // list slots that a short list may not have.
            if (sqlStr.Length > 0)
                AddReportParameters(database, dbCommand, list);
            DataSet ds = database.ExecuteDataSet(dbCommand);
            // A DataSet with no tables is reported as null, so callers test for null before
            // reading tables by position.
            if (ds != null && ds.Tables.Count > 0)
                return ds;
            else
                return null;
        }

        /// <summary>
        /// Binds exactly the named parameters the chosen template uses, so it must stay in step
        /// with the templates and with the list layout GetItemDS reads.
        /// </summary>
        private static void AddReportParameters(Database database, DbCommand dbCommand, object[] list)
        {
            // Kind "3" keeps its times in list[1] and list[2], not list[3] and list[4], and has a
            // KindName filter instead of KindNo.
            if (list[0].ToString() == "3")
            {
                database.AddInParameter(dbCommand, "@BeginTime", DbType.String, list[1].ToString());
                database.AddInParameter(dbCommand, "@EndTime", DbType.String, list[2].ToString());
                database.AddInParameter(dbCommand, "@KindName", DbType.String, list[4].ToString());
            }
            else
            {
                database.AddInParameter(dbCommand, "@BeginTime", DbType.String, list[3].ToString());
                database.AddInParameter(dbCommand, "@EndTime", DbType.String, list[4].ToString());
                // Only TypeReport refers to @KindNo, so report kinds "2" and "4" receive just the
                // two time parameters.
                if (list[0].ToString() == "1")
                    database.AddInParameter(dbCommand, "@KindNo", DbType.String, list[5].ToString());
            }
        }

        #endregion
    }
}
