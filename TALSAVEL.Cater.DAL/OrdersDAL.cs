/*
 * Maps the Orders table to Orders model objects and back, on top of the generic TDALAdapter base.
 * SetBase feeds every model field, by column name, into an IMaker that builds part of the insert
 * and update statements. ReadBase turns one reader row into a model. The select methods run their
 * queries through Enterprise Library's Database and pass each row to ReadBase. Each public method
 * gets its own Database from NopDataHelper.CreateConnection and shares no state with the others,
 * while the params-array Edit runs a batch of statements inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TALSAVEL.Cater.Model;
using System.Data.Common;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace TALSAVEL.Cater.DAL
{
    /// <summary>
    /// Overrides the TDALAdapter&lt;Orders&gt; members for the Orders table; only PageList and
    /// GetCount pass straight through to the base class.
    /// </summary>
    public class OrdersDAL : TDALAdapter<Orders>
    {
        /// <summary>
        /// Adds 40 columns in the same order that ReadBase reads them. Each name given to add has
        /// to match a real column in Orders, because Add and Edit append the maker's string to
        /// their SQL without changing it.
        /// </summary>
        protected override IMaker SetBase(IMaker maker, Orders obj)
        {
            maker.add("Orders_id", obj.Orders_id);
            maker.add("OrderTime", obj.OrderTime);
            maker.add("CheckOutTime", obj.CheckOutTime);
            maker.add("TableID", obj.TableID);
            maker.add("OldTableID", obj.OldTableID);
            maker.add("GoOrderID", obj.GoOrderID);
            maker.add("SourceOrderID", obj.SourceOrderID);
            maker.add("RePayOrderID", obj.RePayOrderID);
            maker.add("PeopleNum", obj.PeopleNum);
            maker.add("TotalAmount", obj.TotalAmount);
            maker.add("DisTotalAmount", obj.DisTotalAmount);
            maker.add("NoDisTotalAmount", obj.NoDisTotalAmount);
            maker.add("Oddment", obj.Oddment);
            maker.add("Change", obj.Change);
            maker.add("Discount", obj.Discount);
            maker.add("DiscountAmount", obj.DiscountAmount);
            maker.add("FactAmount", obj.FactAmount);
            maker.add("OrderEmpNo", obj.OrderEmpNo);
            maker.add("OrderEmpName", obj.OrderEmpName);
            maker.add("CheckOutEmpNo", obj.CheckOutEmpNo);
            maker.add("CheckOutEmpName", obj.CheckOutEmpName);
            maker.add("OrderType", obj.OrderType);
            maker.add("IsPayOff", obj.IsPayOff);
            maker.add("IsInvoice", obj.IsInvoice);
            maker.add("InvoiceCode", obj.InvoiceCode);
            maker.add("InvoiceAmount", obj.InvoiceAmount);
            maker.add("InvoiceRate", obj.InvoiceRate);
            maker.add("StationID", obj.StationID);
            maker.add("IsUpload", obj.IsUpload);
            maker.add("TurnDescribe", obj.TurnDescribe);
            maker.add("PayWayDescribe", obj.PayWayDescribe);
            maker.add("CancelDescribe", obj.CancelDescribe);
            maker.add("RePayDescribe", obj.RePayDescribe);
            maker.add("PrintNum", obj.PrintNum);
            maker.add("OrderStr1", obj.OrderStr1);
            maker.add("OrderStr2", obj.OrderStr2);
            maker.add("OrderStr3", obj.OrderStr3);
            maker.add("OrderInt1", obj.OrderInt1);
            maker.add("OrderInt2", obj.OrderInt2);
            maker.add("OrderInt3", obj.OrderInt3);
            return maker;
        }
        /// <summary>
        /// Needs every one of these columns in the reader, since each is looked up by name. A
        /// DBNull column is skipped, so the model keeps its default value for that property.
        /// Amounts stay strings, while counts, flags and rates go through Convert.ToInt32, so a
        /// non-numeric value in those columns throws.
        /// </summary>
        protected override Orders ReadBase(IDataReader dr)
        {
            Orders model = new Orders();
            if (!Convert.IsDBNull(dr["Orders_id"])) model.Orders_id = Convert.ToString(dr["Orders_id"]);
            if (!Convert.IsDBNull(dr["OrderTime"])) model.OrderTime = Convert.ToString(dr["OrderTime"]);
            if (!Convert.IsDBNull(dr["CheckOutTime"])) model.CheckOutTime = Convert.ToString(dr["CheckOutTime"]);
            if (!Convert.IsDBNull(dr["TableID"])) model.TableID = Convert.ToString(dr["TableID"]);
            if (!Convert.IsDBNull(dr["OldTableID"])) model.OldTableID = Convert.ToString(dr["OldTableID"]);
            if (!Convert.IsDBNull(dr["GoOrderID"])) model.GoOrderID = Convert.ToString(dr["GoOrderID"]);
            if (!Convert.IsDBNull(dr["SourceOrderID"])) model.SourceOrderID = Convert.ToString(dr["SourceOrderID"]);
            if (!Convert.IsDBNull(dr["RePayOrderID"])) model.RePayOrderID = Convert.ToString(dr["RePayOrderID"]);
            if (!Convert.IsDBNull(dr["PeopleNum"])) model.PeopleNum = Convert.ToInt32(dr["PeopleNum"]);
            if (!Convert.IsDBNull(dr["TotalAmount"])) model.TotalAmount = Convert.ToString(dr["TotalAmount"]);
            if (!Convert.IsDBNull(dr["DisTotalAmount"])) model.DisTotalAmount = Convert.ToString(dr["DisTotalAmount"]);
            if (!Convert.IsDBNull(dr["NoDisTotalAmount"])) model.NoDisTotalAmount = Convert.ToString(dr["NoDisTotalAmount"]);
            if (!Convert.IsDBNull(dr["Oddment"])) model.Oddment = Convert.ToString(dr["Oddment"]);
            if (!Convert.IsDBNull(dr["Change"])) model.Change = Convert.ToString(dr["Change"]);
            if (!Convert.IsDBNull(dr["Discount"])) model.Discount = Convert.ToInt32(dr["Discount"]);
            if (!Convert.IsDBNull(dr["DiscountAmount"])) model.DiscountAmount = Convert.ToString(dr["DiscountAmount"]);
            if (!Convert.IsDBNull(dr["FactAmount"])) model.FactAmount = Convert.ToString(dr["FactAmount"]);
            if (!Convert.IsDBNull(dr["OrderEmpNo"])) model.OrderEmpNo = Convert.ToString(dr["OrderEmpNo"]);
            if (!Convert.IsDBNull(dr["OrderEmpName"])) model.OrderEmpName = Convert.ToString(dr["OrderEmpName"]);
            if (!Convert.IsDBNull(dr["CheckOutEmpNo"])) model.CheckOutEmpNo = Convert.ToString(dr["CheckOutEmpNo"]);
            if (!Convert.IsDBNull(dr["CheckOutEmpName"])) model.CheckOutEmpName = Convert.ToString(dr["CheckOutEmpName"]);
            if (!Convert.IsDBNull(dr["OrderType"])) model.OrderType = Convert.ToInt32(dr["OrderType"]);
            if (!Convert.IsDBNull(dr["IsPayOff"])) model.IsPayOff = Convert.ToInt32(dr["IsPayOff"]);
            if (!Convert.IsDBNull(dr["IsInvoice"])) model.IsInvoice = Convert.ToInt32(dr["IsInvoice"]);
            if (!Convert.IsDBNull(dr["InvoiceCode"])) model.InvoiceCode = Convert.ToString(dr["InvoiceCode"]);
            if (!Convert.IsDBNull(dr["InvoiceAmount"])) model.InvoiceAmount = Convert.ToString(dr["InvoiceAmount"]);
            if (!Convert.IsDBNull(dr["InvoiceRate"])) model.InvoiceRate = Convert.ToInt32(dr["InvoiceRate"]);
            if (!Convert.IsDBNull(dr["StationID"])) model.StationID = Convert.ToString(dr["StationID"]);
            if (!Convert.IsDBNull(dr["IsUpload"])) model.IsUpload = Convert.ToInt32(dr["IsUpload"]);
            if (!Convert.IsDBNull(dr["TurnDescribe"])) model.TurnDescribe = Convert.ToString(dr["TurnDescribe"]);
            if (!Convert.IsDBNull(dr["PayWayDescribe"])) model.PayWayDescribe = Convert.ToString(dr["PayWayDescribe"]);
            if (!Convert.IsDBNull(dr["CancelDescribe"])) model.CancelDescribe = Convert.ToString(dr["CancelDescribe"]);
            if (!Convert.IsDBNull(dr["RePayDescribe"])) model.RePayDescribe = Convert.ToString(dr["RePayDescribe"]);
            if (!Convert.IsDBNull(dr["PrintNum"])) model.PrintNum = Convert.ToInt32(dr["PrintNum"]);
            if (!Convert.IsDBNull(dr["OrderStr1"])) model.OrderStr1 = Convert.ToString(dr["OrderStr1"]);
            if (!Convert.IsDBNull(dr["OrderStr2"])) model.OrderStr2 = Convert.ToString(dr["OrderStr2"]);
            if (!Convert.IsDBNull(dr["OrderStr3"])) model.OrderStr3 = Convert.ToString(dr["OrderStr3"]);
            if (!Convert.IsDBNull(dr["OrderInt1"])) model.OrderInt1 = Convert.ToInt32(dr["OrderInt1"]);
            if (!Convert.IsDBNull(dr["OrderInt2"])) model.OrderInt2 = Convert.ToInt32(dr["OrderInt2"]);
            if (!Convert.IsDBNull(dr["OrderInt3"])) model.OrderInt3 = Convert.ToInt32(dr["OrderInt3"]);
            return model;
        }

        /// <summary>
        /// 返回所有记录
        /// </summary>
        public override IList<Orders> GetAllItems()
        {
            IList<Orders> models = new List<Orders>();
            Database db = NopDataHelper.CreateConnection();
            // Reads the whole table with no filter or ordering.
            DbCommand dbCommand = db.GetSqlStringCommand("select * from  Orders");
            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                while (dr.Read())
                {
                    // The using block disposes the reader even if ReadBase throws partway through
                    // the rows.
                    models.Add(ReadBase(dr));
                }
            }

            return models;
        }

        /// <summary>
        /// 根据类型返回记录
        /// </summary>
        /// <param name="n">查询类型：0-根据编号查询，1-是否结帐码</param>
        /// <param name="obj">传入对象</param>
        public override IList<Orders> GetAllItems(int n,Orders obj)
        {
            // n picks the filter. Any value other than 0 to 4 leaves strWhere empty, so the query
            // returns every row in Orders.
            string strWhere = string.Empty;
            switch (n)
            {
                case 0:
                    strWhere = " where Orders_id=@Orders_id";
                    break;
                case 1:
                    strWhere = " where IsPayOff=@IsPayOff";
                    break;
                case 2:
                    // Cases 2 to 4 take their time window from obj.OrderStr1 and obj.OrderStr2.
                    // Both bounds are exclusive, so an order stamped exactly at a bound is not
                    // returned.
                    strWhere = " where IsPayOff=1 and OrderType=2 and OrderTime>@OrderStr1 and OrderTime<@OrderStr2";
                    break;
                case 3:
                    // RePayOrderID<>'' keeps only unpaid type-1 orders that have a non-empty
                    // RePayOrderID. A NULL RePayOrderID also fails this comparison in SQL.
                    strWhere = " where IsPayOff=0 and OrderType=1 and RePayOrderID<>'' and OrderTime>@OrderStr1 and OrderTime<@OrderStr2";
                    break;
                case 4: //未付款
                    strWhere = " where IsPayOff=0 and OrderTime>@OrderStr1 and OrderTime<@OrderStr2";
                    break;
            }
            IList<Orders> models = new List<Orders>();
            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("select * from  Orders " + strWhere);
            // Parameters are added to match the where clause chosen above. For n=1 the integer
            // IsPayOff is sent as its string form, e.g. 0 becomes "0".
            if (n == 0)
                db.AddInParameter(dbCommand, "@Orders_id", DbType.String, obj.Orders_id);
            else if (n == 1)
                db.AddInParameter(dbCommand, "@IsPayOff", DbType.String, obj.IsPayOff.ToString());
            else if (n >= 2 && n <= 4)
            {
                db.AddInParameter(dbCommand, "@OrderStr1", DbType.String, obj.OrderStr1);
                db.AddInParameter(dbCommand, "@OrderStr2", DbType.String, obj.OrderStr2);
            }
            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                while (dr.Read())
                {
                    models.Add(ReadBase(dr));
                }
            }

            return models;
        }

        /// <summary>
        /// 根据编号获得对象实体
        /// </summary>
        /// <param name="obj">传入唯一标识主键的对象</param>
        public override Orders GetSingleItem(Orders obj)
        {        
            // Only the first matching row is read.
            Orders model = null;
            Database db = NopDataHelper.CreateConnection();
			DbCommand dbCommand = db.GetSqlStringCommand("select * from Orders where Orders_id=@Orders_id");
            db.AddInParameter(dbCommand, "@Orders_id", DbType.String, obj.Orders_id);
			using (IDataReader dr = db.ExecuteReader(dbCommand))
			{
				// When no row matches, a new Orders is returned instead of null. Callers must
				// therefore check a field such as Orders_id rather than test the result for null.
				if (dr.Read())
                    model = ReadBase(dr);
                else
                    model=new Orders();
			}
            return model;
        }
        /// <summary>
        /// 根据类型返回对象实体
        /// </summary>
        /// <param name="n">查询类型：0-根据编号查询，1-根据桌台查询，2-根据上传状态查询，3-根据日期和订单类型查询</param>
        /// <param name="obj">传入对象</param>
        public override Orders GetSingleItem(int n,Orders obj)
        {
            string strWhere = string.Empty;
            switch (n)
            {
                case 0:
                    strWhere = " where Orders_id = @Orders_id";
                    break;
                case 1:
                    // Case 1 looks up the unpaid order on a table. If several rows match, only the
                    // first row the database returns is used.
                    strWhere = " where TableID = @TableID and IsPayOff = 0 ";
                    break;
                case 2:
                    strWhere = " where orders_id = @Orders_id and IsUpload = 1";
                    break;
                case 3:
                    // Case 3 compares only the calendar day of OrderTime with the day of the given
                    // string. OrderType is written into the SQL text as obj.OrderType's integer
                    // value, not as a parameter.
                    strWhere = " where date(OrderTime) =  date(@OrderTime) and OrderType=" + obj.OrderType;
                    break;
            }
            Orders model = null;
            Database db = NopDataHelper.CreateConnection();
            // Every strWhere value begins with a space, so it can follow the table name directly.
            DbCommand dbCommand = db.GetSqlStringCommand("select * from Orders" + strWhere);
            if (n == 0 || n == 2)
                db.AddInParameter(dbCommand, "@Orders_id", DbType.String, obj.Orders_id);
            else if (n == 1)
                db.AddInParameter(dbCommand, "@TableID", DbType.String, obj.TableID);
            else if (n == 3)
                db.AddInParameter(dbCommand, "@OrderTime", DbType.String, obj.OrderTime);
            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                if (dr.Read())
                    model = ReadBase(dr);
                else
                    model = new Orders();
            }
            return model;
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="tblName">表名</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="pageIndex">当前页数</param>
        /// <param name="fldSort">排序字段和排序方式，如id DESC</param>
        /// <param name="sort">排序方式，true为asc，false为desc</param>
        /// <param name="condition">查询条件，不包含where关键字</param>
        /// <param name="count">总记录数，输出值</param>
        public override System.Data.DataSet PageList(string tblName, int pageSize, int pageIndex, string fldSort, bool sort, string condition, out int count)
        {
            // Forwards all arguments, including the out count, to the base implementation.
            return base.PageList(tblName,pageSize,pageIndex,fldSort,sort,condition,out count);
        }

        /// <summary>
        /// 返回DataTable
        /// </summary>
        /// <param name="list">传入参数数组：为null时返回未结帐桌台；第一个参数为0时，第二、三个参数为起止时间</param>
        /// <returns></returns>
        public override System.Data.DataTable GetAllItems(params object[] list)
        {
            string strSql = "";
            if (list == null)
            {
                // With a null list, returns one row per unpaid order with OrderType 1 and a null
                // RePayOrderID. The LEFT JOIN keeps orders that have no OrderFood rows, and ifnull
                // turns their missing max(AddNum) into 0.
                strSql = @"SELECT o.Orders_id,o.TableID,ifnull(max(f.AddNum),0) as AddNum FROM Orders o
                            LEFT JOIN OrderFood f
                            ON o.Orders_id = f.OrderID
                            WHERE o.IsPayOff = 0 
                            and o.OrderType = 1                                                        
                            and o.RePayOrderID isnull
                            GROUP BY o.Orders_id,o.TableID";
            }
            else if (list[0].ToString() == "0")
            {
                // Taken when the first element's ToString is "0", so both the string "0" and the
                // integer 0 qualify. The second and third elements are then exclusive start and
                // end times, and datetime() on both sides compares them as date-times.
                strSql = "select orders_id,OrderInt1 from orders where datetime(ordertime) > datetime(@StartTime) and datetime(ordertime) < datetime(@EndTime)";
            }
            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand(strSql);
            if (list != null && list[0].ToString() == "0")
            {
                db.AddInParameter(dbCommand, "@StartTime", DbType.String, list[1].ToString());
                db.AddInParameter(dbCommand, "@EndTime", DbType.String, list[2].ToString());
            }
            DataSet ds = db.ExecuteDataSet(dbCommand);
            // Returns the first table of the result, or null when no table came back.
            if (ds != null && ds.Tables.Count > 0)
                return ds.Tables[0];
            else
                return null;
        }

        /// <summary>
        /// 返回数据总记录数
        /// </summary>
        /// <param name="condition">条件(不包括where关键字)</param>
        public override int GetCount(string tblName, string condition)
        {
            // Counting is left entirely to the base adapter.
            return base.GetCount(tblName,condition);
        }

        /// <summary>
        /// 根据对象添加一条记录
        /// </summary>
        public override string Add(Orders obj)
        {
            Database db = NopDataHelper.CreateConnection();
            // InsertMaker's string is appended directly after the table name, so it has to supply
            // both the column list and the values.
            IMaker maker = SetBase(new InsertMaker(),obj);
            DbCommand dbCommand = db.GetSqlStringCommand("insert into Orders" + maker.getMakerString());
            int result=db.ExecuteNonQuery(dbCommand);
            // A zero affected-row count is reported as "error" rather than thrown.
            if (result > 0)
                return "ok";
            else
                return "error";
        }

        /// <summary>
        /// 根据对象修改一条记录
        /// </summary>
        public override string Edit(Orders obj)
        {
            Database db = NopDataHelper.CreateConnection();
            IMaker maker = SetBase(new UpdateMaker(),obj);
            // The where clause finds the row by obj.Orders_id, so the key must already match an
            // existing row. If nothing matches, zero rows are affected and the method returns
            // "error".
            DbCommand dbCommand = db.GetSqlStringCommand("update Orders set " + maker.getMakerString() + " where Orders_id=@Orders_id");
            db.AddInParameter(dbCommand, "@Orders_id", DbType.String, obj.Orders_id);
            int result=db.ExecuteNonQuery(dbCommand);
            if (result > 0)
                return "ok";
            else
                return "error";
        }

        /// <summary>
        /// 在一个事务中执行多条sql语句
        /// </summary>
        /// <param name="list">
        /// 要执行的sql语句，空语句将被跳过; 一项为 object[] 时,首个是sql,其后依次为参数 @p0,@p1...的值
        /// </param>
        public override string Edit(params object[] list)
        {
            Database db = NopDataHelper.CreateConnection();
            // A separate DbConnection is opened here because the transaction has to belong to one
            // connection, which every statement in the batch then shares.
            DbConnection dbConn = db.CreateConnection();
            if (dbConn.State == ConnectionState.Closed || dbConn.State == ConnectionState.Broken)
                dbConn.Open();
            DbTransaction dbTrans = dbConn.BeginTransaction(); //开启事务
            try
            {
                if (list.Length > 0)
                {
                    for (int i = 0; i < list.Length; i++)
                    {
                        // Example: new object[] { "update Orders set IsPayOff=@p0 where
                        // Orders_id=@p1", 1, "A1" } binds @p0=1 and @p1="A1". Parameters are
                        // numbered starting from the second element.
                        object[] sqlParams = list[i] as object[];
                        if (sqlParams != null)
                        {
                            DbCommand dbCommand = db.GetSqlStringCommand(sqlParams[0].ToString());
                            for (int k = 1; k < sqlParams.Length; k++)
                                db.AddInParameter(dbCommand, "@p" + (k - 1), DbType.Object, sqlParams[k]);
                            db.ExecuteNonQuery(dbCommand, dbTrans);
                        }
                        else if (!string.IsNullOrEmpty(list[i].ToString()))
                        {
                            DbCommand dbCommand = db.GetSqlStringCommand(list[i].ToString());
                            db.ExecuteNonQuery(dbCommand, dbTrans);
                        }
                    }
                }
                // Commit runs only after every statement has executed, so either all the changes
                // are kept or, after any exception, none are.
                dbTrans.Commit();
                return "ok";
            }
            catch (Exception ex)
            {
                // The exception is rethrown after the rollback, so callers see a failure as an
                // exception rather than a returned string.
                dbTrans.Rollback();
                throw ex;
            }
            finally
            {
                // The connection is closed on every path, whether after commit or after rollback.
                dbConn.Close();
            }
        }

        /// <summary>
        /// 根据多个实体id删除多条对应记录
        /// </summary>
        /// <param name="ids">多个用英文逗号分割</param>
        public override string Del(string ids)
        {           
            Database db = NopDataHelper.CreateConnection();
            // Empty entries are dropped, e.g. "a,,b," yields two ids. Each id gets its own
            // parameter @Id0, @Id1 and so on, so the values are bound rather than placed in the
            // SQL text.
            string[] idList = ids.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            List<string> paramNames = new List<string>();
            for (int i = 0; i < idList.Length; i++)
                paramNames.Add("@Id" + i);
            DbCommand dbCommand = db.GetSqlStringCommand("delete from Orders where Orders_id in (" + string.Join(",", paramNames.ToArray()) + ")");
            for (int i = 0; i < idList.Length; i++)
                db.AddInParameter(dbCommand, paramNames[i], DbType.String, UnquoteId(idList[i]));
            // Returns "ok" if at least one row was deleted, even when some of the ids matched
            // nothing.
            int result = db.ExecuteNonQuery(dbCommand);
            if (result > 0)
                return "ok";
            else
                return "error";
        }

        /// <summary>
        /// Trims the id and, if it is wrapped in single quotes, removes one pair and collapses
        /// doubled quotes. For example, " 'a''b' " becomes a'b, while an unquoted id is only
        /// trimmed.
        /// </summary>
        private static string UnquoteId(string id)
        {
            string value = id.Trim();
            if (value.Length >= 2 && value[0] == '\'' && value[value.Length - 1] == '\'')
                value = value.Substring(1, value.Length - 2).Replace("''", "'");
            return value;
        }
    }
}
