/*
 * Reads and writes branch rows of the Sys_StationAll table through the TDALAdapter pattern.
 * SetBase supplies column values to the insert and update makers, and ReadBase maps each reader
 * row to a Sys_StationAll object with every column held as a string. Lookups by id, area or name
 * bind their values as string parameters, with a null value replaced by an empty string. The Edit
 * overload that takes params object[] instead runs its arguments, joined together, as one SQL
 * batch. Each method opens its own Database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.Model;

namespace TALSAVEL.Cater.DAL
{
    /// <summary>
    /// 分店数据操作
    /// </summary>
    public class Sys_StationAllDAL : TDALAdapter<Sys_StationAll>
    {
        /// <summary>
        /// Sys_Station_id is given to both makers. An update therefore also writes the key column,
        /// setting it to the same value Edit filters on.
        /// </summary>
        protected override IMaker SetBase(IMaker maker, Sys_StationAll obj)
        {
            maker.add("Sys_Station_id", obj.Sys_Station_id); //分店号
            maker.add("StationName", obj.StationName); //分店名
            maker.add("Sys_Area_id", obj.Sys_Area_id); //所在区域
            maker.add("InstallTime", obj.InstallTime); //安装时间
            maker.add("Address", obj.Address); //地址
            maker.add("Telephone", obj.Telephone); //电话
            maker.add("Brief", obj.Brief); //简介
            maker.add("Password", obj.Password); //分店密码
            maker.add("IP", obj.IP); //IP地址
            maker.add("Port", obj.Port); //端口
            maker.add("Connected", obj.Connected); //是否联机版
            maker.add("VersionNum", obj.VersionNum); //程序版本号
            return maker;
        }

        /// <summary>
        /// Every column is read with Convert.ToString. A non-string column, such as a numeric or
        /// date/time column, arrives as text formatted by the current culture.
        /// </summary>
        protected override Sys_StationAll ReadBase(IDataReader dr)
        {
            Sys_StationAll obj = new Sys_StationAll();
            if (!Convert.IsDBNull(dr["Sys_Station_id"])) obj.Sys_Station_id = Convert.ToString(dr["Sys_Station_id"]);
            if (!Convert.IsDBNull(dr["StationName"])) obj.StationName = Convert.ToString(dr["StationName"]);
            if (!Convert.IsDBNull(dr["Sys_Area_id"])) obj.Sys_Area_id = Convert.ToString(dr["Sys_Area_id"]);
            if (!Convert.IsDBNull(dr["InstallTime"])) obj.InstallTime = Convert.ToString(dr["InstallTime"]);
            if (!Convert.IsDBNull(dr["Address"])) obj.Address = Convert.ToString(dr["Address"]);
            if (!Convert.IsDBNull(dr["Telephone"])) obj.Telephone = Convert.ToString(dr["Telephone"]);
            if (!Convert.IsDBNull(dr["Brief"])) obj.Brief = Convert.ToString(dr["Brief"]);
            if (!Convert.IsDBNull(dr["Password"])) obj.Password = Convert.ToString(dr["Password"]);
            if (!Convert.IsDBNull(dr["IP"])) obj.IP = Convert.ToString(dr["IP"]);
            if (!Convert.IsDBNull(dr["Port"])) obj.Port = Convert.ToString(dr["Port"]);
            if (!Convert.IsDBNull(dr["Connected"])) obj.Connected = Convert.ToString(dr["Connected"]);
            if (!Convert.IsDBNull(dr["VersionNum"])) obj.VersionNum = Convert.ToString(dr["VersionNum"]);
            return obj;
        }



        /// <summary>
        /// 获取所有的分店数据
        /// </summary>
        public override IList<Sys_StationAll> GetAllItems()
        {
            IList<Sys_StationAll> list = new List<Sys_StationAll>();

            Database db = NopDataHelper.CreateConnection();
            // Only rows with Flag=1 are returned here. The filtered overload below applies no Flag
            // condition, so it can return rows that this method leaves out.
            DbCommand dbCommand = db.GetSqlStringCommand("select * from Sys_StationAll where Flag=1");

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
        /// 获取分店数据，n为0时按区域筛选
        /// </summary>
        public override IList<Sys_StationAll> GetAllItems(int n, Sys_StationAll obj)
        {
            // n == 0 filters by area. Any other n returns the whole table, including rows whose
            // Flag is not 1.
            string tmp = string.Empty;
            if (n == 0)
            {
                tmp = " where Sys_Area_id = @Sys_Area_id";
            }

            IList<Sys_StationAll> list = new List<Sys_StationAll>();

            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("select * from Sys_StationAll "+tmp);
            // The parameter is added only when its placeholder is in the text. A null area is sent
            // as '' and so matches only rows whose area is an empty string.
            if (n == 0) db.AddInParameter(dbCommand, "@Sys_Area_id", DbType.String, obj.Sys_Area_id ?? string.Empty);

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
        /// 获取单条分店数据
        /// </summary>
        public override Sys_StationAll GetSingleItem(Sys_StationAll obj)
        {
            Sys_StationAll model = null;
            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("select * from Sys_StationAll where Sys_Station_id= @Sys_Station_id");
            db.AddInParameter(dbCommand, "@Sys_Station_id", DbType.String, obj.Sys_Station_id ?? string.Empty);
            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                // A miss yields a new, empty Sys_StationAll instead of null.
                if (dr.Read()) model= ReadBase(dr);
                else model = new Sys_StationAll();
            }

            return model;
        }
        /// <summary>
        /// 获取单条分店数据
        /// </summary>
        /// <param name="n">0修改，1新增</param>
        public override Sys_StationAll GetSingleItem(int n, Sys_StationAll obj)
        {
            // n == 0 looks a branch up by id. n == 1 returns a row in the same area that already
            // has this name or this id, for example area A1, name X and id S2 matching any A1 row
            // named X or with id S2. Any other n is unfiltered and returns the first row.
            string where = string.Empty;
            if (n == 0)
            {
                where = " where Sys_Station_id = @Sys_Station_id";
            }
            else if (n == 1)
            {
                where = " where Sys_Area_id = @Sys_Area_id and (StationName= @StationName or Sys_Station_id= @Sys_Station_id)";
            }

            Sys_StationAll model = null;
            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("select * from Sys_StationAll" + where);
            if (n == 1)
            {
                db.AddInParameter(dbCommand, "@Sys_Area_id", DbType.String, obj.Sys_Area_id ?? string.Empty);
                db.AddInParameter(dbCommand, "@StationName", DbType.String, obj.StationName ?? string.Empty);
            }
            // Both filters use @Sys_Station_id. It is added once here, after the parameters that
            // are specific to n == 1.
            if (n == 0 || n == 1) db.AddInParameter(dbCommand, "@Sys_Station_id", DbType.String, obj.Sys_Station_id ?? string.Empty);
            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                if (dr.Read()) model = ReadBase(dr);
                else model = new Sys_StationAll();
            }

            return model;
        }

        public override System.Data.DataSet PageList(string tblName, int pageSize, int pageIndex, string fldSort, bool sort, string condition, out int count)
        {
            return base.PageList(tblName, pageSize, pageIndex, fldSort, sort, condition, out count);
        }

        public override int GetCount(string tblName, string condition)
        {
            return base.GetCount(tblName, condition);
        }

        /// <summary>
        /// 多条sql语句编辑操作
        /// </summary>
        public override string Edit(params object[] list)
        {
            // Appends each argument's ToString with no separator, so each fragment must carry its
            // own spacing or statement terminator. The joined text is executed as one command. An
            // empty list skips the database and still returns "ok". A failure is rethrown, so a
            // caller receives either "ok" or an exception.
            string result = "";
            Database db = NopDataHelper.CreateConnection();
            try
            {
                string sql = string.Empty;

                if (list.Length > 0)
                {
                    for (int i = 0; i < list.Length; i++)
                    {
                        sql += list[i].ToString();
                    }
                    DbCommand dbCommand = db.GetSqlStringCommand(sql);
                    db.ExecuteNonQuery(dbCommand);
                }

                result = "ok";
            }
            catch (Exception ex)
            {
                result = "error";
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 新增分店
        /// </summary>
        public override string Add(Sys_StationAll obj)
        {
            Database db = NopDataHelper.CreateConnection();
            IMaker maker = SetBase(new InsertMaker(), obj);
            // The maker's text is appended directly after the table name with no space in between.
            DbCommand dbCommand = db.GetSqlStringCommand("insert into Sys_StationAll" + maker.getMakerString());
            int num = db.ExecuteNonQuery(dbCommand);
            if (num > 0)
                return "ok";
            else return "error";
        }

        /// <summary>
        /// 修改分店信息
        /// </summary>
        public override string Edit(Sys_StationAll obj)
        {
            Database db = NopDataHelper.CreateConnection();

            IMaker maker = SetBase(new UpdateMaker(), obj);
            DbCommand dbCommand = db.GetSqlStringCommand("update Sys_StationAll set " + maker.getMakerString() + " where Sys_Station_id = @Sys_Station_id");
            // The key is bound as a string parameter, and null is sent as ''.
            db.AddInParameter(dbCommand, "@Sys_Station_id", DbType.String, obj.Sys_Station_id ?? string.Empty);
            int num = db.ExecuteNonQuery(dbCommand);
            if (num > 0)
                return "ok";
            else return "error";
        }

        /// <summary>
        /// 删除分店
        /// </summary>
        public override string Del(string ids)
        {
            Database Db = NopDataHelper.CreateConnection();
            // The command is created first so that AddInParameters can attach parameters to it.
            // Its text is then replaced on the next line.
            DbCommand dbCommand = Db.GetSqlStringCommand("delete from Sys_StationAll");
            // Example: ids "'S01', S02" becomes "in (@Sys_Station_id0,@Sys_Station_id1)", bound to
            // S01 and S02. An empty ids gives "in (NULL)", deletes nothing and returns "error".
            dbCommand.CommandText = "delete from Sys_StationAll where Sys_Station_id in (" + AddInParameters(Db, dbCommand, "Sys_Station_id", ids) + ")";
            int num = Db.ExecuteNonQuery(dbCommand);
            if (num > 0)
                return "ok";
            else return "error";
        }

        /// <summary>
        /// Splits values on commas and trims each piece. When a piece is wrapped in single quotes,
        /// one pair is removed and each doubled quote inside becomes a single one, so 'O''B' binds
        /// as O'B. Text inside the quotes is not trimmed again. Items are bound as strings and
        /// empty ones are skipped. Returns the comma-joined parameter names, or "NULL" when none
        /// remain.
        /// </summary>
        private static string AddInParameters(Database db, DbCommand dbCommand, string prefix, string values)
        {
            List<string> names = new List<string>();
            foreach (string part in (values ?? string.Empty).Split(','))
            {
                string item = part.Trim();
                if (item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'")) item = item.Substring(1, item.Length - 2).Replace("''", "'");
                if (item.Length == 0) continue;
                string name = "@" + prefix + names.Count;
                db.AddInParameter(dbCommand, name, DbType.String, item);
                names.Add(name);
            }
            return names.Count > 0 ? string.Join(",", names.ToArray()) : "NULL";
        }
    }
}
