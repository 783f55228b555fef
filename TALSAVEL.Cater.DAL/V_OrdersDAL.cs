/*
 * Reads order rows from the V_Orders view and maps them to and from V_Orders objects. SetBase
 * copies each property into an IMaker under its column name, and ReadBase builds an object from
 * the current reader row. Each query method creates its own Database through NopDataHelper and
 * builds SQL text over V_Orders. It then passes every row it reads through ReadBase. Paging and
 * counting go straight to TDALAdapter.
 */
using System;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Collections.Generic;
using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.Model;
using System.Data.Common;

namespace TALSAVEL.Cater.DAL
{
    /// <summary>
    /// 基本信息数据访问层
    /// </summary>
    public class V_OrdersDAL : TDALAdapter<V_Orders>
    {
        /// <summary>
        /// Adds one entry per view column, named exactly as the column, in the same order ReadBase
        /// reads them, and returns the same maker it was given.
        /// </summary>
        protected override IMaker SetBase(IMaker maker, V_Orders obj)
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
            maker.add("Oddment", obj.Oddment);
            maker.add("FactAmount", obj.FactAmount);
            maker.add("Discount", obj.Discount);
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
            maker.add("OrderStr1", obj.OrderStr1);
            maker.add("OrderStr2", obj.OrderStr2);
            maker.add("OrderStr3", obj.OrderStr3);
            maker.add("OrderInt1", obj.OrderInt1);
            maker.add("OrderInt2", obj.OrderInt2);
            maker.add("OrderInt3", obj.OrderInt3);
            maker.add("OrderFrom", obj.OrderFrom);
            maker.add("Tables_id", obj.Tables_id);
            maker.add("TableNO", obj.TableNO);
            maker.add("TableKind_id", obj.TableKind_id);
            maker.add("KindName", obj.KindName);
            return maker;
        }

