/*
 * Reads and writes rows of the Rescource table. Its key Rescource_id is read back and used in
 * filters but never given to the insert or update maker. Lookups filter by that key, appended to
 * the SQL text, or by the string Id column, bound as a parameter. A params query joins food,
 * FoodUnit and Rescource to list foods matched to resources by name. Del converts each listed id
 * to a 64-bit integer parameter. Each method gets its own Database from NopDataHelper.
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
    public class RescourceDAL : TDALAdapter<Rescource>
    {
        /// <summary>
        /// Rescource_id is left out of the maker, so inserts do not set it and updates never change
        /// it. The other twelve columns are written from obj.
        /// </summary>
        protected override IMaker SetBase(IMaker maker, Rescource obj)
        {
            maker.add("ResName", obj.ResName);
            maker.add("AnnexName", obj.AnnexName);
            maker.add("TypeID", obj.TypeID);
            maker.add("ResSize", obj.ResSize);
            maker.add("ResUrl", obj.ResUrl);
            maker.add("ResFirstShow", obj.ResFirstShow);
            maker.add("Hits", obj.Hits);
            maker.add("Id", obj.Id);
            maker.add("CreateTime", obj.CreateTime);
            maker.add("StationID", obj.StationID);
            maker.add("IsRevoked", obj.IsRevoked);
            maker.add("Sort", obj.Sort);
            return maker;
        }
        /// <summary>
        /// Rescource_id is read with Convert.ToInt64, and TypeID, ResFirstShow, Hits, IsRevoked and
        /// Sort with Convert.ToInt32, so non-numeric content throws. CreateTime is kept as a
        /// string. DBNull columns are skipped.
        /// </summary>
        protected override TALSAVEL.Cater.Model.Rescource ReadBase(IDataReader dr)
        {
            TALSAVEL.Cater.Model.Rescource info = new TALSAVEL.Cater.Model.Rescource();
            if (!Convert.IsDBNull(dr["Rescource_id"])) info.Rescource_id = Convert.ToInt64(dr["Rescource_id"]);
            if (!Convert.IsDBNull(dr["ResName"])) info.ResName = Convert.ToString(dr["ResName"]);
            if (!Convert.IsDBNull(dr["AnnexName"])) info.AnnexName = Convert.ToString(dr["AnnexName"]);
            if (!Convert.IsDBNull(dr["TypeID"])) info.TypeID = Convert.ToInt32(dr["TypeID"]);
            if (!Convert.IsDBNull(dr["ResSize"])) info.ResSize = Convert.ToString(dr["ResSize"]);
            if (!Convert.IsDBNull(dr["ResUrl"])) info.ResUrl = Convert.ToString(dr["ResUrl"]);
            if (!Convert.IsDBNull(dr["ResFirstShow"])) info.ResFirstShow = Convert.ToInt32(dr["ResFirstShow"]);
            if (!Convert.IsDBNull(dr["Hits"])) info.Hits = Convert.ToInt32(dr["Hits"]);
            if (!Convert.IsDBNull(dr["Id"])) info.Id = Convert.ToString(dr["Id"]);
            if (!Convert.IsDBNull(dr["CreateTime"])) info.CreateTime = Convert.ToString(dr["CreateTime"]);
            if (!Convert.IsDBNull(dr["StationID"])) info.StationID = Convert.ToString(dr["StationID"]);
            if (!Convert.IsDBNull(dr["IsRevoked"])) info.IsRevoked = Convert.ToInt32(dr["IsRevoked"]);
            if (!Convert.IsDBNull(dr["Sort"])) info.Sort = Convert.ToInt32(dr["Sort"]);
            return info;
        }
        public override IList<Rescource> GetAllItems()
        {
            IList<Rescource> list = new List<Rescource>();
            Database database = NopDataHelper.CreateConnection();
            DbCommand cmd = database.GetSqlStringCommand("select * from Rescource");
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
        /// n == 0 writes the key into the SQL, e.g. 15 gives where Rescource_id=15. n == 1 binds
        /// the string Id. Any other n returns every row.
        /// </summary>
        public override IList<Rescource> GetAllItems(int n, Rescource obj)
        {
            string condition = string.Empty;
            if (n == 0)
            {
                condition = " where Rescource_id=" + obj.Rescource_id;
            }
            if(n==1)
            {
                condition = " where Id=@Id";
            }
            IList<Rescource> list = new List<Rescource>();
            Database database = NopDataHelper.CreateConnection();
            DbCommand cmd = database.GetSqlStringCommand("select * from Rescource " + condition);
            if (n == 1) database.AddInParameter(cmd, "@Id", DbType.String, obj.Id ?? string.Empty);
            using (IDataReader dr = database.ExecuteReader(cmd))
            {
                while (dr.Read())
                {
                    list.Add(ReadBase(dr));
                }
            }
            return list;
        }
        public override Rescource GetSingleItem(Rescource obj)
        {
            Rescource info = null;
            Database database = NopDataHelper.CreateConnection();
            // The key is appended to the SQL text directly, with no parameter. A miss returns an
            // empty Rescource rather than null.
            DbCommand cmd = database.GetSqlStringCommand("select * from Rescource where Rescource_id=" + obj.Rescource_id);
            using (IDataReader dr = database.ExecuteReader(cmd))
            {
                if (dr.Read()) info = ReadBase(dr);
                else info = new Rescource();
            }
            return info;
        }
        public override Rescource GetSingleItem(int n, Rescource obj)
        {
            string condition = string.Empty;
            if (n == 0)
            {
                condition = " where Rescource_id=" + obj.Rescource_id;
            }
            if (n == 1)
            {
                condition = " where Id=@Id and ResFirstShow=" + obj.ResFirstShow;
            }
            Rescource info = null;
            Database database = NopDataHelper.CreateConnection();
            DbCommand cmd = database.GetSqlStringCommand("select * from Rescource" + condition);
            if (n == 1) database.AddInParameter(cmd, "@Id", DbType.String, obj.Id ?? string.Empty);
            using (IDataReader dr = database.ExecuteReader(cmd))
            {
                if (dr.Read()) info = ReadBase(dr);
                else info = new Rescource();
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
        /// list[0] is the resource Id, and an empty array throws. The WHERE tests columns of b, so
        /// only foods are returned that have a Rescource row whose ResName equals FoodNO, whose
        /// TypeID is 2 and whose ID matches. The rows are ordered by food number and carry ResSize
        /// and the unit name. The unit name is NULL when no FoodUnit matches.
        /// </summary>
        public override DataTable GetAllItems(params object[] list)
        {
            string id = list[0].ToString();
            string sql = "SELECT a.*,b.ResSize,c.FoodUnitName from food a left join FoodUnit c on a.FoodUnit_id=c.FoodUnit_id \r\nLEFT JOIN Rescource b ON a.FoodNO = b.ResName WHERE b.TypeID=2 and b.ID=@Id order by a.foodno asc";
            Database database = NopDataHelper.CreateConnection();
            DbCommand cmd = database.GetSqlStringCommand(sql);
            database.AddInParameter(cmd, "@Id", DbType.String, id);
            DataSet ds = database.ExecuteDataSet(cmd);
            // Returns the first table, or null when the DataSet holds none.
            if (ds != null && ds.Tables.Count > 0)
                return ds.Tables[0];
            else
                return null;
        }

        public override string Add(Rescource obj)
        {
            Database database = NopDataHelper.CreateConnection();
            IMaker maker = SetBase(new InsertMaker(), obj);
            DbCommand cmd = database.GetSqlStringCommand("insert into Rescource" + maker.getMakerString());
            int val = database.ExecuteNonQuery(cmd);
            if (val > 0) return "ok";
            else return "error";
        }
        /// <summary>
        /// The row to update is chosen by Rescource_id appended to the text. Zero affected rows
        /// returns "error".
        /// </summary>
        public override string Edit(Rescource obj)
        {
            Database database = NopDataHelper.CreateConnection();
            IMaker maker = SetBase(new UpdateMaker(), obj);
            DbCommand cmd = database.GetSqlStringCommand("update Rescource set " + maker.getMakerString() + " where Rescource_id=" + obj.Rescource_id);
            int val = database.ExecuteNonQuery(cmd);
            if (val > 0) return "ok";
            else return "error";
        }
        public override string Del(string ids)
        {
            Database database = NopDataHelper.CreateConnection();
            // AddIdParameters needs an existing command to bind to, so this placeholder text is
            // replaced once the parameter names are built.
            DbCommand cmd = database.GetSqlStringCommand("delete from Rescource");
            cmd.CommandText = "delete from Rescource where Rescource_id in (" + AddIdParameters(database, cmd, ids) + ")";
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
                    id = id.Substring(1, id.Length - 2).Trim();
                names[i] = "@id" + i;
                database.AddInParameter(cmd, names[i], DbType.Int64, Convert.ToInt64(id));
            }
            return string.Join(",", names);
        }
    }
}
