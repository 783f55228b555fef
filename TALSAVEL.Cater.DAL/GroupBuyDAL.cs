/*
 * Maps the GroupBuy table to the GroupBuy model. SetBase sends every column to an insert or update
 * maker, and ReadBase builds a model from a reader row. The single-table queries choose a where
 * clause from n. A params overload returns a DataTable limited to rows with isrevoked = 1. A batch
 * Edit runs caller-supplied SQL statements in one transaction, and Del binds each comma-separated
 * id as its own parameter. Every method gets a fresh Database from NopDataHelper, so calls share
 * no state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TALSAVEL.Cater.Model;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace TALSAVEL.Cater.DAL
{
    public class GroupBuyDAL : TDALAdapter<GroupBuy>
    {
        /// <summary>
        /// Twenty columns, including the key GroupBuy_id, go to the maker. Add and Edit build their
        /// SQL from it, so a new table column must be added both here and in ReadBase.
        /// </summary>
        protected override IMaker SetBase(IMaker maker, GroupBuy obj)
        {
            maker.add("GroupBuy_id", obj.GroupBuy_id);
            maker.add("GBName", obj.GBName);
            maker.add("shopId", obj.shopId);
            maker.add("shopAccount", obj.shopAccount);
            maker.add("shopName", obj.shopName);
            maker.add("appId", obj.appId);
            maker.add("appKey", obj.appKey);
            maker.add("VerifyUrl", obj.VerifyUrl);
            maker.add("SpeedQueryUrl", obj.SpeedQueryUrl);
            maker.add("SpeedVerifyUrl", obj.SpeedVerifyUrl);
            maker.add("StationID", obj.StationID);
            maker.add("IsRevoked", obj.IsRevoked);
            maker.add("Sort", obj.Sort);
            maker.add("Brief", obj.Brief);
            maker.add("GroupBuyStr1", obj.GroupBuyStr1);
            maker.add("GroupBuyStr2", obj.GroupBuyStr2);
            maker.add("GroupBuyStr3", obj.GroupBuyStr3);
            maker.add("GroupBuyStr4", obj.GroupBuyStr4);
            maker.add("GroupBuyInt1", obj.GroupBuyInt1);
            maker.add("GroupBuyInt2", obj.GroupBuyInt2);
            return maker;
        }
        /// <summary>
        /// DBNull columns are skipped, which leaves the model's defaults in place. IsRevoked, Sort,
        /// GroupBuyInt1 and GroupBuyInt2 use Convert.ToInt32 and throw on non-numeric content.
        /// </summary>
        protected override TALSAVEL.Cater.Model.GroupBuy ReadBase(IDataReader dr)
        {
            TALSAVEL.Cater.Model.GroupBuy info = new TALSAVEL.Cater.Model.GroupBuy();
            if (!Convert.IsDBNull(dr["GroupBuy_id"])) info.GroupBuy_id = Convert.ToString(dr["GroupBuy_id"]);
            if (!Convert.IsDBNull(dr["GBName"])) info.GBName = Convert.ToString(dr["GBName"]);
            if (!Convert.IsDBNull(dr["shopId"])) info.shopId = Convert.ToString(dr["shopId"]);
            if (!Convert.IsDBNull(dr["shopAccount"])) info.shopAccount = Convert.ToString(dr["shopAccount"]);
            if (!Convert.IsDBNull(dr["shopName"])) info.shopName = Convert.ToString(dr["shopName"]);
            if (!Convert.IsDBNull(dr["appId"])) info.appId = Convert.ToString(dr["appId"]);
            if (!Convert.IsDBNull(dr["appKey"])) info.appKey = Convert.ToString(dr["appKey"]);
            if (!Convert.IsDBNull(dr["VerifyUrl"])) info.VerifyUrl = Convert.ToString(dr["VerifyUrl"]);
            if (!Convert.IsDBNull(dr["SpeedQueryUrl"])) info.SpeedQueryUrl = Convert.ToString(dr["SpeedQueryUrl"]);
            if (!Convert.IsDBNull(dr["SpeedVerifyUrl"])) info.SpeedVerifyUrl = Convert.ToString(dr["SpeedVerifyUrl"]);
            if (!Convert.IsDBNull(dr["StationID"])) info.StationID = Convert.ToString(dr["StationID"]);
            if (!Convert.IsDBNull(dr["IsRevoked"])) info.IsRevoked = Convert.ToInt32(dr["IsRevoked"]);
            if (!Convert.IsDBNull(dr["Sort"])) info.Sort = Convert.ToInt32(dr["Sort"]);
            if (!Convert.IsDBNull(dr["Brief"])) info.Brief = Convert.ToString(dr["Brief"]);
            if (!Convert.IsDBNull(dr["GroupBuyStr1"])) info.GroupBuyStr1 = Convert.ToString(dr["GroupBuyStr1"]);
            if (!Convert.IsDBNull(dr["GroupBuyStr2"])) info.GroupBuyStr2 = Convert.ToString(dr["GroupBuyStr2"]);
            if (!Convert.IsDBNull(dr["GroupBuyStr3"])) info.GroupBuyStr3 = Convert.ToString(dr["GroupBuyStr3"]);
            if (!Convert.IsDBNull(dr["GroupBuyStr4"])) info.GroupBuyStr4 = Convert.ToString(dr["GroupBuyStr4"]);

            if (!Convert.IsDBNull(dr["GroupBuyInt1"])) info.GroupBuyInt1 = Convert.ToInt32(dr["GroupBuyInt1"]);
            if (!Convert.IsDBNull(dr["GroupBuyInt2"])) info.GroupBuyInt2 = Convert.ToInt32(dr["GroupBuyInt2"]);
            return info;
        }
        public override IList<TALSAVEL.Cater.Model.GroupBuy> GetAllItems()
        {
            IList<TALSAVEL.Cater.Model.GroupBuy> list = new List<TALSAVEL.Cater.Model.GroupBuy>();
            Database database = NopDataHelper.CreateConnection();
            // This query has no order by, so the rows come back in whatever order the database
            // returns.
            DbCommand cmd = database.GetSqlStringCommand("select * from GroupBuy");
            using (IDataReader dr = database.ExecuteReader(cmd))
            {
                while (dr.Read())
                {
                    list.Add(ReadBase(dr));
                }
            }
            return list;
        }
        /// <summary>
        /// Only n == 0 filters, by GroupBuy_id, and any other n returns the whole table.
        /// </summary>
        public override IList<TALSAVEL.Cater.Model.GroupBuy> GetAllItems(int n, TALSAVEL.Cater.Model.GroupBuy obj)
        {
            string condition = string.Empty;
            if (n == 0)
            {
                condition = " where GroupBuy_id=@GroupBuy_id";
            }
            IList<TALSAVEL.Cater.Model.GroupBuy> list = new List<TALSAVEL.Cater.Model.GroupBuy>();
            Database database = NopDataHelper.CreateConnection();
            DbCommand cmd = database.GetSqlStringCommand("select * from GroupBuy " + condition);
            if (n == 0) database.AddInParameter(cmd, "@GroupBuy_id", DbType.String, obj.GroupBuy_id ?? string.Empty);
            using (IDataReader dr = database.ExecuteReader(cmd))
            {
                while (dr.Read())
                {
                    list.Add(ReadBase(dr));
                }
            }
            return list;
        }
        /// <summary>
        /// A miss returns a new empty GroupBuy rather than null.
        /// </summary>
        public override TALSAVEL.Cater.Model.GroupBuy GetSingleItem(TALSAVEL.Cater.Model.GroupBuy obj)
        {
            TALSAVEL.Cater.Model.GroupBuy info = null;
            Database database = NopDataHelper.CreateConnection();
            DbCommand cmd = database.GetSqlStringCommand("select * from GroupBuy where GroupBuy_id=@GroupBuy_id");
            database.AddInParameter(cmd, "@GroupBuy_id", DbType.String, obj.GroupBuy_id ?? string.Empty);
            using (IDataReader dr = database.ExecuteReader(cmd))
            {
                if (dr.Read()) info = ReadBase(dr);
                else info = new TALSAVEL.Cater.Model.GroupBuy();
            }
            return info;
        }
        /// <summary>
        /// With any n other than 0 the select has no where clause, so the row returned is simply
        /// the first one read, in the database's order.
        /// </summary>
        public override TALSAVEL.Cater.Model.GroupBuy GetSingleItem(int n, TALSAVEL.Cater.Model.GroupBuy obj)
        {
            string condition = string.Empty;
            if (n == 0)
            {
                condition = " where GroupBuy_id=@GroupBuy_id";
            }

            TALSAVEL.Cater.Model.GroupBuy info = null;
            Database database = NopDataHelper.CreateConnection();
            DbCommand cmd = database.GetSqlStringCommand("select * from GroupBuy" + condition);
            if (n == 0) database.AddInParameter(cmd, "@GroupBuy_id", DbType.String, obj.GroupBuy_id ?? string.Empty);
            using (IDataReader dr = database.ExecuteReader(cmd))
            {
                if (dr.Read()) info = ReadBase(dr);
                else info = new TALSAVEL.Cater.Model.GroupBuy();
            }
            return info;
        }

        public override DataSet PageList(string tblName, int pageSize, int pageIndex, string fldSort, bool sort, string condition, out int count)
        {

            return base.PageList(tblName, pageSize, pageIndex, fldSort, sort, condition, out count);
        }

        public override int GetCount(string tblName, string condition)
        {
            return base.GetCount(tblName, condition);
        }

        public override DataTable GetAllItems(params object[] list)
        {
            string sql = "";
            string groupBuyId = null;
            if (list.Length > 0)
            {
                switch (list[0].ToString())
                {
                    case "0":
                        sql = "select * from GroupBuy where isrevoked = 1 order by sort asc";
                        break;
                    case "1":
                        groupBuyId = list[1].ToString();
                        sql = "select * from GroupBuy where isrevoked = 1 and GroupBuy_id=@GroupBuy_id order by sort asc";
                        break;
                    default:
                        sql = "select * from GroupBuy where isrevoked = 1 order by sort asc";
                        break;
                }
            }
            else
                sql = "select * from GroupBuy where isrevoked = 1 order by sort asc";
            Database database = NopDataHelper.CreateConnection();
            DbCommand cmd = database.GetSqlStringCommand(sql);
            // groupBuyId is set only in case "1", so the parameter is added exactly when the SQL
            // contains @GroupBuy_id.
            if (groupBuyId != null) database.AddInParameter(cmd, "@GroupBuy_id", DbType.String, groupBuyId);
            DataSet ds = database.ExecuteDataSet(cmd);
            // Returns the first table, or null when the DataSet holds none.
            if (ds != null && ds.Tables.Count > 0)
                return ds.Tables[0];
            else
                return null;
        }

        /// <summary>
        /// "ok" means at least one row was inserted. Database exceptions propagate to the caller.
        /// </summary>
        public override string Add(TALSAVEL.Cater.Model.GroupBuy obj)
        {
            Database database = NopDataHelper.CreateConnection();
            IMaker maker = SetBase(new InsertMaker(), obj);
            DbCommand cmd = database.GetSqlStringCommand("insert into GroupBuy" + maker.getMakerString());
            int val = database.ExecuteNonQuery(cmd);
            if (val > 0) return "ok";
            else return "error";
        }

        public override string Edit(TALSAVEL.Cater.Model.GroupBuy obj)
        {
            Database database = NopDataHelper.CreateConnection();
            IMaker maker = SetBase(new UpdateMaker(), obj);
            // The where clause and the maker both take GroupBuy_id from obj, so this path cannot
            // change a row's id. Zero matched rows gives "error".
            DbCommand cmd = database.GetSqlStringCommand("update GroupBuy set " + maker.getMakerString() + " where GroupBuy_id=@GroupBuy_id");
            database.AddInParameter(cmd, "@GroupBuy_id", DbType.String, obj.GroupBuy_id ?? string.Empty);
            int val = database.ExecuteNonQuery(cmd);
            if (val > 0) return "ok";
            else return "error";
        }

        public override string Del(string ids)
        {
            Database database = NopDataHelper.CreateConnection();
            // The command must exist before AddIdParameters can bind to it, so the final text with
            // @id0, @id1 and so on replaces this placeholder afterwards.
            DbCommand cmd = database.GetSqlStringCommand("delete from GroupBuy");
            cmd.CommandText = "delete from GroupBuy where GroupBuy_id in (" + AddIdParameters(database, cmd, ids) + ")";
            int val = database.ExecuteNonQuery(cmd);
            if (val > 0) return "ok";
            else return "error";
        }
        private static string AddIdParameters(Database database, DbCommand cmd, string ids)
        {
            string[] parts = (ids ?? string.Empty).Split(',');
            string[] names = new string[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                string id = parts[i].Trim();
                if (id.Length >= 2 && id.StartsWith("'") && id.EndsWith("'"))
                    id = id.Substring(1, id.Length - 2).Replace("''", "'");
                names[i] = "@id" + i;
                database.AddInParameter(cmd, names[i], DbType.String, id);
            }
            return string.Join(",", names);
        }
        /// <summary>
        /// Runs the ToString of each array element as a separate SQL statement on one connection
        /// inside one transaction, and skips empty strings. If any statement throws, every earlier
        /// statement is rolled back and the exception propagates. Otherwise all of them commit and
        /// the method returns "ok". An empty array commits nothing and still returns "ok". The
        /// finally block closes the connection on both paths.
        /// </summary>
        public override string Edit(params object[] list)
        {

            Database database = NopDataHelper.CreateConnection();
            DbConnection connection = database.CreateConnection();
            // BeginTransaction needs an open connection, so the connection is opened here first.
            if (ConnectionState.Closed == connection.State || ConnectionState.Broken == connection.State)
                connection.Open();
            //开启事务保证数据完整性
            DbTransaction tran = connection.BeginTransaction();
            try
            {
                if (list.Length > 0)
                {
                    for (int i = 0; i < list.Length; i++)
                    {
                        // A null element makes ToString throw inside the try, which rolls back the
                        // whole batch.
                        if (!string.IsNullOrEmpty(list[i].ToString()))
                        {
                            DbCommand cmd = database.GetSqlStringCommand(list[i].ToString());
                            // Passing tran runs each command on the transaction's connection, so
                            // every statement commits or rolls back together.
                            database.ExecuteNonQuery(cmd, tran);
                        }
                    }
                }
                //执行事务
                tran.Commit();
                return "ok";
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw ex;
            }
            finally
            {
                connection.Close();
            }
        }
    }
}
