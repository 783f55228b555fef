using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;
using System.Reflection;
using System.Text;

using Microsoft.Practices.EnterpriseLibrary.Data;

namespace TALSAVEL.Cater.Update.DAL
{
    /// <summary>
    /// 数据操作基础类
    /// 2010-8-17
    /// </summary>
    public abstract class TDbHelper
    {
        /// <summary>
        /// 获取指定对象的属性
        /// </summary>
        /// <typeparam name="M">所属泛型类</typeparam>
        /// <param name="obj">属性所属对象</param>
        /// <param name="Name">属性名</param>
        /// <returns></returns>
        protected abstract object GetProperties<M>(M obj, string Name);
    }

    /// <summary>
    /// 实体处理基础类
    /// 2010-8-17
    /// </summary>
    /// <typeparam name="T">返回值类型</typeparam>
    public abstract class TDALAdapter<T> : TDbHelper, IDAL.IDALConll<T>
    {
        /// <summary>
        /// 构造器共有操作
        /// </summary>
        /// <param name="maker"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected abstract IMaker SetBase(IMaker maker, T obj);

        /// <summary>
        /// 数据读取基本操作
        /// </summary>
        /// <param name="dr">DataReader数据集</param>
        /// <returns></returns>
        protected abstract T ReadBase(IDataReader dr);

        #region 增

        /// <summary>
        /// 添加一个记录
        /// </summary>
        /// <param name="obj">T对象</param>
        /// <returns></returns>
        public virtual string Add(T obj)
        {
            // The base versions do nothing and return null, or 0 or default(T) below. Only
            // overridden members in a subclass do real work.
            return null;
        }

        /// <summary>
        /// 添加一个记录
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public virtual string Add(ArrayList list)
        {
            return null;
        }

        /// <summary>
        /// 添加一个记录
        /// </summary>
        /// <param name="obj">T对象</param>
        /// <param name="list">list对象</param>
        /// <returns></returns>
        public virtual string Add(T obj, ArrayList list)
        {
            return null;
        }

        #endregion

        #region 删

        /// <summary>
        /// 删除一个记录
        /// </summary>
        /// <param name="obj">T对象</param>
        /// <returns></returns>
        public virtual string Del(T obj)
        {
            return null;
        }

        /// <summary>
        /// 删除一个记录
        /// </summary>
        /// <param name="list">object对象</param>
        /// <returns></returns>
        protected virtual string Del(params object[] list)
        {
            // 创建连接実例
            Database db = (Database)NopDataHelper.CreateConnection();

            //获取SQL指令对象
            DbCommand dc = db.GetSqlStringCommand(list[0].ToString());

            //定义输入参数 name：参数名称 dbType:参数数据类型 value:参数值
            //得到输入参数0
            db.AddInParameter(dc, list[1].ToString(), (DbType)list[2], list[3]);

            //执行SQL指令
            int result = db.ExecuteNonQuery(dc);
            // list must hold, in order, the SQL text, the parameter name, a DbType and the value.
            // "ok" means at least one row was affected.
            if (result > 0)
                return "ok";
            return "error";
        }

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="list">T集合</param>
        /// <returns></returns>
        public virtual string Del(List<T> list)
        {
            return null;
        }

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="list">T集合</param>
        /// <param name="PARAM_SQL">引导SQL，例如：delete from test where test_id = </param>
        /// <param name="Name">从T类型的参数，为删除条件，例如：test_id</param>
        /// <returns></returns>
        protected virtual string Del(List<T> list, string PARAM_SQL, string Name)
        {
            // This builds one batch with a statement per item. For example, with PARAM_SQL "delete
            // from test where test_id = " and two items it gives "...= @TableId0;...= @TableId1;".
            // Each value is read by property name and sent as Int32, so the named property must
            // convert to an integer.
            StringBuilder strSQL = new StringBuilder();
            Database db = (Database)NopDataHelper.CreateConnection();
            DbCommand cmd = db.DbProviderFactory.CreateCommand();
            using (DbConnection conn = db.CreateConnection())
            {
                int i = 0;
                list.ForEach(delegate(T item)
                {
                    // The SQL text is appended before i++ runs in the next line, so both the text
                    // and the parameter use the same index.
                    strSQL.Append(PARAM_SQL).Append("@TableId" + i).Append(";");
                    db.AddInParameter(cmd, "TableId" + i++, DbType.Int32, GetProperties<T>(item, Name));
                });
                // The connection is opened only after the whole batch and all its parameters are
                // built.
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = strSQL.ToString();
                using (IDataReader rdr = cmd.ExecuteReader())
                {
                    // Only the first row of the first result is inspected. A batch that returns no
                    // rows gives "ok". "error" is returned only when a first row exists and its
                    // first column is nonzero.
                    if (rdr.Read() && rdr.GetInt32(0) != 0)
                        return "error";
                }
                cmd.Parameters.Clear();
            }
            return "ok";
        }

