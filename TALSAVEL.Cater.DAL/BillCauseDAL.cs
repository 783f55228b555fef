/*
 * Maps BillCause rows to and from the BillCause model for the TDALAdapter base class. Reads open a
 * Database through NopDataHelper.CreateConnection, bind key values with AddText, and turn each row
 * into an object with ReadBase. Writes pass the object through SetBase into an InsertMaker or
 * UpdateMaker, which render column values into the SQL text. Where clauses use parameters for the
 * key. Add, Edit and Del return "ok" when at least one row was affected and "error" otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;
using System.Data;
using TALSAVEL.Cater.Model;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace TALSAVEL.Cater.DAL
{
    public class BillCauseDAL : TDALAdapter<BillCause>
    {
        /// <summary>
        /// The seven columns are fed in this fixed order. InsertMaker pairs names and values by
        /// position, and UpdateMaker turns each into a name=value pair, so Edit also writes
        /// BillCause_id back.
        /// </summary>
        protected override IMaker SetBase(IMaker maker, BillCause obj)
        {           
            maker.add("BillCause_id", obj.BillCause_id);
            maker.add("CauseNo", obj.CauseNo);
            maker.add("CauseName", obj.CauseName);
            maker.add("StationID", obj.StationID);
            maker.add("IsRevoked", obj.IsRevoked);
            maker.add("Sort", obj.Sort);
            maker.add("Brief", obj.Brief);
            return maker;
        }
        /// <summary>
        /// A DBNull column is skipped, so that property keeps the value a new BillCause starts
        /// with. IsRevoked and Sort go through Convert.ToInt32, so a stored value that cannot
        /// convert throws.
        /// </summary>
        protected override BillCause ReadBase(System.Data.IDataReader dr)
        {
            BillCause obj = new BillCause();
            if (!Convert.IsDBNull(dr["BillCause_id"])) obj.BillCause_id = Convert.ToString(dr["BillCause_id"]);
            if (!Convert.IsDBNull(dr["CauseNo"])) obj.CauseNo = Convert.ToString(dr["CauseNo"]);
            if (!Convert.IsDBNull(dr["CauseName"])) obj.CauseName = Convert.ToString(dr["CauseName"]);
            if (!Convert.IsDBNull(dr["StationID"])) obj.StationID = Convert.ToString(dr["StationID"]);
            if (!Convert.IsDBNull(dr["IsRevoked"])) obj.IsRevoked = Convert.ToInt32(dr["IsRevoked"]);
            if (!Convert.IsDBNull(dr["Sort"])) obj.Sort = Convert.ToInt32(dr["Sort"]);
            if (!Convert.IsDBNull(dr["Brief"])) obj.Brief = Convert.ToString(dr["Brief"]);
                        
            return obj;
        }

        
        /// <summary>
        /// Reads the whole table; an empty table yields an empty list, not null.
        /// </summary>
        public override IList<BillCause> GetAllItems()
        {
            IList<BillCause> lists = new List<BillCause>();
            Database db = NopDataHelper.CreateConnection();
            DbCommand dc = db.GetSqlStringCommand("select * from BillCause");
            using (IDataReader dr = db.ExecuteReader(dc))
            {
                while (dr.Read())
                {
                    lists.Add(this.ReadBase(dr));
                    
                }
            }           
            return lists;
        }

        /// <summary>
        /// A null value is bound as an empty string, so a null key matches rows holding '' rather
        /// than being sent as DBNull.
        /// </summary>
        private static void AddText(Database db, DbCommand dc, string name, string value)
        {
            db.AddInParameter(dc, name, DbType.String, value ?? String.Empty);
        }

        /// <summary>
        /// n picks the filter. 0 matches BillCause_id through a parameter, and 1 matches IsRevoked
        /// written into the text in quotes. Any other n has no where clause and returns every row.
        /// For example, n = 1 with IsRevoked 0 runs: select * from BillCause  where IsRevoked =
        /// '0'.
        /// </summary>
        public override IList<BillCause> GetAllItems(int n , BillCause obj)
        {
            Database db = NopDataHelper.CreateConnection();
            string condition = String.Empty;
            if (n == 0)
            {
                condition = " where BillCause_id = " + db.BuildParameterName("BillCause_id");
            }
            if (n == 1)
            {
                condition = " where IsRevoked = '" + obj.IsRevoked + "'";
            }
            IList<BillCause> lists = new List<BillCause>();
            DbCommand dc = db.GetSqlStringCommand("select * from BillCause "+condition);
            if (n == 0) AddText(db, dc, "BillCause_id", obj.BillCause_id);
            using (IDataReader dr = db.ExecuteReader(dc))
            {
                while (dr.Read())
                {
                    lists.Add(this.ReadBase(dr));
                    
                }
            }                     
            return lists;
        }

        /// <summary>
        /// Returns the first row with the given id, or a new, empty BillCause when there is none,
        /// so callers never get null.
        /// </summary>
        public override BillCause GetSingleItem(BillCause obj)
        {
            BillCause ret = null;
            Database db = NopDataHelper.CreateConnection();
            DbCommand dc = db.GetSqlStringCommand("select * from BillCause where BillCause_id = " + db.BuildParameterName("BillCause_id"));
            AddText(db, dc, "BillCause_id", obj.BillCause_id);
            using (IDataReader dr = db.ExecuteReader(dc))
            {
                if (dr.Read())
                    ret = this.ReadBase(dr);
                else
                    ret = new BillCause();
            }                           
            return ret;
        }

        /// <summary>
        /// 0 looks up by id, 1 by CauseNo, and 3 by CauseName. 2 and 4 find the same code or name
        /// on a record whose id differs from obj's own. Any other n has no condition and reads the
        /// table's first row.
        /// </summary>
        public override BillCause GetSingleItem(int n, BillCause obj)
        {
            Database db = NopDataHelper.CreateConnection();
            string condition = string.Empty;
            if (n == 0)
            {
                condition = " where BillCause_id = " + db.BuildParameterName("BillCause_id");
            }
            if (n == 1)
            {
                condition = " where CauseNo = " + db.BuildParameterName("CauseNo");
            }
            if (n == 2)
            {
                condition = " where CauseNo = " + db.BuildParameterName("CauseNo") + " and BillCause_id != " + db.BuildParameterName("BillCause_id");
            }
            if (n == 3)
            {
                condition = " where CauseName = " + db.BuildParameterName("CauseName");
            }
            if (n == 4)
            {
                condition = " where CauseName = " + db.BuildParameterName("CauseName") + " and BillCause_id != " + db.BuildParameterName("BillCause_id");
            }
            BillCause ret = null;
            DbCommand dc = db.GetSqlStringCommand("select * from BillCause " + condition);
            // Only the parameters named by the chosen condition are bound. n = 2 needs both
            // BillCause_id and CauseNo, and n = 4 needs BillCause_id and CauseName.
            if (n == 0 || n == 2 || n == 4) AddText(db, dc, "BillCause_id", obj.BillCause_id);
            if (n == 1 || n == 2) AddText(db, dc, "CauseNo", obj.CauseNo);
            if (n == 3 || n == 4) AddText(db, dc, "CauseName", obj.CauseName);
            using (IDataReader dr = db.ExecuteReader(dc))
            {
                if (dr.Read())
                    ret = this.ReadBase(dr);
                else
                    ret = new BillCause();
            }                        
            return ret;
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
        /// The whole insert text comes from the maker, so no parameters are bound. Exceptions from
        /// ExecuteNonQuery propagate; only a zero row count becomes "error".
        /// </summary>
        public override string Add(BillCause obj)
        {
            Database db = NopDataHelper.CreateConnection();

            IMaker maker = SetBase(new InsertMaker(), obj);
            DbCommand dc = db.GetSqlStringCommand("insert into BillCause " + maker.getMakerString());

            int i = db.ExecuteNonQuery(dc);
            if (i > 0)
                return "ok";
            else
                return "error";
        }

        public override string Edit(BillCause obj)
        {
            Database db = NopDataHelper.CreateConnection();

            IMaker maker = SetBase(new UpdateMaker(), obj);
            // UpdateMaker returns the assignments without the set keyword, so the keyword is
            // written here. Only the row whose id equals obj.BillCause_id is changed.
            DbCommand dc = db.GetSqlStringCommand("update BillCause set " + maker.getMakerString() + " where BillCause_id = " + db.BuildParameterName("BillCause_id"));
            AddText(db, dc, "BillCause_id", obj.BillCause_id);

            int i = db.ExecuteNonQuery(dc);
            if (i > 0)
                return "ok";
            else
                return "error";
        }

        public override string Del(string ids)
        {
            Database db = NopDataHelper.CreateConnection();
            // The command is created before its final text because InList receives it. The text is
            // then replaced with a delete limited to the list InList returns.
            DbCommand dc = db.GetSqlStringCommand("delete from BillCause");
            dc.CommandText = "delete from BillCause where BillCause_id in (" + InList(db, dc, ids) + ")";

            int i = db.ExecuteNonQuery(dc);
            if (i > 0)
                return "ok";
            else
                return "error";
        }
    }
}
