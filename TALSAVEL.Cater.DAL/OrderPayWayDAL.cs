/*
 * Reads and writes OrderPayWay payment rows through an Enterprise Library Database obtained from
 * NopDataHelper.CreateConnection, one connection object per method call. Every query maps rows
 * through ReadBase, and the two write methods bind their values through AddFieldParameters. Values
 * reach SQL as parameters, while fixed clauses such as the WHERE text are concatenated. Results
 * are reported as "ok" or "error" strings, and PageList and GetCount pass straight through to the
 * base adapter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using TALSAVEL.Cater.Model;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace TALSAVEL.Cater.DAL
{
    public class OrderPayWayDAL : TDALAdapter<OrderPayWay>
    {
        /// <summary>
        /// Adds the four columns to the maker in a fixed order and returns the same maker it was
        /// given.
        /// </summary>
        protected override IMaker SetBase(IMaker maker, OrderPayWay obj)
        {
            maker.add("OrderID", obj.OrderID);
            maker.add("BillPayKind_id", obj.BillPayKind_id);
            maker.add("PayValue", obj.PayValue);
            maker.add("StationID", obj.StationID);
            return maker;
        }
        /// <summary>
        /// Converts each column to a string, and a DBNull column is skipped, so that property keeps
        /// the value a new OrderPayWay starts with.
        /// </summary>
        protected override OrderPayWay ReadBase(IDataReader dr)
        {
            OrderPayWay model = new OrderPayWay();
            if (!Convert.IsDBNull(dr["OrderID"])) model.OrderID = Convert.ToString(dr["OrderID"]);
            if (!Convert.IsDBNull(dr["BillPayKind_id"])) model.BillPayKind_id = Convert.ToString(dr["BillPayKind_id"]);
            if (!Convert.IsDBNull(dr["PayValue"])) model.PayValue = Convert.ToString(dr["PayValue"]);
            if (!Convert.IsDBNull(dr["StationID"])) model.StationID = Convert.ToString(dr["StationID"]);
            

            return model;
        }

        public override IList<OrderPayWay> GetAllItems()
        {
            IList<OrderPayWay> result = new List<OrderPayWay>();
            Database db = NopDataHelper.CreateConnection();
            // Has no filter, so every row is returned, and an empty table gives an empty list
            // rather than null.
            DbCommand dr = db.GetSqlStringCommand("select * from OrderPayWay");    
            using (IDataReader rd = db.ExecuteReader(dr))
            {
                while (rd.Read())
                {
                    result.Add(ReadBase(rd));
                }
            }
            return result;
        }
        /// <summary>
        /// When flag is 0, rows are filtered by obj.OrderID. Any other flag returns all rows
        /// without reading obj, so obj may then be null.
        /// </summary>
        public override IList<OrderPayWay> GetAllItems(int flag, OrderPayWay obj)
        {
            string strWhere = string.Empty;
            if (flag == 0)
            {
                strWhere = " where OrderID=@OrderID";
            }
            IList<OrderPayWay> result = new List<OrderPayWay>();
            Database db = NopDataHelper.CreateConnection();
            DbCommand dr = db.GetSqlStringCommand("select * from OrderPayWay " + strWhere);
            if (flag == 0)
                db.AddInParameter(dr, "@OrderID", DbType.String, obj.OrderID);
            using (IDataReader rd = db.ExecuteReader(dr))
            {
                while (rd.Read())
                {
                    result.Add(ReadBase(rd));
                }
            }
            return result;
        }
        /// <summary>
        /// Returns only the first row read, in no stated order, even though an order can hold one
        /// row per pay kind. A miss yields a fresh OrderPayWay instead of null.
        /// </summary>
        public override OrderPayWay GetSingleItem(OrderPayWay obj)
        {
            OrderPayWay result = null;
            Database db = NopDataHelper.CreateConnection();
            DbCommand dr = db.GetSqlStringCommand("select * from OrderPayWay where OrderID=@OrderID");
            db.AddInParameter(dr, "@OrderID", DbType.String, obj.OrderID);
            using (IDataReader rd = db.ExecuteReader(dr))
            {
                if (rd.Read())
                    result = ReadBase(rd);
                else
                    result = new OrderPayWay();
            }
            return result;
        }
        public override OrderPayWay GetSingleItem(int flag, OrderPayWay obj)
        {
            string strWhere = string.Empty;
            if (flag == 0)
            {
                strWhere = " where OrderID=@OrderID";
            }
            OrderPayWay result = null;
            Database db = NopDataHelper.CreateConnection();
            // The leading space in strWhere is what separates it from the table name here, since
            // "OrderPayWay" has no trailing space.
            DbCommand dr = db.GetSqlStringCommand("select * from OrderPayWay" + strWhere);
            if (flag == 0)
                db.AddInParameter(dr, "@OrderID", DbType.String, obj.OrderID);
            using (IDataReader rd = db.ExecuteReader(dr))
            {
                if (rd.Read())
                    result = ReadBase(rd);
                else
                    result = new OrderPayWay();
            }
            return result;
        }

        public override DataSet PageList(string tblName, int pageSize, int pageIndex, string fldSort, bool sort, string condition, out int count)
        {
            return base.PageList(tblName, pageSize, pageIndex, fldSort, sort, condition, out count);
        }
        /// <summary>
        /// list[0] picks the report. "0" sums PayValue per pay kind name for paid orders of type 1
        /// checked out between list[1] and list[2], both ends inclusive. "1" totals paid type-1
        /// orders with OrderInt2 equal to 0. In that total, netqty sums IsPayOff, which is 1 on
        /// each matched row, so it counts them, and ifnull turns an empty match into 0.
        /// </summary>
        public override DataTable GetAllItems(params object[] list)
        {
            string flag = "";
            if (list[0].ToString() == "0")
            {
                flag = " select (Select bpk.PayKindName From BillPayKind as bpk where bpk.billpaykind_id = opw.billpaykind_id) " +
                                 " as PayKindName,sum(opw.PayValue) as PayValue " +
                                 " from OrderPayWay as opw where opw.OrderID in(Select orders_id from orders where ispayoff=1 AND OrderType = 1 AND (datetime(CheckOutTime) >= datetime(@StartTime) " +
                                 " AND datetime(CheckOutTime) <= datetime(@EndTime))) group by PayKindName;";

            }
            else if (list[0].ToString() == "1")
            {

                flag = "select ifnull(sum(IsPayOff),0) as netqty,ifnull(sum(TotalAmount),0) as sellingamount,ifnull(sum(FactAmount),0) as netamount from orders where ispayoff=1 and OrderType=1 and OrderInt2=0;";
            }
            Database db = NopDataHelper.CreateConnection();
            DbCommand dr = db.GetSqlStringCommand(flag);
            if (list[0].ToString() == "0")
            {
                // The times are bound as text, and SQLite's datetime() is applied to both sides so
                // they compare as time values.
                db.AddInParameter(dr, "@StartTime", DbType.String, list[1].ToString());
                db.AddInParameter(dr, "@EndTime", DbType.String, list[2].ToString());
            }
            DataSet ds = db.ExecuteDataSet(dr);
            // Only the first result table is returned, or null when the data set has none.
            if (ds != null && ds.Tables.Count > 0)
                return ds.Tables[0];
            else
                return null;
        }
        public override int GetCount(string tblName, string condition)
        {
            return base.GetCount(tblName, condition);
        }

        public override string Add(OrderPayWay obj)
        {
            Database db = NopDataHelper.CreateConnection();
            DbCommand dr = db.GetSqlStringCommand("insert into OrderPayWay (OrderID,BillPayKind_id,PayValue,StationID) values (@OrderID,@BillPayKind_id,@PayValue,@StationID)");
            AddFieldParameters(db, dr, obj);
            int temp = db.ExecuteNonQuery(dr);
            if (temp > 0)
                return "ok";
            else
                return "error";
        }

        /// <summary>
        /// OrderID and BillPayKind_id are set to the same values they are matched on, so in effect
        /// only PayValue and StationID change. When no row matches, "error" is returned and nothing
        /// is inserted.
        /// </summary>
        public override string Edit(OrderPayWay obj)
        {
            Database db = NopDataHelper.CreateConnection();
            // An order keeps one payment row per pay kind, so the row is matched by both.
            DbCommand dr = db.GetSqlStringCommand("update OrderPayWay set OrderID=@OrderID,BillPayKind_id=@BillPayKind_id,PayValue=@PayValue,StationID=@StationID where OrderID=@OrderID and BillPayKind_id=@BillPayKind_id");
            AddFieldParameters(db, dr, obj);
            int i = db.ExecuteNonQuery(dr);
            if (i > 0)
                return "ok";
            else
                return "error";
        }

        /// <summary>
        /// All four values are bound as DbType.String, PayValue included. The names must match the
        /// placeholders used by Add and Edit.
        /// </summary>
        private static void AddFieldParameters(Database db, DbCommand cmd, OrderPayWay obj)
        {
            db.AddInParameter(cmd, "@OrderID", DbType.String, obj.OrderID);
            db.AddInParameter(cmd, "@BillPayKind_id", DbType.String, obj.BillPayKind_id);
            db.AddInParameter(cmd, "@PayValue", DbType.String, obj.PayValue);
            db.AddInParameter(cmd, "@StationID", DbType.String, obj.StationID);
        }

        public override string Del(string ids)
        {
            Database db = NopDataHelper.CreateConnection();
            string[] idList = (ids ?? string.Empty).Split(',');
            List<string> paramNames = new List<string>();
            for (int k = 0; k < idList.Length; k++)
                paramNames.Add("@id" + k);
            DbCommand dr = db.GetSqlStringCommand("delete from OrderPayWay where OrderPayWay_id in (" + string.Join(",", paramNames.ToArray()) + ")");
            for (int k = 0; k < idList.Length; k++)
                db.AddInParameter(dr, paramNames[k], DbType.String, idList[k].Trim().Trim('\''));
            int i = db.ExecuteNonQuery(dr);
            if (i > 0)
                return "ok";
            else
                return "error";
        }    
    }
}
