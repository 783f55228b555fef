/*
 * Reads and writes Sys_Role_Power rows, which link a role id and a menu id to an integer Power,
 * through the Enterprise Library Database API. ReadBase maps all four columns, including
 * Sys_Role_Power_id. SetBase maps only Sys_Role_id, Sys_Menu_id and Power, so Add and Edit never
 * write Sys_Role_Power_id. Lookups and Edit write numeric ids straight into the SQL text, while
 * Del converts each comma-separated id to Int64 and binds it. Paging and counting go to the base
 * adapter.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using TALSAVEL.Cater.Model;
namespace TALSAVEL.Cater.DAL
{
    public class Sys_Role_PowerDAL : TDALAdapter<Sys_Role_Power>
    {
        /// <summary>
        /// Sys_Role_Power_id is left out, so neither insert nor update sets it, and Edit uses it
        /// only in its where clause.
        /// </summary>
        protected override IMaker SetBase(IMaker maker, Sys_Role_Power obj)
        {
            maker.add("Sys_Role_id", obj.Sys_Role_id);
            maker.add("Sys_Menu_id", obj.Sys_Menu_id);
            maker.add("Power", obj.Power);
            return maker;
        }

        protected override Sys_Role_Power ReadBase(IDataReader dr)
        {
            Sys_Role_Power obj = new Sys_Role_Power();
            // The three id columns are read as Int64 and Power as Int32. NULL columns are skipped
            // and keep the defaults.
            if (!Convert.IsDBNull(dr["Sys_Role_Power_id"])) obj.Sys_Role_Power_id = Convert.ToInt64(dr["Sys_Role_Power_id"]);
            if (!Convert.IsDBNull(dr["Sys_Role_id"])) obj.Sys_Role_id = Convert.ToInt64(dr["Sys_Role_id"]);
            if (!Convert.IsDBNull(dr["Sys_Menu_id"])) obj.Sys_Menu_id = Convert.ToInt64(dr["Sys_Menu_id"]);
            if (!Convert.IsDBNull(dr["Power"])) obj.Power = Convert.ToInt32(dr["Power"]);
            return obj;
        }

        public override IList<Sys_Role_Power> GetAllItems()
        {
            IList<Sys_Role_Power> list = new List<Sys_Role_Power>();
            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("select * from Sys_Role_Power");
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
        /// The query starts from "where 1=1" so that each filter can be appended beginning with "
        /// and". n == 0 adds a Sys_Role_Power_id filter and n == 1 a Sys_Role_id filter, with
        /// values written as numbers. Any other n keeps only 1=1 and returns every row.
        /// </summary>
        public override IList<Sys_Role_Power> GetAllItems(int n, Sys_Role_Power sys_Role_Power)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select * from Sys_Role_Power where 1=1 ");
            if (n == 0)
            {
                sb.Append(" and Sys_Role_Power_id =" + sys_Role_Power.Sys_Role_Power_id);
            }
            if (n == 1)
            {
                sb.Append(" and Sys_Role_id =" + sys_Role_Power.Sys_Role_id);
            }
            IList<Sys_Role_Power> list = new List<Sys_Role_Power>();
            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand(sb.ToString());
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
        /// Returns the first row for obj.Sys_Role_Power_id, or a new Sys_Role_Power when none
        /// matches.
        /// </summary>
        public override Sys_Role_Power GetSingleItem(Sys_Role_Power obj)
        {
            Sys_Role_Power sp = null;
            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("select * from Sys_Role_Power where Sys_Role_Power_id=" + obj.Sys_Role_Power_id);
            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                if (dr.Read()) sp = ReadBase(dr);
                else sp = new Sys_Role_Power();
            }
            return sp;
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
        /// Inserts the three SetBase columns and returns "ok" when at least one row was written,
        /// "error" otherwise.
        /// </summary>
        public override string Add(Sys_Role_Power obj)
        {
            Database db = NopDataHelper.CreateConnection();
            IMaker maker = SetBase(new InsertMaker(), obj);
            DbCommand dbCommand = db.GetSqlStringCommand("insert into Sys_Role_Power" + maker.getMakerString());
            int n = db.ExecuteNonQuery(dbCommand);
            return n > 0 ? "ok" : "error";
        }

        public override string Edit(Sys_Role_Power obj)
        {
            Database db = NopDataHelper.CreateConnection();
            IMaker maker = SetBase(new UpdateMaker(), obj);
            // The id is written into the where clause as a number. When no row has that id,
            // nothing changes and the result is "error".
            DbCommand dbCommand = db.GetSqlStringCommand("update Sys_Role_Power set " + maker.getMakerString() + " where Sys_Role_Power_id=" + obj.Sys_Role_Power_id);
            int n = db.ExecuteNonQuery(dbCommand);
            return n > 0 ? "ok" : "error";
        }

        public override string Del(string ids)
        {
            Database db = NopDataHelper.CreateConnection();
            // Every id passes through Convert.ToInt64, so "5, '6'" binds 5 and 6 as Int64. A
            // non-numeric id throws before the delete executes.
            string[] idList = SplitIds(ids);
            string[] names = new string[idList.Length];
            for (int i = 0; i < idList.Length; i++) names[i] = "@id" + i;
            DbCommand dbCommand = db.GetSqlStringCommand("delete from Sys_Role_Power where Sys_Role_Power_id in (" + string.Join(",", names) + ")");
            for (int i = 0; i < idList.Length; i++) db.AddInParameter(dbCommand, names[i], DbType.Int64, Convert.ToInt64(idList[i]));
            int n = db.ExecuteNonQuery(dbCommand);
            return n > 0 ? "ok" : "error";
        }

        /// <summary>
        /// Comma split, trim, removal of one wrapping pair of single quotes, and dropping of empty
        /// pieces. A null input gives an empty array.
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
