/*
 * Reads and writes Sys_Dept rows for TDALAdapter<Sys_Dept>. Every method gets the configured
 * default Database from NopDataHelper.CreateConnection and builds its own command, so calls share
 * no state. Queries map each row through ReadBase. Add and Edit take their column list from
 * SetBase, which fills an insert or update maker. The integer n in the filtered overloads picks
 * one of a fixed set of where clauses. Del binds its comma-separated ids as Int64 parameters
 * through AddIdParameters before it executes.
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
    /// 部门数据库访问 - 数据层
    /// </summary>	
    public class Sys_DeptDAL : TDALAdapter<Sys_Dept>
    {
        /// <summary>
        /// 设置数据库操作字段
        /// </summary>
        /// <param name="maker">数据库操作oracle</param>
        /// <param name="obj">部门实例</param>
        /// <returns>数据库操作oracle</returns>
        protected override IMaker SetBase(IMaker maker, Sys_Dept obj)
        {
            // Sys_Dept_id is not added, so an insert built from this maker does not supply it and
            // an update never changes it; Edit finds the row through its own where clause on that
            // id.
            maker.add("DeptNo", obj.DeptNo);
            maker.add("DeptName", obj.DeptName);
            maker.add("Sys_DeptType_id", obj.Sys_DeptType_id);
            maker.add("IsRevoked", obj.IsRevoked);
            maker.add("Sort", obj.Sort);
            maker.add("Brief", obj.Brief);
            return maker;
        }
        /// <summary>
        /// 读取需要的字段
        /// </summary>
        /// <param name="dr">数据流</param>
        /// <returns>实例对象</returns>
        protected override Sys_Dept ReadBase(IDataReader dr)
        {
            // Each column is checked for DBNull before it is converted, so a null column leaves
            // the matching property at the default of a new Sys_Dept. Reading dr by name needs all
            // seven columns in the result, which the select * queries provide.
            Sys_Dept entity = new Sys_Dept();
            if (!Convert.IsDBNull(dr["Sys_Dept_id"])) entity.Sys_Dept_id = Convert.ToInt64(dr["Sys_Dept_id"]);
            if (!Convert.IsDBNull(dr["DeptNo"])) entity.DeptNo = Convert.ToString(dr["DeptNo"]);
            if (!Convert.IsDBNull(dr["DeptName"])) entity.DeptName = Convert.ToString(dr["DeptName"]);
            if (!Convert.IsDBNull(dr["Sys_DeptType_id"])) entity.Sys_DeptType_id = Convert.ToInt64(dr["Sys_DeptType_id"]);
            if (!Convert.IsDBNull(dr["IsRevoked"])) entity.IsRevoked = Convert.ToInt32(dr["IsRevoked"]);
            if (!Convert.IsDBNull(dr["Sort"])) entity.Sort = Convert.ToInt32(dr["Sort"]);
            if (!Convert.IsDBNull(dr["Brief"])) entity.Brief = Convert.ToString(dr["Brief"]);
            return entity;
        }
        /// <summary>
        /// 获取所有
        /// </summary>
        /// <returns>实体的集合</returns>
        public override IList<Sys_Dept> GetAllItems()
        {
            IList<Sys_Dept> list = new List<Sys_Dept>();
            Database database = NopDataHelper.CreateConnection();
            DbCommand dbCommand = database.GetSqlStringCommand("select * from Sys_Dept");
            // The using block disposes the reader when the loop ends or when ReadBase throws. An
            // empty table gives an empty list, never null.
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
        public override IList<Sys_Dept> GetAllItems(int n, Sys_Dept obj)
        {
            string sql = string.Empty;
            // Only n of 0, 1 or 2 adds a filter. Any other n leaves sql empty and returns every
            // row. Numeric values are placed between quotes: n = 1 with Sys_DeptType_id 4 gives
            // where Sys_DeptType_id = '4'.
            if (n == 0)
            {
                sql = " where Sys_Dept_id='" + obj.Sys_Dept_id + "'";
            }
            if (n == 1)
            {
                sql = " where Sys_DeptType_id = '" + obj.Sys_DeptType_id + "'";
            }
            if (n == 2)
            {
                // Only this branch orders the result, ascending by sort. The order by follows the
                // where, so it stays last in the statement.
                sql = " where IsRevoked = '" + obj.IsRevoked + "' order by sort asc";
            }
            IList<Sys_Dept> list = new List<Sys_Dept>();
            Database database = NopDataHelper.CreateConnection();
            DbCommand dbCommand = database.GetSqlStringCommand("select * from Sys_Dept " + sql);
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
        public override Sys_Dept GetSingleItem(Sys_Dept obj)
        {
            Sys_Dept entity = null;
            Database database = NopDataHelper.CreateConnection();
            DbCommand dbCommand = database.GetSqlStringCommand("select * from Sys_Dept where Sys_Dept_id = " + obj.Sys_Dept_id);
            using (IDataReader rdr = database.ExecuteReader(dbCommand))
            {
                // A missing row yields a newly constructed Sys_Dept instead of null, so callers
                // detect a miss from its fields, not from a null check.
                if (rdr.Read()) entity = ReadBase(rdr);
                else entity = new Sys_Dept();
            }
            return entity;
        }
        /// <summary>
        /// 获取一个
        /// </summary>
        /// <param name="obj">传入的实体</param>
        /// <returns>返回的实体</returns>
        public override Sys_Dept GetSingleItem(int n, Sys_Dept obj)
        {
            string sql = string.Empty;
            // n = 0 matches by id, 1 by DeptNo and 3 by DeptName. n = 2 and 4 match the same
            // DeptNo or DeptName but exclude the row carrying obj's own id, so they find another
            // department already holding that value. Any other n leaves sql empty and returns the
            // table's first row.
            if (n == 0)
            {
                sql = " where Sys_Dept_id = " + obj.Sys_Dept_id;
            }
            if (n == 1)
            {
                // EscapeString doubles single quotes, so a DeptNo of A'1 appears in the statement
                // as 'A''1' and stays inside the literal.
                sql = " where DeptNo = '" + NopDataHelper.EscapeString(obj.DeptNo) + "'";
            }
            if (n == 2)
            {
                sql = " where DeptNo = '" + NopDataHelper.EscapeString(obj.DeptNo) + "' and Sys_Dept_id != " + obj.Sys_Dept_id;
            }
            if (n == 3)
            {
                sql = " where DeptName = '" + NopDataHelper.EscapeString(obj.DeptName) + "'";
            }
            if (n == 4)
            {
                sql = " where DeptName = '" + NopDataHelper.EscapeString(obj.DeptName) + "' and Sys_Dept_id != " + obj.Sys_Dept_id;
            }
            Sys_Dept entity = null;
            Database database = NopDataHelper.CreateConnection();
            DbCommand dbCommand = database.GetSqlStringCommand("select * from Sys_Dept" + sql);
            // Only the first matching row is read, even if several match. The finally block
            // disposes the reader whether or not ReadBase throws.
            IDataReader rdr = database.ExecuteReader(dbCommand);
            try
            {
                if (rdr.Read()) entity = ReadBase(rdr);
                else entity = new Sys_Dept();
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
            // Paging and the total count are done entirely by TDALAdapter; this override only
            // forwards its arguments.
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
            return base.GetCount(tblName, condition);
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="obj">实体</param>
        /// <returns>执行后影响的函数</returns>
        public override string Add(Sys_Dept obj)
        {
            Database database = NopDataHelper.CreateConnection();
            IMaker maker = SetBase(new InsertMaker(), obj);
            // Everything after the table name comes from the insert maker, which SetBase filled
            // with six columns.
            DbCommand dbCommand = database.GetSqlStringCommand("insert into Sys_Dept" + maker.getMakerString());
            int flag = database.ExecuteNonQuery(dbCommand);
            // Any positive affected-row count is reported as ok. Zero rows gives error rather than
            // an exception.
            if (flag > 0) return "ok"; else return "error";
        }
        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="obj">实体</param>
        /// <returns>执行后影响的函数</returns>
        public override string Edit(Sys_Dept obj)
        {
            Database database = NopDataHelper.CreateConnection();
            IMaker maker = SetBase(new UpdateMaker(), obj);
            // If no row has obj.Sys_Dept_id, nothing is updated and the method returns error.
            DbCommand dbCommand = database.GetSqlStringCommand("update Sys_Dept set " + maker.getMakerString() + " where Sys_Dept_id=" + obj.Sys_Dept_id);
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
            // The command is created first so that AddIdParameters has something to attach
            // parameters to. Its placeholder text is replaced on the next line before execution.
            DbCommand dbCommand = database.GetSqlStringCommand("delete from Sys_Dept");
            // For ids 3,'5', 7 the statement ends with three parameter names built from id0, id1
            // and id2, and those parameters hold the values 3, 5 and 7.
            dbCommand.CommandText = "delete from Sys_Dept where Sys_Dept_id in (" + AddIdParameters(database, dbCommand, ids) + ")";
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
            // RemoveEmptyEntries drops empty pieces, so 3,,5 binds two ids. A null or empty ids
            // string binds nothing and leaves the parentheses empty.
            string[] parts = (ids ?? string.Empty).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            string[] names = new string[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                // Each piece is trimmed, stripped of surrounding single quotes and trimmed again,
                // so ' '5' ' becomes 5. A blank or non-numeric piece makes Convert.ToInt64 throw
                // FormatException, and a value outside the Int64 range throws OverflowException,
                // both before anything is executed.
                long id = Convert.ToInt64(parts[i].Trim().Trim('\'').Trim());
                // BuildParameterName adds the provider's prefix for the SQL text, while
                // AddInParameter takes the bare name. The index suffix keeps each name distinct
                // within the command.
                names[i] = database.BuildParameterName("id" + i);
                database.AddInParameter(dbCommand, "id" + i, DbType.Int64, id);
            }
            return string.Join(",", names);
        }
    }
}
