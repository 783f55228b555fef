/*
 * Reads and writes Sys_Station rows for TDALAdapter<Sys_Station>, whose key Sys_Station_id is a
 * string, so every id comparison is a quoted, escaped literal or a string parameter. Queries map
 * rows through ReadBase, which keeps every column as text. Add and Edit(Sys_Station) take their
 * twelve columns from SetBase. Edit(params object[]) concatenates caller-supplied items into one
 * statement and runs it inside a transaction on its own connection. Del binds its ids as string
 * parameters through AddIdParameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.Model;

namespace TALSAVEL.Cater.DAL
{
    /// <summary>
    /// 设备站数据库访问 - 数据层
    /// </summary>	
    public class Sys_StationDAL : TDALAdapter<Sys_Station>
    {
        /// <summary>
        /// 设置数据库操作字段
        /// </summary>
        /// <param name="maker">数据库操作oracle</param>
        /// <param name="obj">设备站实例</param>
        /// <returns>数据库操作oracle</returns>
        protected override IMaker SetBase(IMaker maker, Sys_Station obj)
        {
            // The key is added here too, so an insert must carry Sys_Station_id. An update writes
            // obj's id back, and Edit's where clause makes that the same value.
            maker.add("Sys_Station_id", obj.Sys_Station_id);
            maker.add("StationName", obj.StationName);
            maker.add("Sys_Area_id", obj.Sys_Area_id);
            maker.add("InstallTime", obj.InstallTime);
            maker.add("Address", obj.Address);
            maker.add("Telephone", obj.Telephone);
            maker.add("Brief", obj.Brief);
            maker.add("Password", obj.Password);
            maker.add("IP", obj.IP);
            maker.add("Port", obj.Port);
            maker.add("Connected", obj.Connected);
            maker.add("VersionNum", obj.VersionNum);
            return maker;
        }
        /// <summary>
        /// 读取需要的字段
        /// </summary>
        /// <param name="dr">数据流</param>
        /// <returns>实例对象</returns>
        protected override Sys_Station ReadBase(IDataReader dr)
        {
            // All twelve columns are read with Convert.ToString, including InstallTime, Port and
            // Connected, so the entity holds the provider's text form of each value. A DBNull
            // column leaves the property unset.
            Sys_Station entity = new Sys_Station();
            if (!Convert.IsDBNull(dr["Sys_Station_id"])) entity.Sys_Station_id = Convert.ToString(dr["Sys_Station_id"]);
            if (!Convert.IsDBNull(dr["StationName"])) entity.StationName = Convert.ToString(dr["StationName"]);
            if (!Convert.IsDBNull(dr["Sys_Area_id"])) entity.Sys_Area_id = Convert.ToString(dr["Sys_Area_id"]);
            if (!Convert.IsDBNull(dr["InstallTime"])) entity.InstallTime = Convert.ToString(dr["InstallTime"]);
            if (!Convert.IsDBNull(dr["Address"])) entity.Address = Convert.ToString(dr["Address"]);
            if (!Convert.IsDBNull(dr["Telephone"])) entity.Telephone = Convert.ToString(dr["Telephone"]);
            if (!Convert.IsDBNull(dr["Brief"])) entity.Brief = Convert.ToString(dr["Brief"]);
            if (!Convert.IsDBNull(dr["Password"])) entity.Password = Convert.ToString(dr["Password"]);
            if (!Convert.IsDBNull(dr["IP"])) entity.IP = Convert.ToString(dr["IP"]);
            if (!Convert.IsDBNull(dr["Port"])) entity.Port = Convert.ToString(dr["Port"]);
            if (!Convert.IsDBNull(dr["Connected"])) entity.Connected = Convert.ToString(dr["Connected"]);
            if (!Convert.IsDBNull(dr["VersionNum"])) entity.VersionNum = Convert.ToString(dr["VersionNum"]);
            return entity;
        }
        /// <summary>
        /// 获取所有
        /// </summary>
        /// <returns>实体的集合</returns>
        public override IList<Sys_Station> GetAllItems()
        {
            IList<Sys_Station> list = new List<Sys_Station>();
            Database database = NopDataHelper.CreateConnection();
            DbCommand dbCommand = database.GetSqlStringCommand("select * from Sys_Station");
            using (IDataReader rdr = database.ExecuteReader(dbCommand))
            {
                while (rdr.Read())
                {
                    list.Add(ReadBase(rdr));
                }
            }
            return list;
        }
        /// <summary>
        /// 获取所有
        /// </summary>
        /// <returns>实体的集合</returns>
        public override IList<Sys_Station> GetAllItems(int n, Sys_Station obj)
        {
            string sql = string.Empty;
            if (n == 0)
            {
                // n = 0 filters by station id and n = 1 by Sys_Area_id. Any other n leaves sql
                // empty and returns every station.
                sql = " where Sys_Station_id = '" + NopDataHelper.EscapeString(obj.Sys_Station_id) + "'";
            }
            if (n == 1)
            {
                sql = " where Sys_Area_id = '" + NopDataHelper.EscapeString(obj.Sys_Area_id) + "'";
            }
            IList<Sys_Station> list = new List<Sys_Station>();
            Database database = NopDataHelper.CreateConnection();
            DbCommand dbCommand = database.GetSqlStringCommand("select * from Sys_Station " + sql);
            using (IDataReader rdr = database.ExecuteReader(dbCommand))
            {
                while (rdr.Read())
                {
                    list.Add(ReadBase(rdr));
                }
            }
            return list;
        }
        /// <summary>
        /// 获取一个
        /// </summary>
        /// <param name="obj">传入的实体</param>
        /// <returns>返回的实体</returns>
        public override Sys_Station GetSingleItem(Sys_Station obj)
        {
            Sys_Station entity = null;
            Database database = NopDataHelper.CreateConnection();
            // The string id is escaped and quoted: an id of S'1 appears as 'S''1'.
            DbCommand dbCommand = database.GetSqlStringCommand("select * from Sys_Station where Sys_Station_id = '" + NopDataHelper.EscapeString(obj.Sys_Station_id) + "'");
            using (IDataReader rdr = database.ExecuteReader(dbCommand))
            {
                // With no match a new, empty Sys_Station comes back instead of null.
                if (rdr.Read()) entity = ReadBase(rdr);
                else entity = new Sys_Station();
            }
            return entity;
        }
        /// <summary>
        /// 获取一个
        /// </summary>
        /// <param name="obj">传入的实体</param>
        /// <returns>返回的实体</returns>
        public override Sys_Station GetSingleItem(int n, Sys_Station obj)
        {
            string sql = string.Empty;
            // Only n = 0 adds a filter. Any other n selects the whole table, and the first row
            // read is returned.
            if (n == 0)
            {
                sql = " where Sys_Station_id = '" + NopDataHelper.EscapeString(obj.Sys_Station_id) + "'";
            }
            Sys_Station entity = null;
            Database database = NopDataHelper.CreateConnection();
            DbCommand dbCommand = database.GetSqlStringCommand(" select * from Sys_Station " + sql);
            using (IDataReader rdr = database.ExecuteReader(dbCommand))
            {
                if (rdr.Read()) entity = ReadBase(rdr);
                else entity = new Sys_Station();
            }
            return entity;
        }
        /// <summary>
        /// oracle分页
        /// </summary>
        /// <param name="tblName">表名</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="fldSort">排序名称</param>
        /// <param name="sort">排序方式</param>
        /// <param name="condition">条件</param>
        /// <param name="count">总数</param>
        /// <returns>返回的结果集</returns>
        public override DataSet PageList(string tblName, int pageSize, int pageIndex, string fldSort, bool sort, string condition, out int count)
        {
            // Forwards to the base class unchanged.
            return base.PageList(tblName, pageSize, pageIndex, fldSort, sort, condition, out count);
        }
        /// <summary>
        /// 获取记录总数
        /// </summary>
        /// <param name="tblName">数据库表名</param>
        /// <param name="condition">条件</param>
        /// <returns>总数</returns>
        public override int GetCount(string tblName, string condition)
        {
            // Forwards to the base class unchanged.
            return base.GetCount(tblName, condition);
        }
        /// <summary>
        /// 批量执行
        /// </summary>
        /// <param name="list">执行语句的集合</param>
        /// <returns>是否成功</returns>
        public override string Edit(params object[] list)
        {
            Database database = NopDataHelper.CreateConnection();
            // Database.CreateConnection returns a connection this method owns, so it opens it here
            // and closes it in finally. The state check opens it only when it is closed or broken.
            DbConnection dbConnection = database.CreateConnection();
            if (dbConnection.State == ConnectionState.Closed || dbConnection.State == ConnectionState.Broken)
            {
                dbConnection.Open();
            }
            // The transaction is tied to this connection, so all the concatenated SQL commits or
            // rolls back as one unit.
            DbTransaction dbTransaction = dbConnection.BeginTransaction();
            try
            {
                string sql = string.Empty;
                // With no items nothing executes; the empty transaction is committed and ok is
                // still returned.
                if (list.Length > 0)
                {
                    for (int i = 0; i < list.Length; i++)
                    {
                        // Items are joined with no separator, so each one must carry its own
                        // spacing or statement terminator. Items ending with a semicolon produce
                        // one combined text that is executed as a single command.
                        sql += list[i].ToString();
                    }
                    DbCommand dbCommand = database.GetSqlStringCommand(sql);
                    // Passing dbTransaction makes the command run on the opened connection, inside
                    // the transaction.
                    database.ExecuteNonQuery(dbCommand, dbTransaction);
                }
                dbTransaction.Commit();
                return "ok";
            }
            catch (Exception ex)
            {
                // On any failure the transaction is rolled back and the exception goes back to the
                // caller; the finally still closes the connection.
                dbTransaction.Rollback();
                throw ex;
            }
            finally
            {
                dbConnection.Close();
            }
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="obj">实体</param>
        /// <returns>执行后影响的函数</returns>
        public override string Add(Sys_Station obj)
        {
            Database database = NopDataHelper.CreateConnection();
            IMaker maker = SetBase(new InsertMaker(), obj);
            // The statement text after the table name comes from the insert maker, which includes
            // the caller-supplied Sys_Station_id.
            DbCommand dbCommand = database.GetSqlStringCommand("insert into Sys_Station " + maker.getMakerString());
            int flag = database.ExecuteNonQuery(dbCommand);
            // A positive row count gives ok, zero gives error.
            if (flag > 0) return "ok"; else return "error";
        }
        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="obj">实体</param>
        /// <returns>执行后影响的函数</returns>
        public override string Edit(Sys_Station obj)
        {
            Database database = NopDataHelper.CreateConnection();
            IMaker maker = SetBase(new UpdateMaker(), obj);
            // The row is found by the escaped, quoted original id. If no station has that id,
            // nothing changes and error is returned.
            DbCommand dbCommand = database.GetSqlStringCommand("update Sys_Station set " + maker.getMakerString() + " where Sys_Station_id = '" + NopDataHelper.EscapeString(obj.Sys_Station_id) + "'");
            int flag = database.ExecuteNonQuery(dbCommand);
            if (flag > 0) return "ok"; else return "error";
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="ids">ids</param>
        /// <returns>执行后影响的函数</returns>
        public override string Del(string ids)
        {
            Database database = NopDataHelper.CreateConnection();
            DbCommand dbCommand = database.GetSqlStringCommand("delete from Sys_Station");
            // The placeholder text created above is replaced here after the id parameters are
            // bound, so the statement has an in list of parameter names. Empty or null ids leave
            // that list empty.
            dbCommand.CommandText = "delete from Sys_Station where Sys_Station_id in (" + AddIdParameters(database, dbCommand, ids) + ")";
            int flag = database.ExecuteNonQuery(dbCommand);
            if (flag > 0) return "ok"; else return "error";
        }
        /// <summary>
        /// 将逗号分隔的id列表绑定为命令参数
        /// </summary>
        /// <param name="database">数据库</param>
        /// <param name="dbCommand">命令</param>
        /// <param name="ids">ids</param>
        /// <returns>参数名列表</returns>
        private static string AddIdParameters(Database database, DbCommand dbCommand, string ids)
        {
            // Empty pieces are dropped, so A1,,B2 binds two parameters.
            string[] parts = (ids ?? string.Empty).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            string[] names = new string[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                string id = parts[i].Trim();
                // A piece wrapped in single quotes loses them and has doubled quotes inside
                // restored, so 'A''1' becomes A'1. Unquoted pieces such as S01 are kept as they
                // are, and a lone quote character is not stripped.
                if (id.Length >= 2 && id[0] == '\'' && id[id.Length - 1] == '\'') id = id.Substring(1, id.Length - 2).Replace("''", "'");
                names[i] = database.BuildParameterName("id" + i);
                // Ids are bound as DbType.String with no numeric parsing, so any text is accepted
                // and compared as-is against Sys_Station_id.
                database.AddInParameter(dbCommand, "id" + i, DbType.String, id);
            }
            return string.Join(",", names);
        }
    }
}