        /// <summary>
        /// 删除一个记录
        /// </summary>
        /// <param name="ids">单或多字符串，格式"批量删除"</param>
        /// <returns></returns>
        public virtual string Del(string ids)
        {
            return null;
        }

        #endregion

        #region 改

        /// <summary>
        /// 编辑一个实体
        /// </summary>
        /// <param name="obj">T对象</param>
        /// <returns></returns>
        public virtual string Edit(T obj)
        {
            return null;
        }

        /// <summary>
        /// 编辑一个实体
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public virtual string Edit(params object[] list)
        {
            return null;
        }

        /// <summary>
        /// 编辑一个实体
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public virtual string Eidt(ArrayList list)
        {
            return null;
        }

        /// <summary>
        /// 编辑一个实体
        /// </summary>
        /// <param name="list">T集合</param>
        /// <returns></returns>
        public virtual string Eidt(List<T> list)
        {
            return null;
        }

        #endregion

        #region 查

        /// <summary>
        /// 取得所有记录
        /// </summary>
        /// <returns></returns>
        public virtual IList<T> GetAllItems()
        {
            return null;
        }

        /// <summary>
        /// 取得所有记录
        /// </summary>
        /// <param name="obj">T对象</param>
        /// <returns></returns>
        public virtual IList<T> GetAllItems(T obj)
        {
            return null;
        }

        /// <summary>
        /// 取得所有记录
        /// </summary>
        /// <param name="type">条件类型</param>
        /// <returns></returns>
        public virtual IList<T> GetAllItems(int type)
        {
            return null;
        }

        /// <summary>
        /// 定义多个条件取得所有记录
        /// </summary>
        /// <param name="n"></param>
        /// <param name="obj">T对象</param>
        /// <returns></returns>
        public virtual IList<T> GetAllItems(int n, T obj)
        {
            return null;
        }

        public virtual DataTable GetAllItems(params object[] list)
        {
            return null;
        }

        public virtual DataSet GetItemDS(params object[] list)
        {
            return null;
        }

        /// <summary>
        /// 查询前N条数据同时了解是否置顶，存在时返回
        /// </summary>
        /// <param name="n">查询数据的数量</param>
        /// <param name="obj">指定的obj</param>
        /// <returns></returns>
        public virtual IList<T> GetAllTopItems(int n, T obj)
        {
            return null;
        }

        /// <summary>
        /// 根据栏目查询内容(输出置热门的家居资讯) 默认N条记录
        /// </summary>
        /// <param name="n">默认返回N条记录</param>
        /// <param name="obj">指定的obj</param>
        /// <returns></returns>
        public virtual IList<T> GetAllHotItems(int n, T obj)
        {
            return null;
        }

        /// <summary>
        /// 查询是否推荐的家居资讯,默认N条记录
        /// </summary>
        /// <param name="n">默认返回N条记录</param>
        /// <param name="obj">指定的obj</param>
        /// <returns></returns>
        public virtual IList<T> GetAllRecommendItems(int n, T obj)
        {
            return null;
        }

        /// <summary>
        /// 首页输出 默认N条记录
        /// </summary>
        /// <param name="n">默认返回N条记录</param>
        /// <param name="obj">指定的obj</param>
        /// <returns></returns>
        public virtual IList<T> GetAllIndexItems(int n, T obj)
        {
            return null;
        }

        /// <summary>
        /// 根据obj里的主键取得一条记录
        /// </summary>
        /// <param name="obj">T对象</param>
        /// <returns></returns>
        public virtual T GetSingleItem(T obj)
        {
            return default(T);
        }

        /// <summary>
        /// 多参数取得一条记录
        /// </summary>
        /// <param name="n"></param>
        /// <param name="obj">T对象</param>
        /// <returns></returns>
        public virtual T GetSingleItem(int n, T obj)
        {
            return default(T);
        }

