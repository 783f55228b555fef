/*
 * Reads and writes Sys_WorkTime rows. SetBase feeds the columns to an insert or update maker,
 * ReadBase turns reader rows into entities, n picks a parameterized where clause, and Del binds a
 * comma list of ids through AddIdParameters. Each method gets its own Database from
 * NopDataHelper.CreateConnection, and single-row lookups return an empty entity rather than null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using TALSAVEL.Cater.Model;
using System.Data;

namespace TALSAVEL.Cater.DAL
{
    /// <summary>
    /// 要应用的工作时间
    /// </summary>
    public class Sys_WorkTimeDAL : TDALAdapter<Sys_WorkTime>
    {
        /// <summary>
        /// Hands every persisted column to the maker in a fixed order. A new column must be added
        /// here and in ReadBase together.
        /// </summary>
        protected override IMaker SetBase(IMaker maker, Sys_WorkTime obj)
        {
            maker.add("Sys_WorkTime_id", obj.Sys_WorkTime_id);
           maker.add("WorkTimeName",obj.WorkTimeName);
           maker.add("STime",obj.STime);
           maker.add("ETime",obj.ETime);
           maker.add("Tag",obj.Tag);
           maker.add("StationID", obj.StationID);
            return maker;
        }

        /// <summary>
        /// DBNull columns keep the values set by the Sys_WorkTime constructor. STime and ETime are
        /// read back as text with Convert.ToString, so callers see whatever text the column value
        /// converts to.
        /// </summary>
        protected override Sys_WorkTime ReadBase(IDataReader dr)
        {
            Sys_WorkTime obj = new Sys_WorkTime();

            if (!Convert.IsDBNull(dr["Sys_WorkTime_id"])) obj.Sys_WorkTime_id = Convert.ToString(dr["Sys_WorkTime_id"]);

            if (!Convert.IsDBNull(dr["WorkTimeName"])) obj.WorkTimeName = Convert.ToString(dr["WorkTimeName"]);

            if (!Convert.IsDBNull(dr["STime"])) obj.STime = Convert.ToString(dr["STime"]);

            if (!Convert.IsDBNull(dr["ETime"])) obj.ETime = Convert.ToString(dr["ETime"]);

            if (!Convert.IsDBNull(dr["Tag"])) obj.Tag = Convert.ToInt32(dr["Tag"]);

            if (!Convert.IsDBNull(dr["StationID"])) obj.StationID = Convert.ToString(dr["StationID"]);
            return obj;

        }

        public override IList<Sys_WorkTime> GetAllItems()
        {
            IList<Sys_WorkTime> list = new List<Sys_WorkTime>();

            Database db = NopDataHelper.CreateConnection();

            DbCommand dbCommand = db.GetSqlStringCommand("select * from Sys_WorkTime order by Sys_WorkTime_id asc");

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
        /// Only n == 0 filters, by id. Any other n returns the whole table unordered, unlike the
        /// parameterless overload.
        /// </summary>
        public override IList<Sys_WorkTime> GetAllItems(int n, Sys_WorkTime obj)
        {
            string strwhere = string.Empty;
            if (n == 0)
            {
                strwhere = " where Sys_WorkTime_id = @Sys_WorkTime_id";
            }

            IList<Sys_WorkTime> list = new List<Sys_WorkTime>();
            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("select * from Sys_WorkTime " + strwhere);
            if (n == 0) db.AddInParameter(dbCommand, "@Sys_WorkTime_id", DbType.String, obj.Sys_WorkTime_id ?? string.Empty);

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
        /// Returns a new empty Sys_WorkTime, never null, when no row matches. A null id is looked
        /// up as an empty string.
        /// </summary>
        public override Sys_WorkTime GetSingleItem(Sys_WorkTime obj)
        {
            Sys_WorkTime Entity = null;
            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("select * from Sys_WorkTime where Sys_WorkTime_id = @Sys_WorkTime_id");
            db.AddInParameter(dbCommand, "@Sys_WorkTime_id", DbType.String, obj.Sys_WorkTime_id ?? string.Empty);

            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                if (dr.Read()) Entity = ReadBase(dr);
                else Entity = new Sys_WorkTime();
            }

            return Entity;
        }

        /// <summary>
        /// Chooses the filter by n: 0 by id, 1 by name, 2 the same name under a different id. For n
        /// == 2 with name "Lunch" and id "3", a populated result means another work time is already
        /// called Lunch. Any other n reads the whole table and returns its first row.
        /// </summary>
        public override Sys_WorkTime GetSingleItem(int n, Sys_WorkTime obj)
        {
            string strwhere = string.Empty;
            if (n == 0)
            {
                strwhere = " where Sys_WorkTime_id = @Sys_WorkTime_id";
            }
            if (n == 1)
            {
                strwhere = " where WorkTimeName = @WorkTimeName";
            }
            if (n == 2)
            {
                strwhere = " where WorkTimeName = @WorkTimeName and Sys_WorkTime_id != @Sys_WorkTime_id";
            }
            Sys_WorkTime Entity = null;
            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("select * from Sys_WorkTime" + strwhere);
            // Only the placeholders used by the chosen clause get parameters, and n == 2 needs
            // both.
            if (n == 0 || n == 2) db.AddInParameter(dbCommand, "@Sys_WorkTime_id", DbType.String, obj.Sys_WorkTime_id ?? string.Empty);
            if (n == 1 || n == 2) db.AddInParameter(dbCommand, "@WorkTimeName", DbType.String, obj.WorkTimeName ?? string.Empty);

            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                if (dr.Read()) Entity = ReadBase(dr);
                else Entity = new Sys_WorkTime();
            }

            return Entity;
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
        /// Returns "ok" when a row was inserted and "error" when none was. Database exceptions are
        /// not caught here.
        /// </summary>
        public override string Add(Sys_WorkTime obj)
        {
            Database db = NopDataHelper.CreateConnection();
            IMaker maker = SetBase(new InsertMaker(), obj);
            DbCommand dbCommand = db.GetSqlStringCommand("insert into Sys_WorkTime " + maker.getMakerString());
            int n = db.ExecuteNonQuery(dbCommand);
            if (n > 0) return "ok";
            else return "error";
        }

        public override string Edit(Sys_WorkTime obj)
        {
            Database db = NopDataHelper.CreateConnection();
            // SetBase also gives the id to the maker, and @Sys_WorkTime_id picks the row to
            // change. "error" means no row had that id.
            IMaker maker = SetBase(new UpdateMaker(), obj);
            DbCommand dbCommand = db.GetSqlStringCommand("update Sys_WorkTime set " + maker.getMakerString()
            + " where Sys_WorkTime_id = @Sys_WorkTime_id");
            db.AddInParameter(dbCommand, "@Sys_WorkTime_id", DbType.String, obj.Sys_WorkTime_id ?? string.Empty);
            int n = db.ExecuteNonQuery(dbCommand);
            if (n > 0) return "ok";
            else return "error";
        }

        public override string Del(string ids)
        {
            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("delete from Sys_WorkTime");
            // Deletes rows whose ids are in the comma list. "error" also covers the case where
            // none matched.
            dbCommand.CommandText += " where Sys_WorkTime_id in (" + AddIdParameters(db, dbCommand, ids) + ")";
            int n = db.ExecuteNonQuery(dbCommand);
            if (n > 0) return "ok";
            else return "error";
        }

        private static string AddIdParameters(Database db, DbCommand dbCommand, string ids)
        {
            List<string> names = new List<string>();
            foreach (string part in (ids ?? string.Empty).Split(','))
            {
                string id = part.Trim();
                // A part shorter than two characters, or quoted on one side only, is bound as it
                // stands.
                if (id.Length >= 2 && id[0] == '\'' && id[id.Length - 1] == '\'')
                    id = id.Substring(1, id.Length - 2).Replace("''", "'");
                string name = "@id" + names.Count;
                db.AddInParameter(dbCommand, name, DbType.String, id);
                names.Add(name);
            }
            return string.Join(",", names.ToArray());
        }

    }
}
