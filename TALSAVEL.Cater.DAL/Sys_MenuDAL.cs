/*
 * Reads and writes Sys_Menu rows for TDALAdapter<Sys_Menu>. Each method opens the configured
 * default Database through NopDataHelper.CreateConnection with no shared state between calls.
 * Query results pass row by row through ReadBase. Add and Edit take their columns from SetBase
 * filling an insert or update maker. Lists come back ordered by Msort and then Sys_Menu_id.
 * GetSingleItem with n = 2 and Del both bind comma-separated id lists as Int64 parameters through
 * AddIdParameters.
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
    /// 后台菜单数据库访问 - 数据层
    /// </summary>	
    public class Sys_MenuDAL : TDALAdapter<Sys_Menu>
    {
        /// <summary>
        /// 设置数据库操作字段
        /// </summary>
        /// <param name="maker">数据库操作oracle</param>
        /// <param name="obj">后台菜单实例</param>
        /// <returns>数据库操作oracle</returns>
        protected override IMaker SetBase(IMaker maker, Sys_Menu obj)
        {
            // Sys_Menu_id is left out, so inserts don't supply it and updates never change it;
            // Edit locates the row by that id in its where clause.
            maker.add("Mname", obj.Mname);
            maker.add("Mpic", obj.Mpic);
            maker.add("MShortcut", obj.MShortcut);
            maker.add("Murl", obj.Murl);
            maker.add("Mtarget", obj.Mtarget);
            maker.add("Msort", obj.Msort);
            maker.add("Misleaf", obj.Misleaf);
            maker.add("Mparent", obj.Mparent);
            return maker;
        }
        /// <summary>
        /// 读取需要的字段
        /// </summary>
        /// <param name="dr">数据流</param>
        /// <returns>实例对象</returns>
        protected override Sys_Menu ReadBase(IDataReader dr)
        {
            // A DBNull column is skipped and leaves the property at its default on the new
            // Sys_Menu. Msort and Misleaf are converted to Int32; Sys_Menu_id and Mparent are
            // converted to Int64.
            Sys_Menu entity = new Sys_Menu();
            if (!Convert.IsDBNull(dr["Sys_Menu_id"])) entity.Sys_Menu_id = Convert.ToInt64(dr["Sys_Menu_id"]);
            if (!Convert.IsDBNull(dr["Mname"])) entity.Mname = Convert.ToString(dr["Mname"]);
            if (!Convert.IsDBNull(dr["Mpic"])) entity.Mpic = Convert.ToString(dr["Mpic"]);
            if (!Convert.IsDBNull(dr["MShortcut"])) entity.MShortcut = Convert.ToString(dr["MShortcut"]);
            if (!Convert.IsDBNull(dr["Murl"])) entity.Murl = Convert.ToString(dr["Murl"]);
            if (!Convert.IsDBNull(dr["Mtarget"])) entity.Mtarget = Convert.ToString(dr["Mtarget"]);
            if (!Convert.IsDBNull(dr["Msort"])) entity.Msort = Convert.ToInt32(dr["Msort"]);
            if (!Convert.IsDBNull(dr["Misleaf"])) entity.Misleaf = Convert.ToInt32(dr["Misleaf"]);
            if (!Convert.IsDBNull(dr["Mparent"])) entity.Mparent = Convert.ToInt64(dr["Mparent"]);
            return entity;
        }
        /// <summary>
        /// 获取所有
        /// </summary>
        /// <returns>实体的集合</returns>
        public override IList<Sys_Menu> GetAllItems()
        {
            IList<Sys_Menu> list = new List<Sys_Menu>();
            Database database = NopDataHelper.CreateConnection();
            // Sorting by Sys_Menu_id after Msort gives menus that share an Msort value a fixed
            // relative order.
            DbCommand dbCommand = database.GetSqlStringCommand("select * from Sys_Menu order by Msort,Sys_Menu_id asc");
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
        public override IList<Sys_Menu> GetAllItems(int n, Sys_Menu obj)
        {
            string sql = string.Empty;
            // n = 0 filters on Sys_Menu_id and n = 1 on Mparent, both with the value quoted:
            // Mparent 12 gives where Mparent='12'. Any other n leaves sql empty, so the statement
            // has no where and no order by and returns every row.
            if (n == 0)
            {
                sql = " where Sys_Menu_id='" + obj.Sys_Menu_id + "' order by Msort,Sys_Menu_id asc";
            }
            if (n == 1)
            {
                sql = " where Mparent='" + obj.Mparent + "'  order by Msort,Sys_Menu_id asc";
            }
            IList<Sys_Menu> list = new List<Sys_Menu>();
            Database database = NopDataHelper.CreateConnection();
            DbCommand dbCommand = database.GetSqlStringCommand("select * from Sys_Menu " + sql);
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
        public override Sys_Menu GetSingleItem(Sys_Menu obj)
        {
            Sys_Menu entity = null;
            Database database = NopDataHelper.CreateConnection();
            DbCommand dbCommand = database.GetSqlStringCommand("select * from Sys_Menu where Sys_Menu_id=" + obj.Sys_Menu_id);
            using (IDataReader rdr = database.ExecuteReader(dbCommand))
            {
                // With no matching row a new, empty Sys_Menu is returned, never null.
                if (rdr.Read()) entity = ReadBase(rdr);
                else entity = new Sys_Menu();
            }
            return entity;
        }
        /// <summary>
        /// 获取一个
        /// </summary>
        /// <param name="obj">传入的实体</param>
        /// <returns>返回的实体</returns>
        public override Sys_Menu GetSingleItem(int n, Sys_Menu obj)
        {
            Database database = NopDataHelper.CreateConnection();
            // The command exists before a branch is chosen because branch 2 binds its parameters
            // onto it. Its text is overwritten at the CommandText assignment below.
            DbCommand dbCommand = database.GetSqlStringCommand("select * from Sys_Menu");
            string sql = string.Empty;
            if (n == 0)
            {
                // n = 0 matches the id and n = 1 the escaped Mname. Any other n outside 0 to 3
                // leaves sql empty and returns the table's first row.
                sql = " where Sys_Menu_id='" + obj.Sys_Menu_id + "'";
            }
            if (n == 1)
            {
                sql = " where Mname='" + NopDataHelper.EscapeString(obj.Mname) + "'";
            }
            if (n == 2)
            {
                // Here Mname carries a comma-separated id list rather than a name. Each id is
                // bound as an Int64 parameter, so the first menu whose Mparent equals any of them
                // is returned. Mname 3,7 binds two parameters, and a non-numeric entry throws
                // FormatException.
                sql = " where Mparent in (" + AddIdParameters(database, dbCommand, obj.Mname) + ")";
            }
            if (n == 3)
            {
                // Matches the same Mname on a different Sys_Menu_id, which finds another menu that
                // already uses the name.
                sql = " where Mname='" + NopDataHelper.EscapeString(obj.Mname) + "' and Sys_Menu_id<>'" + obj.Sys_Menu_id + "'";
            }
            Sys_Menu entity = null;
            // Setting CommandText keeps the parameters bound in branch 2; the other branches leave
            // the parameter collection empty.
            dbCommand.CommandText = "select * from Sys_Menu" + sql;
            IDataReader rdr = database.ExecuteReader(dbCommand);
            try
            {
                // Only the first row is mapped. The finally block disposes the reader even if
                // ReadBase throws.
                if (rdr.Read()) entity = ReadBase(rdr);
                else entity = new Sys_Menu();
            }
            finally
            {
                if (rdr != null) rdr.Dispose();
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
            // Delegates paging to the base adapter unchanged.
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
            // Delegates counting to the base adapter unchanged.
            return base.GetCount(tblName, condition);
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="obj">实体</param>
        /// <returns>执行后影响的函数</returns>
        public override string Add(Sys_Menu obj)
        {
            Database database = NopDataHelper.CreateConnection();
            IMaker maker = SetBase(new InsertMaker(), obj);
            // The column and value text after the table name comes wholly from the insert maker
            // filled by SetBase's eight columns.
            DbCommand dbCommand = database.GetSqlStringCommand("insert into Sys_Menu" + maker.getMakerString());
            int flag = database.ExecuteNonQuery(dbCommand);
            // Returns ok when at least one row was inserted and error when none was.
            if (flag > 0) return "ok"; else return "error";
        }
        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="obj">实体</param>
        /// <returns>执行后影响的函数</returns>
        public override string Edit(Sys_Menu obj)
        {
            Database database = NopDataHelper.CreateConnection();
            IMaker maker = SetBase(new UpdateMaker(), obj);
            // An id with no row updates nothing and yields error.
            DbCommand dbCommand = database.GetSqlStringCommand("update Sys_Menu set " + maker.getMakerString() + " where Sys_Menu_id=" + obj.Sys_Menu_id);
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
            // Placeholder text only; parameters are attached to this command, then the real delete
            // text replaces it.
            DbCommand dbCommand = database.GetSqlStringCommand("delete from Sys_Menu");
            // For ids 4,'9' the in list holds two parameter names holding 4 and 9, and a null or
            // empty ids string leaves the list empty.
            dbCommand.CommandText = "delete from Sys_Menu where Sys_Menu_id in (" + AddIdParameters(database, dbCommand, ids) + ")";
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
            // Splitting drops empty pieces, so trailing or doubled commas add no parameters.
            string[] parts = (ids ?? string.Empty).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            string[] names = new string[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                // Outer quotes and spaces are removed, so ' '9' ' becomes 9. A blank piece or a
                // non-number throws FormatException, and an out-of-range value throws
                // OverflowException, before the command runs.
                long id = Convert.ToInt64(parts[i].Trim().Trim('\'').Trim());
                // The prefixed name goes into the SQL text and the bare name into AddInParameter.
                // Numbering by position keeps the names unique per command.
                names[i] = database.BuildParameterName("id" + i);
                database.AddInParameter(dbCommand, "id" + i, DbType.Int64, id);
            }
            return string.Join(",", names);
        }
    }
}