        /// <summary>
        /// Expects the reader to be already positioned on a row by a prior Read call, and every
        /// named column must be present, which the select * queries here satisfy. A DBNull column
        /// is skipped, so its property keeps the value a new V_Orders starts with.
        /// </summary>
        protected override V_Orders ReadBase(IDataReader dr)
        {
            V_Orders obj = new V_Orders();
            if (!Convert.IsDBNull(dr["Orders_id"])) obj.Orders_id = Convert.ToString(dr["Orders_id"]);
            if (!Convert.IsDBNull(dr["OrderTime"])) obj.OrderTime = Convert.ToString(dr["OrderTime"]);
            if (!Convert.IsDBNull(dr["CheckOutTime"])) obj.CheckOutTime = Convert.ToString(dr["CheckOutTime"]);
            if (!Convert.IsDBNull(dr["TableID"])) obj.TableID = Convert.ToString(dr["TableID"]);
            if (!Convert.IsDBNull(dr["OldTableID"])) obj.OldTableID = Convert.ToString(dr["OldTableID"]);
            if (!Convert.IsDBNull(dr["GoOrderID"])) obj.GoOrderID = Convert.ToString(dr["GoOrderID"]);
            if (!Convert.IsDBNull(dr["SourceOrderID"])) obj.SourceOrderID = Convert.ToString(dr["SourceOrderID"]);
            if (!Convert.IsDBNull(dr["RePayOrderID"])) obj.RePayOrderID = Convert.ToString(dr["RePayOrderID"]);
            // Count-like and flag columns go through Convert.ToInt32, which rounds a non-integral
            // value to the nearest even integer, so 8.5 would become 8.
            if (!Convert.IsDBNull(dr["PeopleNum"])) obj.PeopleNum = Convert.ToInt32(dr["PeopleNum"]);
            // Amount columns are kept as text via Convert.ToString, so a numeric column is
            // formatted with the current culture.
            if (!Convert.IsDBNull(dr["TotalAmount"])) obj.TotalAmount = Convert.ToString(dr["TotalAmount"]);
            if (!Convert.IsDBNull(dr["Oddment"])) obj.Oddment = Convert.ToString(dr["Oddment"]);
            if (!Convert.IsDBNull(dr["FactAmount"])) obj.FactAmount = Convert.ToString(dr["FactAmount"]);
            if (!Convert.IsDBNull(dr["Discount"])) obj.Discount = Convert.ToInt32(dr["Discount"]);
            if (!Convert.IsDBNull(dr["OrderEmpNo"])) obj.OrderEmpNo = Convert.ToString(dr["OrderEmpNo"]);
            if (!Convert.IsDBNull(dr["OrderEmpName"])) obj.OrderEmpName = Convert.ToString(dr["OrderEmpName"]);
            if (!Convert.IsDBNull(dr["CheckOutEmpNo"])) obj.CheckOutEmpNo = Convert.ToString(dr["CheckOutEmpNo"]);
            if (!Convert.IsDBNull(dr["CheckOutEmpName"])) obj.CheckOutEmpName = Convert.ToString(dr["CheckOutEmpName"]);
            if (!Convert.IsDBNull(dr["OrderType"])) obj.OrderType = Convert.ToInt32(dr["OrderType"]);
            if (!Convert.IsDBNull(dr["IsPayOff"])) obj.IsPayOff = Convert.ToInt32(dr["IsPayOff"]);
            if (!Convert.IsDBNull(dr["IsInvoice"])) obj.IsInvoice = Convert.ToInt32(dr["IsInvoice"]);
            if (!Convert.IsDBNull(dr["InvoiceCode"])) obj.InvoiceCode = Convert.ToString(dr["InvoiceCode"]);
            if (!Convert.IsDBNull(dr["InvoiceAmount"])) obj.InvoiceAmount = Convert.ToString(dr["InvoiceAmount"]);
            if (!Convert.IsDBNull(dr["InvoiceRate"])) obj.InvoiceRate = Convert.ToInt32(dr["InvoiceRate"]);
            if (!Convert.IsDBNull(dr["StationID"])) obj.StationID = Convert.ToString(dr["StationID"]);
            if (!Convert.IsDBNull(dr["IsUpload"])) obj.IsUpload = Convert.ToInt32(dr["IsUpload"]);
            if (!Convert.IsDBNull(dr["TurnDescribe"])) obj.TurnDescribe = Convert.ToString(dr["TurnDescribe"]);
            if (!Convert.IsDBNull(dr["PayWayDescribe"])) obj.PayWayDescribe = Convert.ToString(dr["PayWayDescribe"]);
            if (!Convert.IsDBNull(dr["CancelDescribe"])) obj.CancelDescribe = Convert.ToString(dr["CancelDescribe"]);
            if (!Convert.IsDBNull(dr["RePayDescribe"])) obj.RePayDescribe = Convert.ToString(dr["RePayDescribe"]);
            if (!Convert.IsDBNull(dr["OrderStr1"])) obj.OrderStr1 = Convert.ToString(dr["OrderStr1"]);
            if (!Convert.IsDBNull(dr["OrderStr2"])) obj.OrderStr2 = Convert.ToString(dr["OrderStr2"]);
            if (!Convert.IsDBNull(dr["OrderStr3"])) obj.OrderStr3 = Convert.ToString(dr["OrderStr3"]);
            if (!Convert.IsDBNull(dr["OrderInt1"])) obj.OrderInt1 = Convert.ToInt32(dr["OrderInt1"]);
            if (!Convert.IsDBNull(dr["OrderInt2"])) obj.OrderInt2 = Convert.ToInt32(dr["OrderInt2"]);
            if (!Convert.IsDBNull(dr["OrderInt3"])) obj.OrderInt3 = Convert.ToInt32(dr["OrderInt3"]);
            if (!Convert.IsDBNull(dr["OrderFrom"])) obj.OrderFrom = Convert.ToString(dr["OrderFrom"]);
            if (!Convert.IsDBNull(dr["Tables_id"])) obj.Tables_id = Convert.ToString(dr["Tables_id"]);
            if (!Convert.IsDBNull(dr["TableNO"])) obj.TableNO = Convert.ToString(dr["TableNO"]);
            if (!Convert.IsDBNull(dr["TableKind_id"])) obj.TableKind_id = Convert.ToString(dr["TableKind_id"]);
            if (!Convert.IsDBNull(dr["KindName"])) obj.KindName = Convert.ToString(dr["KindName"]);
            return obj;
        }

        /// <summary>
        /// 获取全部【列表用】
        /// </summary>
        public override IList<V_Orders> GetAllItems()
        {
            IList<V_Orders> items = new List<V_Orders>();
            // Each call gets a fresh Database from the helper, and the reader below is disposed by
            // the using block once all rows are read.
            Database db = NopDataHelper.CreateConnection();
            // No where clause, so every row of the view is returned, in whatever order the
            // database yields.
            DbCommand dc = db.GetSqlStringCommand("select * from V_Orders");
            using (IDataReader dr = db.ExecuteReader(dc))
            {
                while (dr.Read())
                {
                    // Each row becomes a new V_Orders, so the list has one entry per row and is
                    // empty when the view has no rows.
                    items.Add(ReadBase(dr));
                }
            }
            return items;

        }


