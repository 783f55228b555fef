/*
 * Maps Sys_Area rows to and from the Sys_Area model in the TDALAdapter pattern; each row can point
 * to another through AreaParent. Lookups filter by id, parent, name or revoked flag using
 * parameters, with ReadBase applied to each row. The filtered list query is ordered by the sort
 * column. Writes build SQL with InsertMaker or UpdateMaker from SetBase and return "ok" or "error"
 * based on affected rows.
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
    public class Sys_AreaDAL : TDALAdapter<Sys_Area>
    {
        /// <summary>
        /// The column order here fixes the insert order. Sys_Area_id is among the columns, so Edit
        /// writes the key back with the same value.
        /// </summary>
        protected override IMaker SetBase(IMaker maker, Sys_Area obj)
        {           
            maker.add("Sys_Area_id", obj.Sys_Area_id);
            maker.add("AreaName", obj.AreaName);
            maker.add("Sort", obj.Sort);
            maker.add("Isleaf", obj.Isleaf);
            maker.add("IsRevoked", obj.IsRevoked);
            maker.add("AreaParent", obj.AreaParent);
            return maker;
        }
        /// <summary>
        /// Isleaf and IsRevoked come back as integers; DBNull leaves the property default.
        /// </summary>
        protected override Sys_Area ReadBase(System.Data.IDataReader dr)
        {
            Sys_Area obj = new Sys_Area();
            if (!Convert.IsDBNull(dr["Sys_Area_id"])) obj.Sys_Area_id = Convert.ToString(dr["Sys_Area_id"]);
            if (!Convert.IsDBNull(dr["AreaName"])) obj.AreaName = Convert.ToString(dr["AreaName"]);
            if (!Convert.IsDBNull(dr["Sort"])) obj.Sort = Convert.ToInt32(dr["Sort"]);
            if (!Convert.IsDBNull(dr["Isleaf"])) obj.Isleaf = Convert.ToInt32(dr["Isleaf"]);
            if (!Convert.IsDBNull(dr["IsRevoked"])) obj.IsRevoked = Convert.ToInt32(dr["IsRevoked"]);
            if (!Convert.IsDBNull(dr["AreaParent"])) obj.AreaParent = Convert.ToString(dr["AreaParent"]);
                        
            return obj;
        }

        
        /// <summary>
        /// Reads the full table without ordering, unlike GetAllItems(n, obj); an empty table gives
        /// an empty list.
        /// </summary>
        public override IList<Sys_Area> GetAllItems()
        {
            IList<Sys_Area> lists = new List<Sys_Area>();
            Database db = NopDataHelper.CreateConnection();
            DbCommand dc = db.GetSqlStringCommand("select * from Sys_Area");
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
        /// Null is bound as an empty string, so a null id or name matches '' instead of DBNull.
        /// </summary>
        private static void AddText(Database db, DbCommand dc, string name, string value)
        {
            db.AddInParameter(dc, name, DbType.String, value ?? String.Empty);
        }

        /// <summary>
        /// 0 filters by id, and 1 returns children of AreaParent with IsRevoked fixed at 1. 2
        /// filters by name, and 3 by obj.IsRevoked written as a number. Any other n lists every
        /// area. For example, n = 3 with IsRevoked 0 runs: select * from Sys_Area  where IsRevoked
        /// = 0 order by sort asc.
        /// </summary>
        public override IList<Sys_Area> GetAllItems(int n , Sys_Area obj)
        {
            Database db = NopDataHelper.CreateConnection();
            string condition = String.Empty;
            if (n == 0)
            {
                condition = " where Sys_Area_id = " + db.BuildParameterName("Sys_Area_id");
            }
            if (n == 1)
            {
                condition = " where AreaParent = " + db.BuildParameterName("AreaParent") + " and IsRevoked = " + 1;
            }
            if (n == 2)
            {
                condition = " where AreaName = " + db.BuildParameterName("AreaName");
            }
            if (n == 3)
            {
                condition = " where IsRevoked = " + obj.IsRevoked;
            }
            IList<Sys_Area> lists = new List<Sys_Area>();
            // The order by is appended after the condition, so it applies for every n, including
            // the unfiltered case.
            DbCommand dc = db.GetSqlStringCommand("select * from Sys_Area "+condition+ " order by sort asc");
            // Only the parameter named by the chosen condition is bound; n = 3 binds none.
            if (n == 0) AddText(db, dc, "Sys_Area_id", obj.Sys_Area_id);
            if (n == 1) AddText(db, dc, "AreaParent", obj.AreaParent);
            if (n == 2) AddText(db, dc, "AreaName", obj.AreaName);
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
        /// Returns the area with that id, or a new, empty Sys_Area when none exists.
        /// </summary>
        public override Sys_Area GetSingleItem(Sys_Area obj)
        {
            Sys_Area ret = null;
            Database db = NopDataHelper.CreateConnection();
            DbCommand dc = db.GetSqlStringCommand("select * from Sys_Area where Sys_Area_id = " + db.BuildParameterName("Sys_Area_id"));
            AddText(db, dc, "Sys_Area_id", obj.Sys_Area_id);
            using (IDataReader dr = db.ExecuteReader(dc))
            {
                if (dr.Read())
                    ret = this.ReadBase(dr);
                else
                    ret = new Sys_Area();
            }                           
            return ret;
        }

        /// <summary>
        /// 0 looks up by id, 1 by AreaParent, and 2 by name. 3 finds the same name on a different
        /// id, and 4 the row with the largest Sys_Area_id among those with that AreaParent. With no
        /// order by, n = 1 and 2 take whichever matching row the reader yields first. No match
        /// gives an empty Sys_Area.
        /// </summary>
        public override Sys_Area GetSingleItem(int n, Sys_Area obj)
        {
            Database db = NopDataHelper.CreateConnection();
            string condition = string.Empty;
            if (n == 0)
            {
                condition = " where Sys_Area_id = " + db.BuildParameterName("Sys_Area_id");
            }
            if (n == 1)
            {
                condition = " where AreaParent = " + db.BuildParameterName("AreaParent");
            }
            if (n == 2)
            {
                condition = " where AreaName = " + db.BuildParameterName("AreaName");
            }
            if (n == 3)
            {
                condition = " where AreaName = " + db.BuildParameterName("AreaName") + " and Sys_Area_id != " + db.BuildParameterName("Sys_Area_id");
            }
            if (n == 4)
            {
                condition = " where Sys_Area_id  = (select max(Sys_Area_id) from Sys_Area where areaparent = " + db.BuildParameterName("AreaParent") + ")";
            }
            Sys_Area ret = null;
            DbCommand dc = db.GetSqlStringCommand("select * from Sys_Area" + condition);
            // n = 3 needs both the id and name parameters, while n = 4 uses AreaParent inside the
            // subquery.
            if (n == 0 || n == 3) AddText(db, dc, "Sys_Area_id", obj.Sys_Area_id);
            if (n == 1 || n == 4) AddText(db, dc, "AreaParent", obj.AreaParent);
            if (n == 2 || n == 3) AddText(db, dc, "AreaName", obj.AreaName);
            using (IDataReader dr = db.ExecuteReader(dc))
            {
                if (dr.Read())
                    ret = this.ReadBase(dr);
                else
                    ret = new Sys_Area();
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
        /// The insert text comes wholly from the maker, so no parameters are bound.
        /// </summary>
        public override string Add(Sys_Area obj)
        {
            Database db = NopDataHelper.CreateConnection();

            IMaker maker = SetBase(new InsertMaker(), obj);
            DbCommand dc = db.GetSqlStringCommand("insert into Sys_Area " + maker.getMakerString());

            int i = db.ExecuteNonQuery(dc);
            if (i > 0)
                return "ok";
            else
                return "error";
        }

        public override string Edit(Sys_Area obj)
        {
            Database db = NopDataHelper.CreateConnection();

            IMaker maker = SetBase(new UpdateMaker(), obj);
            // Only the key uses a parameter; UpdateMaker renders the set values into the text.
            DbCommand dc = db.GetSqlStringCommand("update Sys_Area set " + maker.getMakerString() + " where Sys_Area_id = " + db.BuildParameterName("Sys_Area_id"));
            AddText(db, dc, "Sys_Area_id", obj.Sys_Area_id);

            int i = db.ExecuteNonQuery(dc);
            if (i > 0)
                return "ok";
            else
                return "error";
        }

        public override string Del(string ids)
        {
            Database db = NopDataHelper.CreateConnection();
            // Created before its final text because InList receives the command. The text is then
            // replaced by a delete restricted to the in list.
            DbCommand dc = db.GetSqlStringCommand("delete from Sys_Area");
            dc.CommandText = "delete from Sys_Area where Sys_Area_id in (" + InList(db, dc, ids) + ")";

            int i = db.ExecuteNonQuery(dc);
            if (i > 0)
                return "ok";
            else
                return "error";
        }
    }
}
