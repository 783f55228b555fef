/*
 * Maps rows of the Card table to Card objects and back, using the Enterprise Library Database API.
 * SetBase passes each column value to an IMaker, which builds the insert or update text. ReadBase
 * turns one reader row back into a Card and skips null columns. Each method gets its own Database
 * from NopDataHelper.CreateConnection; id lookups bind @Card_id, and Del binds each listed id
 * through AddInParameters. Writes report "ok" or "error" from the affected-row count, while the
 * params Edit runs a list of SQL strings inside one transaction.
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
    public  class CardDAL : TDALAdapter<Card>
    {
        private static string AddInParameters(Database db, DbCommand dbCommand, string name, string values)
        {
            List<string> names = new List<string>();
            string[] items = (values ?? string.Empty).Split(',');
            for (int k = 0; k < items.Length; k++)
            {
                string item = items[k].Trim();
                // The length check stops a lone "'" from counting as both the opening and the
                // closing quote, which would make Substring get a length of -1.
                if (item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'"))
                    item = item.Substring(1, item.Length - 2).Replace("''", "'");
                // The index k keeps each name unique among the parameters added by one call.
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
        protected override IMaker SetBase(IMaker maker, Card obj)
        {
            // All fifteen Card columns are passed, Card_id included, so an update built from this
            // also writes Card_id with its own current value.
            maker.add("Card_id", obj.Card_id);
            maker.add("CardName", obj.CardName);
            maker.add("CompanyName", obj.CompanyName);
            maker.add("ShopName", obj.ShopName);
            maker.add("ShopId", obj.ShopId);
            maker.add("PosId", obj.PosId);
            maker.add("Url", obj.Url);
            maker.add("StationID", obj.StationID);
            maker.add("IsRevoked", obj.IsRevoked);
            maker.add("Sort", obj.Sort);
            maker.add("Brief", obj.Brief);
            maker.add("CardStr1", obj.CardStr1);
            maker.add("CardStr2", obj.CardStr2);
            maker.add("CardInt1", obj.CardInt1);
            maker.add("CardInt2", obj.CardInt2);
            return maker;
        }
        /// <summary>
        /// 实体类读取
        /// </summary>
        /// <param name="dr">IDataReader 从数据库里读出来的结果集</param>
        /// <returns></returns>
        protected override Card ReadBase(IDataReader dr)
        {
			// Builds a Card from the reader's current row. A column holding DBNull is skipped, so
			// that property keeps the value new Card() gave it. Every column named here must be in
			// the result, which the select * queries provide. IsRevoked, Sort, CardInt1 and
			// CardInt2 go through Convert.ToInt32, and the rest are read as strings.
			Card obj = new Card();
			if (!Convert.IsDBNull(dr["Card_id"])){ obj.Card_id = Convert.ToString(dr["Card_id"]);}
			if (!Convert.IsDBNull(dr["CardName"])){ obj.CardName = Convert.ToString(dr["CardName"]);}
			if (!Convert.IsDBNull(dr["CompanyName"])){ obj.CompanyName = Convert.ToString(dr["CompanyName"]);}
			if (!Convert.IsDBNull(dr["ShopName"])){ obj.ShopName = Convert.ToString(dr["ShopName"]);}
			if (!Convert.IsDBNull(dr["ShopId"])){ obj.ShopId = Convert.ToString(dr["ShopId"]);}
			if (!Convert.IsDBNull(dr["PosId"])){ obj.PosId = Convert.ToString(dr["PosId"]);}
			if (!Convert.IsDBNull(dr["Url"])){ obj.Url = Convert.ToString(dr["Url"]);}
			if (!Convert.IsDBNull(dr["StationID"])){ obj.StationID = Convert.ToString(dr["StationID"]);}
			if (!Convert.IsDBNull(dr["IsRevoked"])){ obj.IsRevoked = Convert.ToInt32(dr["IsRevoked"]);}
			if (!Convert.IsDBNull(dr["Sort"])){ obj.Sort = Convert.ToInt32(dr["Sort"]);}
			if (!Convert.IsDBNull(dr["Brief"])){ obj.Brief = Convert.ToString(dr["Brief"]);}
			if (!Convert.IsDBNull(dr["CardStr1"])){ obj.CardStr1 = Convert.ToString(dr["CardStr1"]);}
			if (!Convert.IsDBNull(dr["CardStr2"])){ obj.CardStr2 = Convert.ToString(dr["CardStr2"]);}
			if (!Convert.IsDBNull(dr["CardInt1"])){ obj.CardInt1 = Convert.ToInt32(dr["CardInt1"]);}
			if (!Convert.IsDBNull(dr["CardInt2"])){ obj.CardInt2 = Convert.ToInt32(dr["CardInt2"]);}
            return obj;
        }
        /// <summary>
        /// 查询表Card 全部数据
        /// </summary>
		/// <returns>IList<T> 获取实体类泛型集合</returns>
        public override IList<Card> GetAllItems()
        {
            // Returns every Card row in the order the database yields them; an empty table gives
            // an empty list, not null.
            IList<Card> results = new List<Card>();
            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("select * from Card");
            // The using block disposes the reader even if ReadBase throws partway through the
            // rows.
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
       /// 词典枚举 查询表Card 数据信息
       /// </summary>
	   /// <param name="n">VariableListEnum 词典枚举</param>
	   /// <param name="obj">T 实体类</param>
       /// <returns>IList<T> 获取实体类泛型集合</returns>
        public override IList<Card> GetAllItems(int n, Card obj)
        {
             // Only n equal to 0 adds a filter, on obj.Card_id. Any other n leaves the condition
             // empty, and the query returns the whole table, just like GetAllItems().
             string condition = string.Empty;
                if (n == 0)
                {
                    condition = " where Card_id=@Card_id";
                }
            IList<Card> results = new List<Card>();
            Database db = NopDataHelper.CreateConnection();
			DbCommand dbCommand = db.GetSqlStringCommand("select * from Card "+condition);
            // The parameter is bound only in the n == 0 case, because that is the only text that
            // names @Card_id.
            if (n == 0) db.AddInParameter(dbCommand, "@Card_id", DbType.String, obj.Card_id);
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
        /// 获取表Card 单条记录信息 
        /// </summary>
		/// <param name="obj">T 实体类</param>
        /// <returns>T 实体类</returns>
        public override Card GetSingleItem(Card obj)
        {
            // Of the argument, only obj.Card_id is read; it is bound as a string parameter.
            Card result = null;
            Database db = NopDataHelper.CreateConnection();
			
            DbCommand dbCommand = db.GetSqlStringCommand("select * from Card where Card_id=@Card_id");
            db.AddInParameter(dbCommand, "@Card_id", DbType.String, obj.Card_id);

            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                // A failed lookup returns a fresh Card rather than null, so callers cannot test
                // the result for null to learn that nothing matched.
                if (dr.Read())
                     result = ReadBase(dr);
                else
                     result = new Card();
            }
            return result;
        }
        /// <summary>
        /// 词典枚举 获取表Card 单条记录信息 
        /// </summary>
		/// <param name="n">VariableListEnum 词典枚举</param>
		/// <param name="obj">T 实体类</param>
        /// <returns>T 实体类</returns>
        public override Card GetSingleItem(int n, Card obj)
        {
            // With n other than 0 there is no where clause, and the first row the database returns
            // is used; no order is set.
            string condition = string.Empty;
                if (n == 0)
                {
                    condition = " where Card_id=@Card_id";
                }
            Card result = null;
            Database db = NopDataHelper.CreateConnection();
			// No space is needed before condition, because condition starts with one.
			DbCommand dbCommand = db.GetSqlStringCommand("select * from Card"+condition);
            if (n == 0) db.AddInParameter(dbCommand, "@Card_id", DbType.String, obj.Card_id);
			
            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                if (dr.Read())
                     result = ReadBase(dr);
                else
                     result = new Card();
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
        /// 查询表Card 数据条数
        /// </summary>
        /// <returns>int 数据条数</returns>
        public override int GetCount(string tblName, string condition)
        {
            // Passes straight through to the TDALAdapter count.
            return base.GetCount(tblName, condition);
        }
        /// <summary>
        /// 获取所有核销卡 
        /// </summary>
        /// <param name="list">string 查询类型</param>
        /// <returns>DataTable 数据集合</returns>
        public override DataTable GetAllItems(params object[] list)
        {
            #region SQL语句
            // Every branch sets the same query: rows whose IsRevoked is 1, sorted by Sort
            // ascending. The first argument therefore only has to be non-null, since a null
            // element throws on ToString.
            string sql = "";
            if (list.Length > 0)
            {
                switch (list[0].ToString())
                {
                    case "0":
                        sql = "select * from Card where isrevoked = 1 order by sort asc";
                        break;
                    default:
                        sql = "select * from Card where isrevoked = 1 order by sort asc";
                        break;
                }
               
            }
            else
            {
                sql = "select * from Card where isrevoked = 1 order by sort asc";
            }
            #endregion
            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand(sql);
            // Returns the first table of the DataSet. A query with no matching rows still gives
            // that table, just with zero rows; null comes back only when the DataSet holds no
            // table at all.
            DataSet ds = db.ExecuteDataSet(dbCommand);
            if (ds != null && ds.Tables.Count > 0)
                return ds.Tables[0];
            return null;
		}
        /// <summary>
        /// 新增接口 表Card测试
        /// </summary>
        /// <param name="obj">T 实体类</param>
        /// <returns>string 执行状态</returns>
        public override string Add(Card obj)
        {
            Database db = NopDataHelper.CreateConnection();
			IMaker maker =  SetBase(new InsertMaker(), obj);
			// The maker's string is appended right after the table name with no separator, so it
			// must supply the rest of the insert statement itself.
			DbCommand dbCommand = db.GetSqlStringCommand("insert into Card" + maker.getMakerString());
			//返回影响记录条数
			int i = db.ExecuteNonQuery(dbCommand);
			// Any positive affected-row count reports "ok" and zero reports "error"; a database
			// failure throws from ExecuteNonQuery instead of returning.
			if (i > 0) return "ok";
			else return "error";
        }
        /// <summary>
        /// 修改接口 表Card测试
        /// </summary>
        /// <param name="obj">T 实体类</param>
        /// <returns>string 执行状态</returns>
        public override string Edit(Card obj)
        {
            Database db = NopDataHelper.CreateConnection();
			IMaker maker =  SetBase(new UpdateMaker(), obj);
			// The SET list comes entirely from the maker, while the row is matched through
			// @Card_id, which is bound on the next line.
			DbCommand dbCommand = db.GetSqlStringCommand("update Card set "+maker.getMakerString() +" where Card_id=@Card_id");
			db.AddInParameter(dbCommand, "@Card_id", DbType.String, obj.Card_id);
			//返回影响记录条数
			int i = db.ExecuteNonQuery(dbCommand);
			// If no row has this Card_id, the update touches nothing and the result is "error".
			if (i > 0) return "ok";
			else return "error";
        }
        /// <summary>
        /// 删除接口 表Card
        /// </summary>
        /// <param name="ids">选中Id(Card_id)集合</param>
        /// <returns>string 执行状态</returns>
        public override string Del(string ids)
        {
            Database db = NopDataHelper.CreateConnection();
			// This text is overwritten on the next line. The command has to exist first so that
			// AddInParameters can attach the id parameters to it before the final text is
			// assigned.
			DbCommand dbCommand = db.GetSqlStringCommand("delete from Card");
			// For example, ids "a,b" produces "delete from Card where Card_id in
			// (@Card_id0,@Card_id1)".
			dbCommand.CommandText = "delete from Card where Card_id in (" + AddInParameters(db, dbCommand, "Card_id", ids) + ")";
			//返回影响记录条数
			int i = db.ExecuteNonQuery(dbCommand);
			if (i > 0) return "ok";
			else return "error";
        }
        /// <summary>
        /// 修改表Card 数据 
        /// </summary>
        /// <param name="list">编辑数据的SQL语句</param>
        /// <returns>string 执行状态</returns>
        public override string Edit(params object[] list)
        {
            // Runs each element's ToString() text as one SQL statement, in list order, inside a
            // single transaction on a connection opened here. Either all statements commit, or the
            // first exception rolls back all of them and is rethrown.
            Database dbase = NopDataHelper.CreateConnection();
            DbConnection objSQLConnection = dbase.CreateConnection();
            // CreateConnection returns a new connection, so it is opened here; BeginTransaction
            // needs an open connection.
            if (objSQLConnection.State == ConnectionState.Closed || objSQLConnection.State == ConnectionState.Broken)
                objSQLConnection.Open();
            DbTransaction tran = objSQLConnection.BeginTransaction();
            try
            {
                if (list.Length > 0)
                {
                    for (int i = 0; i < list.Length; i++)
                    {
                        // Empty strings are skipped. A null element throws here inside the try,
                        // which rolls back any statements already run.
                        if (!string.IsNullOrEmpty(list[i].ToString()))
                        {
                            DbCommand dbCommand = dbase.GetSqlStringCommand(list[i].ToString());
                            // Passing tran runs the command on this transaction and its
                            // connection, instead of a connection the library would open
                            // separately.
                            dbase.ExecuteNonQuery(dbCommand, tran);
                        }
                    }
                }
                // An empty list still commits, with nothing done, and returns "ok".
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
    }
}
