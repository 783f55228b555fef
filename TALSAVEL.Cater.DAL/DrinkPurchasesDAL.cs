/*
 * Maps rows of the DrinkPurchases table to DrinkPurchases objects and back, using the Enterprise
 * Library Database API. SetBase passes nineteen column values to an IMaker for the insert and
 * update text, and ReadBase rebuilds an object from a reader row while skipping null columns. The
 * n-selected query methods choose among lookups by id, by a comma-separated FoodNO list, by FoodNO
 * alone, or by FoodNO within a BuyTime window. They bind only the parameters that the chosen SQL
 * text names. Writes return "ok" when at least one row was affected and "error" otherwise.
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
    public  class DrinkPurchasesDAL : TDALAdapter<DrinkPurchases>
    {
        private static string AddInParameters(Database db, DbCommand dbCommand, string name, string values)
        {
            List<string> names = new List<string>();
            string[] items = (values ?? string.Empty).Split(',');
            for (int k = 0; k < items.Length; k++)
            {
                string item = items[k].Trim();
                // The length check stops a lone "'" from counting as both quotes, which would give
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
        protected override IMaker SetBase(IMaker maker, DrinkPurchases obj)
        {
            // All nineteen columns are passed, the id included, so an update built from this also
            // rewrites DrinkPurchases_id with its current value.
            maker.add("DrinkPurchases_id", obj.DrinkPurchases_id);
            maker.add("BuyTime", obj.BuyTime);
            maker.add("KindNo", obj.KindNo);
            maker.add("KindName", obj.KindName);
            maker.add("FoodNO", obj.FoodNO);
            maker.add("FoodName", obj.FoodName);
            maker.add("FoodUnitName", obj.FoodUnitName);
            maker.add("Price", obj.Price);
            maker.add("Quantity", obj.Quantity);
            maker.add("Amount", obj.Amount);
            maker.add("StationID", obj.StationID);
            maker.add("IsUpload", obj.IsUpload);
            maker.add("Brief", obj.Brief);
            maker.add("PurchasesStr1", obj.PurchasesStr1);
            maker.add("PurchasesStr2", obj.PurchasesStr2);
            maker.add("PurchasesStr3", obj.PurchasesStr3);
            maker.add("PurchasesInt1", obj.PurchasesInt1);
            maker.add("PurchasesInt2", obj.PurchasesInt2);
            maker.add("PurchasesInt3", obj.PurchasesInt3);
            return maker;
        }
        /// <summary>
        /// 实体类读取
        /// </summary>
        /// <param name="dr">IDataReader 从数据库里读出来的结果集</param>
        /// <returns></returns>
        protected override DrinkPurchases ReadBase(IDataReader dr)
        {
			// A DBNull column is skipped, so that property keeps its new-object value. Only
			// IsUpload and the three PurchasesInt columns are converted to int. BuyTime, Price,
			// Quantity and Amount are read through Convert.ToString, so they hold the stored value
			// as text.
			DrinkPurchases obj = new DrinkPurchases();
			if (!Convert.IsDBNull(dr["DrinkPurchases_id"])){ obj.DrinkPurchases_id = Convert.ToString(dr["DrinkPurchases_id"]);}
			if (!Convert.IsDBNull(dr["BuyTime"])){ obj.BuyTime = Convert.ToString(dr["BuyTime"]);}
			if (!Convert.IsDBNull(dr["KindNo"])){ obj.KindNo = Convert.ToString(dr["KindNo"]);}
			if (!Convert.IsDBNull(dr["KindName"])){ obj.KindName = Convert.ToString(dr["KindName"]);}
			if (!Convert.IsDBNull(dr["FoodNO"])){ obj.FoodNO = Convert.ToString(dr["FoodNO"]);}
			if (!Convert.IsDBNull(dr["FoodName"])){ obj.FoodName = Convert.ToString(dr["FoodName"]);}
			if (!Convert.IsDBNull(dr["FoodUnitName"])){ obj.FoodUnitName = Convert.ToString(dr["FoodUnitName"]);}
			if (!Convert.IsDBNull(dr["Price"])){ obj.Price = Convert.ToString(dr["Price"]);}
			if (!Convert.IsDBNull(dr["Quantity"])){ obj.Quantity = Convert.ToString(dr["Quantity"]);}
			if (!Convert.IsDBNull(dr["Amount"])){ obj.Amount = Convert.ToString(dr["Amount"]);}
			if (!Convert.IsDBNull(dr["StationID"])){ obj.StationID = Convert.ToString(dr["StationID"]);}
			if (!Convert.IsDBNull(dr["IsUpload"])){ obj.IsUpload = Convert.ToInt32(dr["IsUpload"]);}
			if (!Convert.IsDBNull(dr["Brief"])){ obj.Brief = Convert.ToString(dr["Brief"]);}
			if (!Convert.IsDBNull(dr["PurchasesStr1"])){ obj.PurchasesStr1 = Convert.ToString(dr["PurchasesStr1"]);}
			if (!Convert.IsDBNull(dr["PurchasesStr2"])){ obj.PurchasesStr2 = Convert.ToString(dr["PurchasesStr2"]);}
			if (!Convert.IsDBNull(dr["PurchasesStr3"])){ obj.PurchasesStr3 = Convert.ToString(dr["PurchasesStr3"]);}
			if (!Convert.IsDBNull(dr["PurchasesInt1"])){ obj.PurchasesInt1 = Convert.ToInt32(dr["PurchasesInt1"]);}
			if (!Convert.IsDBNull(dr["PurchasesInt2"])){ obj.PurchasesInt2 = Convert.ToInt32(dr["PurchasesInt2"]);}
			if (!Convert.IsDBNull(dr["PurchasesInt3"])){ obj.PurchasesInt3 = Convert.ToInt32(dr["PurchasesInt3"]);}
            return obj;
        }
        /// <summary>
        /// 查询表DrinkPurchases 全部数据
        /// </summary>
		/// <returns>IList<T> 获取实体类泛型集合</returns>
        public override IList<DrinkPurchases> GetAllItems()
        {
            // Returns every row in the order the database yields them; an empty table gives an
            // empty list.
            IList<DrinkPurchases> results = new List<DrinkPurchases>();
            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("select * from DrinkPurchases");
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
       /// 词典枚举 查询表DrinkPurchases 数据信息
       /// </summary>
	   /// <param name="n">VariableListEnum 词典枚举</param>
	   /// <param name="obj">T 实体类</param>
       /// <returns>IList<T> 获取实体类泛型集合</returns>
        public override IList<DrinkPurchases> GetAllItems(int n, DrinkPurchases obj)
        {
             // n == 0 filters on obj.DrinkPurchases_id, and n == 1 swaps in a FoodNO IN list built
             // from obj.FoodNO. Any other n returns all rows.
             string condition = string.Empty;
                if (n == 0)
                {
                    condition = " where DrinkPurchases_id=@DrinkPurchases_id";
                }
            IList<DrinkPurchases> results = new List<DrinkPurchases>();
            Database db = NopDataHelper.CreateConnection();
			DbCommand dbCommand = db.GetSqlStringCommand("select * from DrinkPurchases "+condition);
            // @DrinkPurchases_id is bound only for n == 0; the n == 1 text set below names only
            // the FoodNO parameters.
            if (n == 0) db.AddInParameter(dbCommand, "@DrinkPurchases_id", DbType.String, obj.DrinkPurchases_id);
                //通过菜品编号字符串读取记录
                if (n == 1)
                {
                    // AddInParameters runs before CommandText is assigned, so @FoodNO0, @FoodNO1
                    // and so on are already on this command. For obj.FoodNO "F01,F02" the text
                    // ends in "where FoodNO in (@FoodNO0,@FoodNO1)".
                    dbCommand.CommandText = "select * from DrinkPurchases  where FoodNO in (" + AddInParameters(db, dbCommand, "FoodNO", obj.FoodNO) + ")";
                }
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
        /// 获取表DrinkPurchases 单条记录信息 
        /// </summary>
		/// <param name="obj">T 实体类</param>
        /// <returns>T 实体类</returns>
        public override DrinkPurchases GetSingleItem(DrinkPurchases obj)
        {
            // Of the argument, only obj.DrinkPurchases_id is read.
            DrinkPurchases result = null;
            Database db = NopDataHelper.CreateConnection();
			
            DbCommand dbCommand = db.GetSqlStringCommand("select * from DrinkPurchases where DrinkPurchases_id=@DrinkPurchases_id");
            db.AddInParameter(dbCommand, "@DrinkPurchases_id", DbType.String, obj.DrinkPurchases_id);

            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                // A failed lookup gives a fresh DrinkPurchases, never null.
                if (dr.Read())
                     result = ReadBase(dr);
                else
                     result = new DrinkPurchases();
            }
            return result;
        }
        /// <summary>
        /// 词典枚举 获取表DrinkPurchases 单条记录信息 
        /// </summary>
		/// <param name="n">VariableListEnum 词典枚举</param>
		/// <param name="obj">T 实体类</param>
        /// <returns>T 实体类</returns>
        public override DrinkPurchases GetSingleItem(int n, DrinkPurchases obj)
        {
            // The filter is picked from n. With 0 it matches obj.DrinkPurchases_id. With 1 it
            // matches obj.FoodNO with BuyTime strictly between PurchasesStr1 and PurchasesStr2.
            // With 2 it matches obj.FoodNO only. Any other n has no filter.
            string condition = string.Empty;
                if (n == 0)
                {
                    condition = " where DrinkPurchases_id=@DrinkPurchases_id";
                }
                 //按时间段和菜品编号读取记录
                if (n == 1)
                {
                    // Both sides of each comparison pass through datetime(), and the comparisons
                    // are strict, so a purchase timed exactly at either bound is left out.
                    condition = " where datetime(BuyTime) > datetime(@PurchasesStr1) and datetime(BuyTime) < datetime(@PurchasesStr2) and FoodNO=@FoodNO";
                }
                //通过菜品编号读取记录
                if (n == 2)
                {
                    condition = " where FoodNO=@FoodNO";
                }
            // Only the first matching row is kept, and there is no ORDER BY, so which of several
            // matches comes back is not fixed.
            DrinkPurchases result = null;
            Database db = NopDataHelper.CreateConnection();
			DbCommand dbCommand = db.GetSqlStringCommand("select * from DrinkPurchases"+condition);
            if (n == 0)
            {
                db.AddInParameter(dbCommand, "@DrinkPurchases_id", DbType.String, obj.DrinkPurchases_id);
            }
            if (n == 1)
            {
                db.AddInParameter(dbCommand, "@PurchasesStr1", DbType.String, obj.PurchasesStr1);
                db.AddInParameter(dbCommand, "@PurchasesStr2", DbType.String, obj.PurchasesStr2);
            }
            // Cases 1 and 2 both name @FoodNO, so it is bound once for either of them.
            if (n == 1 || n == 2)
            {
                db.AddInParameter(dbCommand, "@FoodNO", DbType.String, obj.FoodNO);
            }
            // The try/finally disposes the reader as a using block would, including when ReadBase
            // throws.
            IDataReader dr = db.ExecuteReader(dbCommand);
            try
            {
                if (dr.Read())
                    result = ReadBase(dr);
                else
                    result = new DrinkPurchases();

            }
            finally
            {
                if (dr != null) dr.Dispose();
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
        /// 查询表DrinkPurchases 数据条数
        /// </summary>
        /// <returns>int 数据条数</returns>
        public override int GetCount(string tblName, string condition)
        {
            // Passes straight through to the TDALAdapter count.
            return base.GetCount(tblName, condition);
        }
        /// <summary>
        /// 新增接口 表DrinkPurchases
        /// </summary>
        /// <param name="obj">T 实体类</param>
        /// <returns>string 执行状态</returns>
        public override string Add(DrinkPurchases obj)
        {
            Database db = NopDataHelper.CreateConnection();
			IMaker maker =  SetBase(new InsertMaker(), obj);
			// The maker's string is appended right after the table name with no separator, so it
			// must carry the rest of the insert statement.
			DbCommand dbCommand = db.GetSqlStringCommand("insert into DrinkPurchases" + maker.getMakerString());
			//返回影响记录条数
			int i = db.ExecuteNonQuery(dbCommand);
			// Any positive affected-row count reports "ok" and zero reports "error"; a database
			// failure throws instead of returning.
			if (i > 0) return "ok";
			else return "error";
        }
        /// <summary>
        /// 修改接口 表DrinkPurchases
        /// </summary>
        /// <param name="obj">T 实体类</param>
        /// <returns>string 执行状态</returns>
        public override string Edit(DrinkPurchases obj)
        {
            Database db = NopDataHelper.CreateConnection();
			IMaker maker =  SetBase(new UpdateMaker(), obj);
			// The SET list comes entirely from the maker, while the target row is matched through
			// @DrinkPurchases_id, which is bound next.
			DbCommand dbCommand = db.GetSqlStringCommand("update DrinkPurchases set "+maker.getMakerString() +" where DrinkPurchases_id=@DrinkPurchases_id");
			db.AddInParameter(dbCommand, "@DrinkPurchases_id", DbType.String, obj.DrinkPurchases_id);
			//返回影响记录条数
			int i = db.ExecuteNonQuery(dbCommand);
			// If no row has this id, nothing is updated and the result is "error".
			if (i > 0) return "ok";
			else return "error";
        }
        /// <summary>
        /// 删除接口 表DrinkPurchases
        /// </summary>
        /// <param name="ids">选中Id(DrinkPurchases_id)集合</param>
        /// <returns>string 执行状态</returns>
        public override string Del(string ids)
        {
            Database db = NopDataHelper.CreateConnection();
			// This text is overwritten on the next line. The command must exist first so that
			// AddInParameters can attach the id parameters before the final text is set.
			DbCommand dbCommand = db.GetSqlStringCommand("delete from DrinkPurchases");
			// For example, ids "d1,d2" produces "delete from DrinkPurchases where
			// DrinkPurchases_id in (@DrinkPurchases_id0,@DrinkPurchases_id1)".
			dbCommand.CommandText = "delete from DrinkPurchases where DrinkPurchases_id in (" + AddInParameters(db, dbCommand, "DrinkPurchases_id", ids) + ")";
			//返回影响记录条数
			int i = db.ExecuteNonQuery(dbCommand);
			if (i > 0) return "ok";
			else return "error";
        }
    }
}
