/*
 * Maps rows of the PrinterJob table to PrinterJob objects and back, like the other table classes
 * here, but keyed by a numeric PrinterJob_id. Lookups by id write obj.PrinterJob_id's value
 * directly into the SQL text, while Del and the printer-list lookup bind their values through
 * AddInParameters. GetSingleItem with n equal to 1 returns the job with the lowest PrinterJob_id
 * among the printers listed in obj.Remark. The params Edit runs SQL strings in one transaction,
 * and the other writes report "ok" or "error" from the affected-row count.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.Model;
namespace TALSAVEL.Cater.DAL
{
    public  class PrinterJobDAL : TDALAdapter<PrinterJob>
    {
        private static string AddInParameters(Database db, DbCommand dbCommand, string name, string values)
        {
            List<string> names = new List<string>();
            string[] items = (values ?? string.Empty).Split(',');
            for (int k = 0; k < items.Length; k++)
            {
                string item = items[k].Trim();
                // The length check keeps a lone "'" from counting as both quotes, which would give
                // Substring a negative length.
                if (item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'"))
                    item = item.Substring(1, item.Length - 2).Replace("''", "'");
                string p = "@" + name + k;
                db.AddInParameter(dbCommand, p, DbType.String, item);
                names.Add(p);
            }
            return string.Join(",", names.ToArray());
        }
        /// <summary>
        /// 实体类 转换 SQL IMaker
        /// </summary>
        /// <param name="maker">IMaker 创建实例</param>
        /// <param name="obj">T 实体类</param>
        /// <returns></returns>
        protected override IMaker SetBase(IMaker maker, PrinterJob obj)
        {
            // PrinterJob_id is not passed, so inserts built from this leave that column out and
            // updates never change it. Only these six columns are written.
            maker.add("Printer_id", obj.Printer_id);
            maker.add("PrintType", obj.PrintType);
            maker.add("OrderID", obj.OrderID);
            maker.add("OrderFoodIDs", obj.OrderFoodIDs);
            maker.add("AddNum", obj.AddNum);
            maker.add("Remark", obj.Remark);
            return maker;
        }
        /// <summary>
        /// 实体类读取
        /// </summary>
        /// <param name="dr">IDataReader 从数据库里读出来的结果集</param>
        /// <returns></returns>
        protected override PrinterJob ReadBase(IDataReader dr)
        {
			PrinterJob obj = new PrinterJob();
			// PrinterJob_id is read as a 64-bit integer, and Printer_id, PrintType and AddNum as
			// 32-bit integers. DBNull columns are skipped, so those properties keep their
			// new-object values.
			if (!Convert.IsDBNull(dr["PrinterJob_id"])){ obj.PrinterJob_id = Convert.ToInt64(dr["PrinterJob_id"]);}
			if (!Convert.IsDBNull(dr["Printer_id"])){ obj.Printer_id = Convert.ToInt32(dr["Printer_id"]);}
			if (!Convert.IsDBNull(dr["PrintType"])){ obj.PrintType = Convert.ToInt32(dr["PrintType"]);}
			if (!Convert.IsDBNull(dr["OrderID"])){ obj.OrderID = Convert.ToString(dr["OrderID"]);}
			if (!Convert.IsDBNull(dr["OrderFoodIDs"])){ obj.OrderFoodIDs = Convert.ToString(dr["OrderFoodIDs"]);}
			if (!Convert.IsDBNull(dr["AddNum"])){ obj.AddNum = Convert.ToInt32(dr["AddNum"]);}
			if (!Convert.IsDBNull(dr["Remark"])){ obj.Remark = Convert.ToString(dr["Remark"]);}
            return obj;
        }
        /// <summary>
        /// 查询表PrinterJob 全部数据
        /// </summary>
		/// <returns>IList<T> 获取实体类泛型集合</returns>
        public override IList<PrinterJob> GetAllItems()
        {
            // Returns every job in the order the database yields them; an empty table gives an
            // empty list.
            IList<PrinterJob> results = new List<PrinterJob>();
            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("select * from PrinterJob");
            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                while (dr.Read())
                {
                     results.Add(ReadBase(dr));
                }
            }
            return results;
        }
       /// <summary>
       /// 词典枚举 查询表PrinterJob 数据信息
       /// </summary>
	   /// <param name="n">VariableListEnum 词典枚举</param>
	   /// <param name="obj">T 实体类</param>
       /// <returns>IList<T> 获取实体类泛型集合</returns>
        public override IList<PrinterJob> GetAllItems(int n, PrinterJob obj)
        {
             // For n == 0 the id is written into the text as a number; PrinterJob_id 42 gives "
             // where PrinterJob_id=42", so no parameter is bound. Any other n returns every row.
             string condition = string.Empty;
                if (n == 0)
                {
                    condition = " where PrinterJob_id="+obj.PrinterJob_id;
                }
            IList<PrinterJob> results = new List<PrinterJob>();
            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("select * from PrinterJob " + condition);
            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                while (dr.Read())
                {
                     results.Add(ReadBase(dr));
                }
            }
            return results;
        }
        /// <summary>
        /// 获取表PrinterJob 单条记录信息 
        /// </summary>
		/// <param name="obj">T 实体类</param>
        /// <returns>T 实体类</returns>
        public override PrinterJob GetSingleItem(PrinterJob obj)
        {
            PrinterJob result = null;
            Database db = NopDataHelper.CreateConnection();
            // The id is placed into the text, so no parameter is bound. A missing job gives a
            // fresh PrinterJob rather than null.
            DbCommand dbCommand = db.GetSqlStringCommand("select * from PrinterJob where PrinterJob_id="+obj.PrinterJob_id);
            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                if (dr.Read())
                     result = ReadBase(dr);
                else
                     result = new PrinterJob();
            }
            return result;
        }
        /// <summary>
        /// 词典枚举 获取表PrinterJob 单条记录信息 
        /// </summary>
		/// <param name="n">VariableListEnum 词典枚举</param>
		/// <param name="obj">T 实体类</param>
        /// <returns>T 实体类</returns>
        public override PrinterJob GetSingleItem(int n, PrinterJob obj)
        {
            // n == 0 filters by the id as text, and n == 1 replaces the whole command text below.
            // Any other n takes the first row of the unfiltered table.
            string condition = string.Empty;
                if (n == 0)
                {
                    condition = " where PrinterJob_id=" + obj.PrinterJob_id;
                }
            PrinterJob result = null;
            Database db = NopDataHelper.CreateConnection();
			DbCommand dbCommand = db.GetSqlStringCommand("select * from PrinterJob"+condition);
                //获取指定打印机中最早的一条打印任务
                if (n == 1)
                {
                    // obj.Remark is used here as a comma-separated list of printer ids. Remark
                    // "2,5" binds @Printer_id0="2" and @Printer_id1="5". Ordering by PrinterJob_id
                    // ascending with Limit 1 then returns the single job with the lowest id on
                    // those printers.
                    dbCommand.CommandText = "select * from PrinterJob where printer_id in (" + AddInParameters(db, dbCommand, "Printer_id", obj.Remark) + ")  order by PrinterJob_id  asc Limit 1";
                }
            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                // When no job matches, the result is a fresh PrinterJob, not null, so callers must
                // inspect its fields to tell that nothing was found.
                if (dr.Read())
                     result = ReadBase(dr);
                else
                     result = new PrinterJob();
            }
            return result;
        }
        /// <summary>
        /// 桌面分页存储过程 自动分行
        /// </summary>
        /// <param name="tblName">表名或视图</param>
        /// <param name="pageSize">分页数</param>
        /// <param name="pageIndex">查询起始页</param>   
        /// <param name="fldSort">字段排序</param>
        /// <param name="sort">排序规则 true 顺，flse 倒序</param>
        /// <param name="condition">排除数据的条件</param>
        /// <param name="count">out 数据总数量</param>  
        /// <returns>DataSet 数据集合</returns>
        public override DataSet PageList(string tblName, int pageSize, int pageIndex, string fldSort, bool sort, string condition, out int count)
        {
           // Passes straight through to the TDALAdapter implementation with the same arguments.
           return base.PageList(tblName, pageSize, pageIndex, fldSort, sort, condition,out count);
        }
        /// <summary>
        /// 查询表PrinterJob 数据条数
        /// </summary>
        /// <returns>int 数据条数</returns>
        public override int GetCount(string tblName, string condition)
        {
            // Passes straight through to the TDALAdapter count.
            return base.GetCount(tblName, condition);
        }
        /// <summary>
        /// 修改表PrinterJob 数据 
        /// </summary>
        /// <param name="list">编辑数据的SQL语句</param>
        /// <returns>string 执行状态</returns>
        public override string Edit(params object[] list)
        {
            // Runs each element's ToString() text as SQL, in list order, inside one transaction on
            // a connection opened here. Every element is run, empty strings included. The first
            // exception rolls back all earlier statements and is then rethrown.
            Database dbase = NopDataHelper.CreateConnection();
            DbConnection objSQLConnection = dbase.CreateConnection();
            // CreateConnection returns a new connection, so it is opened before BeginTransaction,
            // which needs it open.
            if (objSQLConnection.State == ConnectionState.Closed || objSQLConnection.State == ConnectionState.Broken)
                objSQLConnection.Open();
            DbTransaction tran = objSQLConnection.BeginTransaction();
            try
            {
                if (list.Length > 0)
                {
                    for (int i = 0; i < list.Length; i++)
                    {
                        DbCommand dbCommand = dbase.GetSqlStringCommand(list[i].ToString());
                        dbase.ExecuteNonQuery(dbCommand, tran);
                    }
                }
                // An empty list commits with nothing done and returns "ok".
                tran.Commit();
                return "ok";
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw ex;
            }
            finally
            {
                // Closing in finally frees the connection after either the commit or the rollback.
                objSQLConnection.Close();
            }
        }
        /// <summary>
        /// 新增接口 表PrinterJob测试
        /// </summary>
        /// <param name="obj">T 实体类</param>
        /// <returns>string 执行状态</returns>
        public override string Add(PrinterJob obj)
        {
            Database db = NopDataHelper.CreateConnection();
			IMaker maker =  SetBase(new InsertMaker(), obj);
			// The maker's string follows the table name with no separator, so it must carry the
			// rest of the insert statement.
			DbCommand dbCommand = db.GetSqlStringCommand("insert into PrinterJob" + maker.getMakerString());
			//返回影响记录条数
			int i = db.ExecuteNonQuery(dbCommand);
			if (i > 0) return "ok";
			else return "error";
        }
        /// <summary>
        /// 修改接口 表PrinterJob测试
        /// </summary>
        /// <param name="obj">T 实体类</param>
        /// <returns>string 执行状态</returns>
        public override string Edit(PrinterJob obj)
        {
            Database db = NopDataHelper.CreateConnection();
			IMaker maker =  SetBase(new UpdateMaker(), obj);
			// The WHERE uses the numeric id written into the text; PrinterJob_id 7 ends it with
			// "where PrinterJob_id=7", and no parameter is bound.
			DbCommand dbCommand = db.GetSqlStringCommand("update PrinterJob set "+maker.getMakerString() +" where PrinterJob_id="+obj.PrinterJob_id+"");
			//返回影响记录条数
			int i = db.ExecuteNonQuery(dbCommand);
			// Zero affected rows, for example when no job has this id, reports "error".
			if (i > 0) return "ok";
			else return "error";
        }
        /// <summary>
        /// 删除接口 表PrinterJob
        /// </summary>
        /// <param name="ids">选中Id(PrinterJob_id)集合</param>
        /// <returns>string 执行状态</returns>
        public override string Del(string ids)
        {
            Database db = NopDataHelper.CreateConnection();
			DbCommand dbCommand = db.GetSqlStringCommand("delete from PrinterJob");
			// Ids "10,11" bind @PrinterJob_id0="10" and @PrinterJob_id1="11" as strings, giving
			// "where PrinterJob_id in (@PrinterJob_id0,@PrinterJob_id1)".
			dbCommand.CommandText = "delete from PrinterJob where PrinterJob_id in (" + AddInParameters(db, dbCommand, "PrinterJob_id", ids) + ")";
			//返回影响记录条数
			int i = db.ExecuteNonQuery(dbCommand);
			if (i > 0) return "ok";
			else return "error";
        }
    }
}