        /// <summary>
        /// 获取全部（根据关键字精确查询）
        /// </summary>
        /// <param name="n">0:根据ID精确查询,1：根据结账状态查询</param>
        public override IList<V_Orders> GetAllItems(int n, V_Orders obj)
        {
            IList<V_Orders> items = new List<V_Orders>();
            string strwhere = string.Empty;
            // The two branches are exclusive, and any n other than 0 or 1 leaves strwhere empty,
            // so the query then returns every row.
            if (n == 0) //根据ID查询
            {
                strwhere = " where Orders_id=@Orders_id";

            }
            if (n == 1)//根据结账状态查询
            {
                // The pay-off flag is placed into the SQL as a quoted literal rather than a
                // parameter, so IsPayOff 0 yields " where IsPayOff='0'".
                strwhere = " where IsPayOff='" + obj.IsPayOff + "'";
            }
            Database db = NopDataHelper.CreateConnection();
            DbCommand dc = db.GetSqlStringCommand("select * from V_Orders " + strwhere);
            // The parameter is added only for n == 0 because only that where clause refers to
            // @Orders_id.
            if (n == 0)
            {
                // A null Orders_id is sent as an empty string, so the command always has a value
                // and matches only rows whose id is empty.
                db.AddInParameter(dc, "@Orders_id", DbType.String, obj.Orders_id ?? "");
            }
            using (IDataReader dr = db.ExecuteReader(dc))
            {
                while (dr.Read())
                {
                    items.Add(ReadBase(dr));
                }
            }
            return items;
        }



        /// <summary>
        /// 获取单条（根据ID查询）
        /// </summary>
        public override V_Orders GetSingleItem(V_Orders obj)
        {
            V_Orders item = null;
            Database db = NopDataHelper.CreateConnection();
            DbCommand dc = db.GetSqlStringCommand("select * from V_Orders where Orders_id = @Orders_id");
            // Same null-to-empty rule as the list query, so a missing id usually yields no row.
            db.AddInParameter(dc, "@Orders_id", DbType.String, obj.Orders_id ?? "");
            using (IDataReader dr = db.ExecuteReader(dc))
            {
                // Only the first row is read; when nothing matches, an empty V_Orders is returned
                // instead of null, so callers must check its fields (for example a null Orders_id)
                // to detect "not found".
                if (dr.Read()) item = ReadBase(dr);
                else item = new V_Orders();
            }
            return item;
        }


        /// <summary>
        /// 获取单条
        /// </summary>
        /// <param name="n">0：根据ID查询；1：根据TableID查询没有结账的记录</param>
        public override V_Orders GetSingleItem(int n, V_Orders obj)
        {
            // n picks both the where clause and the parameter below; any other n leaves both unset
            // and the first row of the whole view is returned.
            string strwhere = string.Empty;
            if (n == 0) //根据ID查询
            {
                strwhere = " where Orders_id = @Orders_id";
            }
            if (n == 1) //根据TableID查询
            {
                // Finds the open (IsPayOff = 0) order on a table; if several unpaid rows share the
                // TableID, the first one the database returns is used, since there is no order by.
                strwhere = " where TableID = @TableID and IsPayOff = 0 ";
            }
            V_Orders item = null;
            Database db = NopDataHelper.CreateConnection();
            DbCommand dc = db.GetSqlStringCommand("select * from V_Orders " + strwhere);
            // Each parameter is added under the same n test as its where clause, so the SQL never
            // names a parameter that is missing.
            if (n == 0)
            {
                db.AddInParameter(dc, "@Orders_id", DbType.String, obj.Orders_id ?? "");
            }
            if (n == 1)
            {
                // A null TableID becomes an empty string, which matches only rows with an empty
                // TableID.
                db.AddInParameter(dc, "@TableID", DbType.String, obj.TableID ?? "");
            }
            using (IDataReader dr = db.ExecuteReader(dc))
            {
                // As in GetSingleItem(obj), no match gives a new empty V_Orders, never null.
                if (dr.Read())
                    item = ReadBase(dr);
                else
                    item = new V_Orders();
            }
            return item;
        }

        /// <summary>
        /// 获取指定数量的单据
        /// </summary>
        /// <param name="tblName">表名</param>
        /// <param name="pageSize">每页大小</param>
        /// <param name="fldSort">排序字段</param>
        /// <param name="sort">排序方式</param>
        /// <param name="condition">查询条件（where后面的语句）</param>
        /// <param name="count">输出总条数</param>
        public override DataSet PageList(string tblName, int pageSize, int pageIndex, string fldSort, bool sort, string condition, out int count)
        {
            // Passes all arguments, including the pageIndex not named in the summary, unchanged to
            // the base implementation and returns its DataSet and count.
            return base.PageList(tblName, pageSize, pageIndex, fldSort, sort, condition, out count);
        }


        /// <summary>
        /// 获取符合条件的单据数量
        /// </summary>
        public override int GetCount(string tblName, string condition)
        {
            // Returns whatever the base count gives for the table name and condition text.
            return base.GetCount(tblName, condition);
        }
    }
}
