/*
 * Reads and writes rows of the FoodUnit table through the Enterprise Library Database object that
 * NopDataHelper.CreateConnection returns. SetBase gives every column to an insert or update maker,
 * and the maker's text is appended to the SQL. ReadBase turns the current reader row back into a
 * model and skips NULL columns. The query methods pick a where clause by the integer n, and Del
 * expands a comma list of ids into one parameter per id. Each method gets a fresh Database and
 * runs one command, so calls share no state.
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
    public class FoodUnitDAL : TDALAdapter<TALSAVEL.Cater.Model.FoodUnit>
    {
        /// <summary>
        /// Add and Edit build their SQL from whatever this maker collects. FoodUnit_id is included,
        /// so Edit also writes the key column, taking it from the same object it filters on.
        /// </summary>
        protected override IMaker SetBase(IMaker maker, FoodUnit obj)
        {
            maker.add("FoodUnit_id", obj.FoodUnit_id);
            maker.add("FoodUnitNO", obj.FoodUnitNO);
            maker.add("FoodUnitName", obj.FoodUnitName);
            maker.add("StationID", obj.StationID);
            maker.add("IsRevoked", obj.IsRevoked);
            maker.add("Sort", obj.Sort);
            maker.add("Brief", obj.Brief);
            return maker;
        }
        /// <summary>
        /// A column is copied only when it is not DBNull, so the model keeps its defaults for
        /// NULLs. IsRevoked and Sort go through Convert.ToInt32, so non-numeric content in them
        /// throws.
        /// </summary>
        protected override TALSAVEL.Cater.Model.FoodUnit ReadBase(IDataReader dr)
        {
            TALSAVEL.Cater.Model.FoodUnit info = new TALSAVEL.Cater.Model.FoodUnit();
            if (!Convert.IsDBNull(dr["FoodUnit_id"])) info.FoodUnit_id = Convert.ToString(dr["FoodUnit_id"]);
            if (!Convert.IsDBNull(dr["FoodUnitNO"])) info.FoodUnitNO = Convert.ToString(dr["FoodUnitNO"]);
            if (!Convert.IsDBNull(dr["FoodUnitName"])) info.FoodUnitName = Convert.ToString(dr["FoodUnitName"]);
            if (!Convert.IsDBNull(dr["StationID"])) info.StationID = Convert.ToString(dr["StationID"]);
            if (!Convert.IsDBNull(dr["IsRevoked"])) info.IsRevoked = Convert.ToInt32(dr["IsRevoked"]);
            if (!Convert.IsDBNull(dr["Sort"])) info.Sort = Convert.ToInt32(dr["Sort"]);
            if (!Convert.IsDBNull(dr["Brief"])) info.Brief = Convert.ToString(dr["Brief"]);
            return info;
        }
        public override IList<FoodUnit> GetAllItems()
        {
            IList<FoodUnit> list = new List<FoodUnit>();
            Database database = NopDataHelper.CreateConnection();
            // Sort orders the rows, and FoodUnit_id breaks ties.
            DbCommand cmd = database.GetSqlStringCommand("select * from FoodUnit order by Sort,FoodUnit_id asc");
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
        /// n selects the filter. 0 matches one FoodUnit_id and 1 matches the IsRevoked flag. Any
        /// other value leaves the condition empty, so every row comes back unordered.
        /// </summary>
        public override IList<FoodUnit> GetAllItems(int n, FoodUnit obj)
        {
            string condition = string.Empty;
            if (n == 0)
            {
                condition = " where FoodUnit_id=@FoodUnit_id order by Sort,FoodUnit_id asc";
            }
            if (n == 1)
            {
                // The integer is written into the SQL as a quoted literal, e.g. 1 becomes where
                // IsRevoked='1', so this case adds no parameter.
                condition = " where IsRevoked='" + obj.IsRevoked + "' order by Sort,FoodUnit_id asc";
            }
            IList<FoodUnit> list = new List<FoodUnit>();
            Database database = NopDataHelper.CreateConnection();
            DbCommand cmd = database.GetSqlStringCommand("select * from FoodUnit " + condition);
            // Only case 0 has the @FoodUnit_id placeholder. A null id is sent as an empty string.
            if (n == 0) database.AddInParameter(cmd, "@FoodUnit_id", DbType.String, obj.FoodUnit_id ?? string.Empty);
            using (IDataReader dr = database.ExecuteReader(cmd))
            {
                while (dr.Read())
                {
                    list.Add(ReadBase(dr));
                }
            }
            return list;
        }
        public override FoodUnit GetSingleItem(FoodUnit obj)
        {
            FoodUnit info = null;
            Database database = NopDataHelper.CreateConnection();
            DbCommand cmd = database.GetSqlStringCommand("select * from FoodUnit where FoodUnit_id=@FoodUnit_id");
            database.AddInParameter(cmd, "@FoodUnit_id", DbType.String, obj.FoodUnit_id ?? string.Empty);
            using (IDataReader dr = database.ExecuteReader(cmd))
            {
                // On a miss this returns a new, empty FoodUnit, never null, so callers cannot
                // detect a miss with a null check.
                if (dr.Read()) info = ReadBase(dr);
                else info = new FoodUnit();
            }
            return info;
        }
        /// <summary>
        /// n == 1 finds a row sharing obj's number or name. n == 2 does the same but skips obj's
        /// own id, e.g. obj with id A named Rice matches row B named Rice but not row A. Any other
        /// n runs an unfiltered select and returns the first row read.
        /// </summary>
        public override FoodUnit GetSingleItem(int n, FoodUnit obj)
        {
            string condition = string.Empty;
            if (n == 0)
            {
                condition = " where FoodUnit_id=@FoodUnit_id";
            }
            if (n == 1)
            {
                condition = " where FoodUnitNO=@FoodUnitNO or FoodUnitName=@FoodUnitName";
            }
            if (n == 2)
            {
                condition = " where FoodUnit_id<>@FoodUnit_id and (FoodUnitNO=@FoodUnitNO or FoodUnitName=@FoodUnitName)";
            }

            FoodUnit info = null;
            Database database = NopDataHelper.CreateConnection();
            DbCommand cmd = database.GetSqlStringCommand("select * from FoodUnit" + condition);
            // Parameters are added only for the placeholders that the chosen condition contains,
            // and case 2 needs all three.
            if (n == 0 || n == 2)
            {
                database.AddInParameter(cmd, "@FoodUnit_id", DbType.String, obj.FoodUnit_id ?? string.Empty);
            }
            if (n == 1 || n == 2)
            {
                database.AddInParameter(cmd, "@FoodUnitNO", DbType.String, obj.FoodUnitNO ?? string.Empty);
                database.AddInParameter(cmd, "@FoodUnitName", DbType.String, obj.FoodUnitName ?? string.Empty);
            }
            using (IDataReader dr = database.ExecuteReader(cmd))
            {
                if (dr.Read()) info = ReadBase(dr);
                else info = new FoodUnit();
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
        /// <summary>
        /// Returns "ok" only when the insert affects at least one row, and "error" otherwise.
        /// Database exceptions are not caught here.
        /// </summary>
        public override string Add(FoodUnit obj)
        {
            Database database = NopDataHelper.CreateConnection();
            IMaker maker = SetBase(new InsertMaker(), obj);
            DbCommand cmd = database.GetSqlStringCommand("insert into FoodUnit" + maker.getMakerString());
            int val = database.ExecuteNonQuery(cmd);
            if (val > 0) return "ok";
            else return "error";
        }
        /// <summary>
        /// If no row matches, e.g. the id no longer exists, this returns "error" rather than
        /// throwing.
        /// </summary>
        public override string Edit(FoodUnit obj)
        {
            Database database = NopDataHelper.CreateConnection();
            IMaker maker = SetBase(new UpdateMaker(), obj);
            DbCommand cmd = database.GetSqlStringCommand("update FoodUnit set " + maker.getMakerString() + " where FoodUnit_id=@FoodUnit_id");
            database.AddInParameter(cmd, "@FoodUnit_id", DbType.String, obj.FoodUnit_id ?? string.Empty);
            int val = database.ExecuteNonQuery(cmd);
            if (val > 0) return "ok";
            else return "error";
        }
        public override string Del(string ids)
        {
            Database database = NopDataHelper.CreateConnection();
            // The command must exist before AddIdParameters can attach parameters to it, so the
            // real text is set only once the parameter names are known.
            DbCommand cmd = database.GetSqlStringCommand("delete from FoodUnit");
            cmd.CommandText = "delete from FoodUnit where FoodUnit_id in (" + AddIdParameters(database, cmd, ids) + ")";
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
    }
}
