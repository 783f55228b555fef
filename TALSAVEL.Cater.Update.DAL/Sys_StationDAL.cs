/*
 * Reads and writes rows of the Sys_Station table through an Enterprise Library Database obtained
 * from NopDataHelper.CreateConnection. SetBase feeds every column to an InsertMaker or
 * UpdateMaker, which render the values as literal SQL text for Add and Edit. ReadBase maps each
 * reader row back to a Sys_Station for the query methods. Key filters in the queries and in Del
 * are bound as parameters. The write methods report "ok" or "error" from the affected-row count.
 * Each method creates its own Database object, so no connection state is shared between calls.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.Common;
using System.Collections.Generic;

using TALSAVEL.Cater.Model;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace TALSAVEL.Cater.Update.DAL
{
    /// <summary>
    /// 工作站数据访问类
    /// 2014-01-18
    /// </summary>
    public class Sys_StationDAL : TDALAdapter<Sys_Station>
    {
        #region 构建器

        /// <summary>
        /// 构造器共有操作
        /// </summary>
        /// <param name="maker"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override IMaker SetBase(IMaker maker, Sys_Station obj)
        {
            // Add and Edit share this column list, so both write the same twelve columns in this
            // order. For Edit this also rewrites Sys_Station_id with the object's own id.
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
        /// 数据读取基本操作
        /// </summary>
        /// <param name="dr">DataReader数据集</param>
        /// <returns></returns>
        protected override Sys_Station ReadBase(IDataReader dr)
        {
            Sys_Station obj = new Sys_Station();
            // Each column is assigned only when it is not DBNull, so NULL columns keep the new
            // object's defaults. Every column is converted to string whatever its database type.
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

        #endregion

        #region 查

        /// <summary>
        /// 取得所有记录
        /// </summary>
        /// <returns></returns>
        public override IList<Sys_Station> GetAllItems()
        {
            IList<Sys_Station> list = new List<Sys_Station>();
            Database db = (Database)NopDataHelper.CreateConnection();
            DbCommand cmd = db.GetSqlStringCommand("select * from Sys_Station");
            // The using block disposes the reader after all rows are read. Each row becomes one
            // Sys_Station in table order.
            using (IDataReader dr = db.ExecuteReader(cmd))
            {
                while (dr.Read())
                {
                    list.Add(ReadBase(dr));
                }
            }
            return list;
        }

        /// <summary>
        /// n picks the filter: 0 matches Sys_Station_id and 1 matches Sys_Area_id, both taken from
        /// obj. Any other n leaves the where clause empty and binds no parameter, so every row is
        /// returned.
        /// </summary>
        public override IList<Sys_Station> GetAllItems(int n, Sys_Station obj)
        {
            string strSql = string.Empty;
            string paramName = null;
            string paramValue = null;
            if (n == 0) { strSql = " where Sys_Station_id = @Sys_Station_id"; paramName = "Sys_Station_id"; paramValue = obj.Sys_Station_id; }
            if (n == 1) { strSql = " where Sys_Area_id = @Sys_Area_id"; paramName = "Sys_Area_id"; paramValue = obj.Sys_Area_id; }
            IList<Sys_Station> list = new List<Sys_Station>();
            Database db = (Database)NopDataHelper.CreateConnection();
            DbCommand cmd = db.GetSqlStringCommand("select * from Sys_Station " + strSql);
            if (paramName != null)
                db.AddInParameter(cmd, paramName, DbType.String, paramValue ?? string.Empty);
            using (IDataReader dr = db.ExecuteReader(cmd))
            {
                while (dr.Read())
                {
                    list.Add(ReadBase(dr));
                }
            }
            return list;
        }

        /// <summary>
        /// 根据obj里的主键取得一条记录
        /// </summary>
        /// <param name="obj">obj对象</param>
        /// <returns></returns>
        public override Sys_Station GetSingleItem(Sys_Station obj)
        {
            Sys_Station newobj = null;
            Database db = (Database)NopDataHelper.CreateConnection();
            DbCommand cmd = db.GetSqlStringCommand("select * from Sys_Station where Sys_Station_id = @Sys_Station_id");
            db.AddInParameter(cmd, "Sys_Station_id", DbType.String, obj.Sys_Station_id ?? string.Empty);
            using (IDataReader dr = db.ExecuteReader(cmd))
            {
                // When no row matches, a new empty Sys_Station is returned instead of null.
                // Callers must check its fields, not test for null.
                if (dr.Read())
                    newobj = ReadBase(dr);
                else
                    newobj = new Sys_Station();
            }
            return newobj;
        }

        /// <summary>
        /// With n == 0 this behaves like GetSingleItem(obj). For any other n, no where clause or
        /// parameter is added and the first row the reader yields is returned.
        /// </summary>
        public override Sys_Station GetSingleItem(int n, Sys_Station obj)
        {
            string strSql = string.Empty;
            if (n == 0) { strSql = " where Sys_Station_id = @Sys_Station_id"; }
            Sys_Station newobj = null;
            Database db = (Database)NopDataHelper.CreateConnection();
            DbCommand cmd = db.GetSqlStringCommand(" select * from Sys_Station " + strSql);
            if (n == 0)
                db.AddInParameter(cmd, "Sys_Station_id", DbType.String, obj.Sys_Station_id ?? string.Empty);
            using (IDataReader dr = db.ExecuteReader(cmd))
            {
                if (dr.Read())
                    newobj = ReadBase(dr);
                else
                    newobj = new Sys_Station();
            }
            return newobj;
        }

        public override DataSet PageList(string tblName, int pageSize, int pageIndex, string fldSort, bool sort, string condition, out int count)
        {
            // Delegates to the base class, which builds the page query with PageHelper and fills
            // count with a separate count(*) query.
            return base.PageList(tblName, pageSize, pageIndex, fldSort, sort, condition, out count);
        }

        public override int GetCount(string tblName, string condition)
        {
            return base.GetCount(tblName, condition);
        }

        #endregion

        #region 改

        /// <summary>
        /// Every argument's ToString text is concatenated, with no separator added, into one
        /// command run inside a transaction. Callers must therefore end each statement themselves,
        /// for example with ';'. An empty argument list commits without running anything and still
        /// returns "ok".
        /// </summary>
        public override string Edit(params object[] list)
        {
            Database db = (Database)NopDataHelper.CreateConnection();
            // db.CreateConnection returns a connection that is not yet open. It must be opened
            // before BeginTransaction, and the transaction is passed to ExecuteNonQuery so the
            // command runs on this same connection.
            DbConnection conn = db.CreateConnection();
            if (conn.State == ConnectionState.Closed || conn.State == ConnectionState.Broken)
                conn.Open();
            DbTransaction tran = conn.BeginTransaction();

            try
            {
                string strSqlAll = string.Empty;
                if (list.Length > 0)
                {
                    for (int i = 0; i < list.Length; i++)
                    {
                        strSqlAll += list[i].ToString();
                    }
                    DbCommand cmd = db.GetSqlStringCommand(strSqlAll);
                    db.ExecuteNonQuery(cmd, tran);
                }
                tran.Commit();
                return "ok";
            }
            catch (Exception msg)
            {
                // Any failure rolls back all concatenated statements together, then rethrows. The
                // finally block closes the connection on both paths.
                tran.Rollback();
                throw msg;
            }
            finally
            {
                conn.Close();
            }
        }

        #endregion

        #region 增

        /// <summary>
        /// 添加一个记录
        /// </summary>
        /// <param name="obj">obj对象</param>
        /// <returns></returns>
        public override string Add(Sys_Station obj)
        {
            Database db = (Database)NopDataHelper.CreateConnection();
            // InsertMaker renders "(col,...) values (literal,...)", so the statement reads like
            // "insert into Sys_Station (Sys_Station_id,StationName,...) values ('a','b',...)".
            IMaker maker = SetBase(new InsertMaker(), obj);
            DbCommand cmd = db.GetSqlStringCommand("insert into Sys_Station " + maker.getMakerString());
            // "ok" means at least one row was inserted; zero affected rows returns "error" instead
            // of throwing.
            int result = db.ExecuteNonQuery(cmd);
            if (result > 0)
                return "ok";
            else
                return "error";
        }

        /// <summary>
        /// 编辑一个实体
        /// </summary>
        /// <param name="obj">obj对象</param>
        /// <returns></returns>
        public override string Edit(Sys_Station obj)
        {
            Database db = (Database)NopDataHelper.CreateConnection();
            IMaker maker = SetBase(new UpdateMaker(), obj);
            // UpdateMaker renders "col=literal,..." pairs. Only the where key is a bound
            // parameter, taken from obj.Sys_Station_id.
            DbCommand cmd = db.GetSqlStringCommand("update Sys_Station set " + maker.getMakerString() + " where Sys_Station_id = @Sys_Station_id");
            db.AddInParameter(cmd, "Sys_Station_id", DbType.String, obj.Sys_Station_id ?? string.Empty);
            int result = db.ExecuteNonQuery(cmd);
            if (result > 0)
                return "ok";
            else
                return "error";
        }

        #endregion

        #region 删

        /// <summary>
        /// 删除一个记录
        /// </summary>
        /// <param name="ids">批量删除字符串</param>
        /// <returns></returns>
        public override string Del(string ids)
        {
            // ids is a comma-separated list. Empty and whitespace-only entries are dropped and
            // each remaining entry is trimmed and unquoted: "'a', b ,,'c''d'" yields a, b and c'd.
            string[] parts = (ids ?? string.Empty).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            List<string> values = new List<string>();
            foreach (string part in parts)
            {
                if (part.Trim().Length > 0)
                    values.Add(UnquoteId(part));
            }
            // With no usable ids the method returns "error" without touching the database.
            if (values.Count == 0)
                return "error";
            List<string> names = new List<string>();
            for (int i = 0; i < values.Count; i++)
            {
                // One placeholder per id, numbered from 0. Three ids give "in
                // (@Sys_Station_id0,@Sys_Station_id1,@Sys_Station_id2)".
                names.Add("@Sys_Station_id" + i);
            }
            Database db = (Database)NopDataHelper.CreateConnection();
            DbCommand cmd = db.GetSqlStringCommand("delete from Sys_Station where Sys_Station_id in (" + string.Join(",", names) + ")");
            for (int i = 0; i < values.Count; i++)
            {
                // Parameters are added with the same index as their placeholders, so values[i]
                // binds to the i-th placeholder.
                db.AddInParameter(cmd, "Sys_Station_id" + i, DbType.String, values[i]);
            }
            int result = db.ExecuteNonQuery(cmd);
            // "ok" is returned if at least one row was deleted, even when some of the ids matched
            // nothing.
            if (result > 0)
                return "ok";
            else
                return "error";
        }

        /// <summary>
        /// 取出单个主键值（去除可能的单引号）
        /// </summary>
        /// <param name="s">主键字符串</param>
        /// <returns></returns>
        private static string UnquoteId(string s)
        {
            // Only one pair of enclosing single quotes is removed, and doubled quotes inside
            // become single: "'O''Neil'" becomes O'Neil. A lone "'" or a value quoted on only one
            // side is kept as it is after trimming.
            s = s.Trim();
            if (s.Length >= 2 && s[0] == '\'' && s[s.Length - 1] == '\'')
                s = s.Substring(1, s.Length - 2).Replace("''", "'");
            return s;
        }

        #endregion
    }
}
