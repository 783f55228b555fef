/*
 * Reads and writes rows of the BillPayKind table through the Enterprise Library Database API, and
 * each method opens its own Database from NopDataHelper.CreateConnection. ReadBase turns the
 * current reader row into a BillPayKind. SetBase hands the same seven columns to an IMaker, and
 * Add and Edit splice the maker's text into an insert or update statement. The lookup overloads
 * pick their filter from the integer n, and the single-item lookups return a fresh BillPayKind
 * instead of null when nothing matches. Del turns a comma list into one bound parameter per id,
 * while paging and counting are left to the base adapter.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using TALSAVEL.Cater.Model;
namespace TALSAVEL.Cater.DAL
{
    public class BillPayKindDAL : TDALAdapter<BillPayKind>
    {
        /// <summary>
        /// Lists the seven columns in a fixed order. Add (with InsertMaker) and Edit (with
        /// UpdateMaker) both use this list, so a column added here is written by both, and Edit
        /// also writes BillPayKind_id back with its current value.
        /// </summary>
        protected override IMaker SetBase(IMaker maker, BillPayKind obj)
        {
            maker.add("BillPayKind_id", obj.BillPayKind_id);
            maker.add("PayKindNo", obj.PayKindNo);
            maker.add("PayKindName", obj.PayKindName);
            maker.add("StationID", obj.StationID);
            maker.add("IsRevoked", obj.IsRevoked);
            maker.add("Sort", obj.Sort);
            maker.add("Brief", obj.Brief);
            return maker;
        }
        protected override BillPayKind ReadBase(IDataReader dr)
        {
            BillPayKind obj = new BillPayKind();
            // A column is copied only when it is not DBNull, so a NULL leaves the property at the
            // value a new BillPayKind already holds. The reader must expose every one of these
            // seven column names, because the name indexer fails on a missing column.
            if (!Convert.IsDBNull(dr["BillPayKind_id"])) obj.BillPayKind_id = Convert.ToString(dr["BillPayKind_id"]);
            if (!Convert.IsDBNull(dr["PayKindNo"])) obj.PayKindNo = Convert.ToString(dr["PayKindNo"]);
            if (!Convert.IsDBNull(dr["PayKindName"])) obj.PayKindName = Convert.ToString(dr["PayKindName"]);
            if (!Convert.IsDBNull(dr["StationID"])) obj.StationID = Convert.ToString(dr["StationID"]);
            // IsRevoked and Sort go through Convert.ToInt32, so their stored values must convert
            // to integers. The params overload of GetAllItems filters on isrevoked = 1.
            if (!Convert.IsDBNull(dr["IsRevoked"])) obj.IsRevoked = Convert.ToInt32(dr["IsRevoked"]);
            if (!Convert.IsDBNull(dr["Sort"])) obj.Sort = Convert.ToInt32(dr["Sort"]);
            if (!Convert.IsDBNull(dr["Brief"])) obj.Brief = Convert.ToString(dr["Brief"]);
            return obj;
        }
        public override IList<BillPayKind> GetAllItems()
        {
            // Returns every row, in whatever order the database yields because there is no order
            // by. The using block disposes the reader once all rows have been read.
            IList<BillPayKind> list = new List<BillPayKind>();
            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("select * from BillPayKind ");
            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                while (dr.Read())
                {
                    list.Add(ReadBase(dr));
                }
            }
            return list;
        }

        /// <summary>
        /// n picks the filter. When n is 0 it matches obj.BillPayKind_id, bound as a parameter.
        /// When n is 1 it matches obj.IsRevoked, written into the SQL text inside quotes. Any other
        /// n leaves where empty, so all rows come back.
        /// </summary>
        public override IList<BillPayKind> GetAllItems(int n, BillPayKind obj)
        {
            string where = string.Empty;
            if (n == 0)
            {
                where = " where BillPayKind_id = @BillPayKind_id";
            }
            if (n == 1)
            {
                where = " where IsRevoked = '" + obj.IsRevoked + "'";
            }
            IList<BillPayKind> list = new List<BillPayKind>();
            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("select * from BillPayKind " + where);
            // Only the n == 0 clause names @BillPayKind_id, so this is the only case that binds
            // it.
            if (n == 0) db.AddInParameter(dbCommand, "@BillPayKind_id", DbType.String, obj.BillPayKind_id);
            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                while (dr.Read())
                {
                    list.Add(ReadBase(dr));
                }
            }
            return list;
        }

        /// <summary>
        /// Looks up one row by BillPayKind_id and uses only the first row read. A miss yields a new
        /// BillPayKind with default fields, so a caller cannot detect a miss with a null check.
        /// </summary>
        public override BillPayKind GetSingleItem(BillPayKind obj)
        {
            BillPayKind sp = null;
            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("select * from BillPayKind where BillPayKind_id = @BillPayKind_id");
            db.AddInParameter(dbCommand, "@BillPayKind_id", DbType.String, obj.BillPayKind_id);
            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                if (dr.Read()) sp = ReadBase(dr);
                else sp = new BillPayKind();
            }
            return sp;
        }

        /// <summary>
        /// n selects the match: 0 by id, 1 by PayKindNo, 2 by PayKindNo on a row other than the
        /// given id, 3 by PayKindName, and 4 by PayKindName on a row other than the given id. Cases
        /// 2 and 4 therefore report whether a different row already uses that number or name. Any
        /// other n runs an unfiltered select and returns its first row.
        /// </summary>
        public override BillPayKind GetSingleItem(int n, BillPayKind obj)
        {
            string whereSql = string.Empty;
            if (n == 0)
            {
                whereSql = " where BillPayKind_id = @BillPayKind_id";
            }
            if (n == 1)
            {
                whereSql = " where PayKindNo = @PayKindNo";
            }
            if (n == 2)
            {
                whereSql = " where PayKindNo = @PayKindNo and BillPayKind_id != @BillPayKind_id";
            }
            if (n == 3)
            {
                whereSql = " where PayKindName = @PayKindName";
            }
            if (n == 4)
            {
                whereSql = " where PayKindName = @PayKindName and BillPayKind_id != @BillPayKind_id";
            }
            BillPayKind BillPayKind = null;
            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("select * from BillPayKind " + whereSql);
            // Bindings mirror the placeholders of the chosen clause. For example, n == 2 binds
            // both @BillPayKind_id and @PayKindNo, while n == 3 binds only @PayKindName. Editing a
            // clause above needs the matching change on these three lines.
            if (n == 0 || n == 2 || n == 4) db.AddInParameter(dbCommand, "@BillPayKind_id", DbType.String, obj.BillPayKind_id);
            if (n == 1 || n == 2) db.AddInParameter(dbCommand, "@PayKindNo", DbType.String, obj.PayKindNo);
            if (n == 3 || n == 4) db.AddInParameter(dbCommand, "@PayKindName", DbType.String, obj.PayKindName);
            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                if (dr.Read()) BillPayKind = ReadBase(dr);
                else BillPayKind = new BillPayKind();
            }
            return BillPayKind;
        }

        public override DataSet PageList(string tblName, int pageSize, int pageIndex, string fldSort, bool sort, string condition, out int count)
        {
            return base.PageList(tblName, pageSize, pageIndex, fldSort, sort, condition, out count);
        }

        /// <summary>
        /// The first argument is compared as text, so both 0 and "0" take the first branch. That
        /// branch returns at most 12 rows with isrevoked = 1 whose PayKindNo does not start with 3,
        /// and any other first argument returns all rows with isrevoked = 1. Both queries sort by
        /// sort ascending, and arguments after the first are ignored.
        /// </summary>
        public override DataTable GetAllItems(params object[] list)
        {
            string sql = "";
            if (list.Length > 0)
            {
                switch (list[0].ToString())
                {
                    case "0":
                        sql = "select * from BillPayKind where isrevoked = 1 and PayKindNo not like '3%' order by sort asc Limit 12";
                        break;
                    default:
                        sql = "select * from BillPayKind where isrevoked = 1 order by sort asc ";
                        break;
                }
            }
            else
            {
                // With no arguments the query is the same as the default branch.
                sql = "select * from BillPayKind where isrevoked = 1 order by sort asc ";
            }
            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand(sql);
            DataSet ds = db.ExecuteDataSet(dbCommand);
            // Returns only the first table of the DataSet, or null when no DataSet or no table
            // comes back.
            if (ds != null && ds.Tables.Count > 0)
                return ds.Tables[0];
            else
                return null;
        }


        public override int GetCount(string tblName, string condition)
        {
            return base.GetCount(tblName, condition);
        }

        /// <summary>
        /// The statement is "insert into BillPayKind " followed by the text InsertMaker builds from
        /// SetBase's columns. The method returns "ok" when at least one row was affected and
        /// "error" otherwise.
        /// </summary>
        public override string Add(BillPayKind obj)
        {
            Database db = NopDataHelper.CreateConnection();
            IMaker maker = SetBase(new InsertMaker(), obj);
            DbCommand dbCommand = db.GetSqlStringCommand("insert into BillPayKind " + maker.getMakerString());
            int n = db.ExecuteNonQuery(dbCommand);
            return n > 0 ? "ok" : "error";
        }

        public override string Edit(BillPayKind obj)
        {
            Database db = NopDataHelper.CreateConnection();
            IMaker maker = SetBase(new UpdateMaker(), obj);
            // The update matches on @BillPayKind_id, bound from obj. Editing an id that is not in
            // the table affects no rows, so the result is "error".
            DbCommand dbCommand = db.GetSqlStringCommand("update BillPayKind set " + maker.getMakerString() + " where BillPayKind_id = @BillPayKind_id");
            db.AddInParameter(dbCommand, "@BillPayKind_id", DbType.String, obj.BillPayKind_id);
            int n = db.ExecuteNonQuery(dbCommand);
            return n > 0 ? "ok" : "error";
        }

        public override string Del(string ids)
        {
            Database db = NopDataHelper.CreateConnection();
            // The ids string "a,'b', c" becomes a, b and c. Each id gets its own placeholder,
            // @id0, @id1 and @id2, and its own string parameter, so the in list holds exactly one
            // entry per id.
            string[] idList = SplitIds(ids);
            string[] names = new string[idList.Length];
            for (int i = 0; i < idList.Length; i++) names[i] = "@id" + i;
            DbCommand dbCommand = db.GetSqlStringCommand("delete from BillPayKind where BillPayKind_id in (" + string.Join(",", names) + ")");
            for (int i = 0; i < idList.Length; i++) db.AddInParameter(dbCommand, names[i], DbType.String, idList[i]);
            int n = db.ExecuteNonQuery(dbCommand);
            return n > 0 ? "ok" : "error";
        }

        /// <summary>
        /// Splits on commas, trims each piece, strips one pair of single quotes when they wrap the
        /// whole piece, and drops pieces that end up empty. A null input gives an empty array.
        /// Example: " 'x' ,,y" splits into " 'x' ", "" and "y", then becomes x (trimmed and
        /// unquoted) and y, with the empty piece dropped; a piece of just two quotes also becomes
        /// empty and is dropped.
        /// </summary>
        private static string[] SplitIds(string ids)
        {
            List<string> result = new List<string>();
            foreach (string part in (ids ?? string.Empty).Split(','))
            {
                string id = part.Trim();
                if (id.Length >= 2 && id[0] == '\'' && id[id.Length - 1] == '\'') id = id.Substring(1, id.Length - 2);
                if (id.Length > 0) result.Add(id);
            }
            return result.ToArray();
        }

    }
}