        /// <summary>
        /// 任意多参数取得一条记录
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public virtual T GetSingleItem(params object[] list)
        {
            return default(T);
        }

        /// <summary>
        /// 根据条件查询DataSet
        /// </summary>
        /// <param name="refDataSet"></param>
        /// <param name="obj">T对象</param>
        public virtual void GetDataSet(ref DataSet refDataSet, T obj)
        {
        }

        /// <summary>
        /// 任意多参数取得DataSet
        /// </summary>
        /// <param name="refDataSet"></param>
        /// <param name="list"></param>
        public virtual void GetDataSet(ref DataSet refDataSet, params object[] list)
        {
        }

        /// <summary>
        /// 返回指定目录下的置顶数量
        /// </summary>
        /// <param name="dirID">目录ID</param>
        /// <param name="obj">置顶的T对象</param>
        /// <returns></returns>
        public virtual int GetObjEnable(long dirID, T obj)
        {
            return 0;
        }

        /// <summary>
        /// 取得排序记录最大值
        /// </summary>
        /// <returns></returns>
        public virtual int GetTableMaxOrder()
        {
            return 0;
        }

        public virtual int GetTableMaxOrder(string PARAMSQL)
        {
            return 0;
        }

        /// <summary>
        /// 取得排序记录最大值
        /// </summary>
        /// <param name="type">是否排他类型(例如0,1,2)</param>
        /// <returns></returns>
        public virtual int GetTableMaxOrder(int type)
        {
            return 0;
        }

        /// <summary>
        /// 数据Paging
        /// </summary>
        /// <param name="tblName">表名</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="pageIndex">页码</param>
        /// <param name="fldSort">排序字段 不带order by关键字</param>
        /// <param name="sort">是否降序</param>
        /// <param name="condition">条件</param>
        /// <param name="count">总数</param>
        /// <returns></returns>
        public virtual DataSet PageList(string tblName, int pageSize, int pageIndex, string fldSort, bool sort, string condition, out int count)
        {
            // condition is raw SQL without the "where" keyword, and it is shared by the page query
            // and the count.
            string sql = PageHelper.GetPagerSQL(condition, pageSize, pageIndex, fldSort, tblName, sort);
            Database db = (Database)NopDataHelper.CreateConnection();
            DbCommand cmd = db.GetSqlStringCommand(sql);
            // count is the total of all matching rows, not the rows on this page. It comes from a
            // separate query, so if rows change between the two calls the counts can disagree.
            count = GetCount(tblName, condition);
            return db.ExecuteDataSet(cmd);
        }

        public virtual int GetCount(string tblName, string condition)
        {
            // A null or empty condition counts the whole table.
            StringBuilder strSql = new StringBuilder(string.Format("select count(*) from {0}", tblName));
            if (!string.IsNullOrEmpty(condition))
            {
                strSql.Append(string.Format(" where {0}", condition));
            }

            Database db = (Database)NopDataHelper.CreateConnection();
            DbCommand cmd = db.GetSqlStringCommand(strSql.ToString());
            DataSet ds = db.ExecuteDataSet(cmd);
            // count(*) without grouping returns exactly one row, so Rows[0] exists. The value is
            // parsed from its string form.
            if (ds.Tables[0].Rows[0][0] != null)
            {
                return int.Parse(ds.Tables[0].Rows[0][0].ToString());
            }
            else
            {
                return 0;
            }
        }

        #endregion
        #region 反射获取属性值

        /// <summary>
        /// 获取指定对象的属性
        /// </summary>
        /// <typeparam name="M">所属泛型类</typeparam>
        /// <param name="obj">属性所属对象</param>
        /// <param name="Name">属性名</param>
        /// <returns></returns>
        protected override object GetProperties<M>(M obj, string Name)
        {
            // Matching is exact and case-sensitive, and the first public instance property with
            // that name wins. No match, or a type with no public properties, returns null. A null
            // obj throws at GetType.
            object value = null;
            PropertyInfo[] pis = obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
            if (pis.Length > 0)
            {
                foreach (PropertyInfo pi in pis)
                {
                    string propName = pi.Name;
                    if (propName.Equals(Name))
                    {
                        value = pi.GetValue(obj, null);
                        break;
                    }
                }
                return value;
            }
            return null;
        }

        #endregion
    }
}
