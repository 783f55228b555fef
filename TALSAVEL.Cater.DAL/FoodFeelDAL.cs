/*
 * Reads and writes rows of the FoodFeel table through the Enterprise Library Database API, and
 * each method opens its own Database from NopDataHelper.CreateConnection. ReadBase maps a reader
 * row into a FoodFeel, skipping NULL columns. SetBase feeds the same eleven columns to the insert
 * or update maker used by Add and Edit. The list and single-item lookups choose their SQL filter
 * and bound parameters from the integer n, and a single lookup that finds nothing returns a fresh
 * FoodFeel. Del binds each comma-separated id as its own string parameter, and paging and counting
 * defer to the base adapter.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using TALSAVEL.Cater.Model;
namespace TALSAVEL.Cater.DAL
{
    public class FoodFeelDAL : TDALAdapter<FoodFeel>
    {
        /// <summary>
        /// Eleven columns in a fixed order, shared by Add and Edit. FoodFeel_id is therefore
        /// written on insert and rewritten with its own value on update.
        /// </summary>
        protected override IMaker SetBase(IMaker maker, FoodFeel obj)
        {
            maker.add("FoodFeel_id", obj.FoodFeel_id);
            maker.add("FeelNO", obj.FeelNO);
            maker.add("FeelName", obj.FeelName);
            maker.add("FeelCode", obj.FeelCode);
            maker.add("FoodFeelGroup_id", obj.FoodFeelGroup_id);
            maker.add("CalcType", obj.CalcType);
            maker.add("CalcAmt", obj.CalcAmt);
            maker.add("StationID", obj.StationID);
            maker.add("IsRevoked", obj.IsRevoked);
            maker.add("Sort", obj.Sort);
            maker.add("Brief", obj.Brief);
            return maker;
        }
        protected override FoodFeel ReadBase(IDataReader dr)
        {
            FoodFeel obj = new FoodFeel();
            // NULL columns are skipped and keep the new FoodFeel's defaults. Every value except
            // IsRevoked and Sort is read as text, including CalcType and CalcAmt.
            if (!Convert.IsDBNull(dr["FoodFeel_id"])) obj.FoodFeel_id = Convert.ToString(dr["FoodFeel_id"]);
            if (!Convert.IsDBNull(dr["FeelNO"])) obj.FeelNO = Convert.ToString(dr["FeelNO"]);
            if (!Convert.IsDBNull(dr["FeelName"])) obj.FeelName = Convert.ToString(dr["FeelName"]);
            if (!Convert.IsDBNull(dr["FeelCode"])) obj.FeelCode = Convert.ToString(dr["FeelCode"]);
            if (!Convert.IsDBNull(dr["FoodFeelGroup_id"])) obj.FoodFeelGroup_id = Convert.ToString(dr["FoodFeelGroup_id"]);
            if (!Convert.IsDBNull(dr["CalcType"])) obj.CalcType = Convert.ToString(dr["CalcType"]);
            if (!Convert.IsDBNull(dr["CalcAmt"])) obj.CalcAmt = Convert.ToString(dr["CalcAmt"]);
            if (!Convert.IsDBNull(dr["StationID"])) obj.StationID = Convert.ToString(dr["StationID"]);
            if (!Convert.IsDBNull(dr["IsRevoked"])) obj.IsRevoked = Convert.ToInt32(dr["IsRevoked"]);
            if (!Convert.IsDBNull(dr["Sort"])) obj.Sort = Convert.ToInt32(dr["Sort"]);
            if (!Convert.IsDBNull(dr["Brief"])) obj.Brief = Convert.ToString(dr["Brief"]);
            return obj;
        }
        public override IList<FoodFeel> GetAllItems()
        {
            IList<FoodFeel> list = new List<FoodFeel>();
            Database db = NopDataHelper.CreateConnection();
            // Orders by Sort, with FoodFeel_id breaking ties between equal Sort values.
            DbCommand dbCommand = db.GetSqlStringCommand("select * from FoodFeel order by Sort,FoodFeel_id asc");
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
        /// n picks the filter: 0 by FoodFeel_id, 1 by FoodFeelGroup_id, and 2 by a LIKE on FeelNO
        /// restricted to IsRevoked = 1 and ordered by Sort then FeelNO. Because each order by sits
        /// inside its where string, any other n returns every row unordered.
        /// </summary>
        public override IList<FoodFeel> GetAllItems(int n, FoodFeel obj)
        {
            string where = string.Empty;
            if (n == 0)
            {
                where = " where FoodFeel_id=@FoodFeel_id order by Sort,FoodFeel_id asc";
            }
            if (n == 1)
            {
                where = " where FoodFeelGroup_id=@FoodFeelGroup_id order by Sort,FoodFeel_id asc";
            }
            if (n == 2)
            {
                where = " where FeelNO like @FeelNO and IsRevoked=1 order by Sort,FeelNO asc";
            }
            IList<FoodFeel> list = new List<FoodFeel>();
            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("select * from FoodFeel " + where);
            if (n == 0) db.AddInParameter(dbCommand, "@FoodFeel_id", DbType.String, obj.FoodFeel_id);
            if (n == 1) db.AddInParameter(dbCommand, "@FoodFeelGroup_id", DbType.String, obj.FoodFeelGroup_id);
            // FeelNO is passed to LIKE unchanged, so any % or _ wildcard must already be in
            // obj.FeelNO. A value without wildcards matches only an equal FeelNO.
            if (n == 2) db.AddInParameter(dbCommand, "@FeelNO", DbType.String, obj.FeelNO);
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
        /// Looks up one row by FoodFeel_id. The result is never null, because a miss returns a new
        /// FoodFeel with default fields.
        /// </summary>
        public override FoodFeel GetSingleItem(FoodFeel obj)
        {
            FoodFeel sp = null;
            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("select * from FoodFeel where FoodFeel_id=@FoodFeel_id");
            db.AddInParameter(dbCommand, "@FoodFeel_id", DbType.String, obj.FoodFeel_id);
            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                if (dr.Read()) sp = ReadBase(dr);
                else sp = new FoodFeel();
            }
            return sp;
        }

        /// <summary>
        /// n selects the match: 0 by id, 1 when either FeelNO or FeelName equals the given value, 2
        /// the same on a row other than the given id, and 3 by FeelNO alone. In cases 1 and 2, one
        /// shared number or one shared name is enough for a hit.
        /// </summary>
        public override FoodFeel GetSingleItem(int n, FoodFeel obj)
        {
            string whereSql = string.Empty;
            if (n == 0)
            {
                whereSql = " where FoodFeel_id=@FoodFeel_id";
            }
            if (n == 1)
            {
                whereSql = " where (FeelNO=@FeelNO or FeelName=@FeelName)";
            }
            if (n == 2)
            {
                whereSql = " where (FeelNO=@FeelNO or FeelName=@FeelName) and FoodFeel_id<>@FoodFeel_id";
            }
            if (n == 3)
            {
                whereSql = " where FeelNO=@FeelNO";
            }
            FoodFeel FoodFeel = null;
            Database db = NopDataHelper.CreateConnection();
            // There is no space after the table name because every clause starts with one. With n
            // outside 0 to 3 the command is a bare "select * from FoodFeel", and its first row is
            // returned.
            DbCommand dbCommand = db.GetSqlStringCommand("select * from FoodFeel" + whereSql);
            if (n == 0 || n == 2) db.AddInParameter(dbCommand, "@FoodFeel_id", DbType.String, obj.FoodFeel_id);
            // Bindings follow the clauses: @FeelNO for n from 1 to 3, @FeelName for n of 1 and 2,
            // and @FoodFeel_id for n of 0 and 2. So n == 2 binds all three.
            if (n >= 1 && n <= 3) db.AddInParameter(dbCommand, "@FeelNO", DbType.String, obj.FeelNO);
            if (n == 1 || n == 2) db.AddInParameter(dbCommand, "@FeelName", DbType.String, obj.FeelName);
            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                if (dr.Read()) FoodFeel = ReadBase(dr);
                else FoodFeel = new FoodFeel();
            }
            return FoodFeel;
        }

        public override DataSet PageList(string tblName, int pageSize, int pageIndex, string fldSort, bool sort, string condition, out int count)
        {
            return base.PageList(tblName, pageSize, pageIndex, fldSort, sort, condition, out count);
        }

        public override int GetCount(string tblName, string condition)
        {
            return base.GetCount(tblName, condition);
        }

        /// <summary>
        /// Inserts using the maker text built from SetBase's columns. Returns "ok" when at least
        /// one row was affected and "error" otherwise.
        /// </summary>
        public override string Add(FoodFeel obj)
        {
            Database db = NopDataHelper.CreateConnection();
            IMaker maker = SetBase(new InsertMaker(), obj);
            DbCommand dbCommand = db.GetSqlStringCommand("insert into FoodFeel" + maker.getMakerString());
            int n = db.ExecuteNonQuery(dbCommand);
            return n > 0 ? "ok" : "error";
        }

        public override string Edit(FoodFeel obj)
        {
            Database db = NopDataHelper.CreateConnection();
            IMaker maker = SetBase(new UpdateMaker(), obj);
            // Updates the row whose FoodFeel_id equals obj.FoodFeel_id, bound as a parameter.
            // Returns "error" when no row matched.
            DbCommand dbCommand = db.GetSqlStringCommand("update FoodFeel set " + maker.getMakerString() + " where FoodFeel_id=@FoodFeel_id");
            db.AddInParameter(dbCommand, "@FoodFeel_id", DbType.String, obj.FoodFeel_id);
            int n = db.ExecuteNonQuery(dbCommand);
            return n > 0 ? "ok" : "error";
        }

        public override string Del(string ids)
        {
            Database db = NopDataHelper.CreateConnection();
            // Each id from SplitIds gets its own placeholder. For example, "1,2" produces "in
            // (@id0,@id1)" with the values "1" and "2" bound as strings.
            string[] idList = SplitIds(ids);
            string[] names = new string[idList.Length];
            for (int i = 0; i < idList.Length; i++) names[i] = "@id" + i;
            DbCommand dbCommand = db.GetSqlStringCommand("delete from FoodFeel where FoodFeel_id in (" + string.Join(",", names) + ")");
            for (int i = 0; i < idList.Length; i++) db.AddInParameter(dbCommand, names[i], DbType.String, idList[i]);
            int n = db.ExecuteNonQuery(dbCommand);
            return n > 0 ? "ok" : "error";
        }

        /// <summary>
        /// Splits on commas, trims each piece, removes one pair of single quotes that wraps a whole
        /// piece, and discards pieces left empty. A null input yields an empty array; for example,
        /// "'a', b" yields a and b.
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
