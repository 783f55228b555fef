/*
 * Gives the table-specific data classes a shared base. Each subclass supplies SetBase to list
 * column values for writing and ReadBase to build a model from a reader row, then overrides
 * whichever query and write members it supports. The class itself implements paging and counting
 * over any table through PageHelper, a batched delete that binds one integer parameter per model,
 * a single-parameter delete, and a reflection lookup of a property by name. Members a subclass
 * leaves alone return null, default(T) or 0, and every database method creates its own Database
 * through NopDataHelper, so instances hold no state.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Reflection;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using TALSAVEL.Cater.IDAL;
using System.Collections;
using System.Collections.Generic;

namespace TALSAVEL.Cater.DAL
{
    /// <summary>
    /// Declares the reflection hook that the batched delete uses to read a key property from each
    /// model. TDALAdapter supplies the implementation.
    /// </summary>
    public abstract class TDbHelper
    {
        /// <summary>
        /// 获得实例属性
        /// </summary>
        protected abstract object GetProperties<M>(M obj, string Name);
    }

    /// <summary>
    /// Implements IDALConll&lt;T&gt; entirely with overridable members. A caller holding the
    /// interface gets the base defaults for any member a subclass does not override.
    /// </summary>
    public abstract class TDALAdapter<T> : TDbHelper, IDALConll<T> where T : new()
    {
        /// <summary>
        /// 设置一些基础数据
        /// </summary>
        protected abstract IMaker SetBase(IMaker maker, T obj);

        /// <summary>
        /// 基础数据
        /// </summary>
        protected abstract T ReadBase(IDataReader dr);

        /// <summary>
        /// Splits values on commas and adds one string parameter per item, named p0, p1 and so on,
        /// in order. It returns the provider-prefixed names joined by commas. Surrounding quotes
        /// are stripped and doubled quotes undone, so 'a','b''c' binds a and b'c. A quoted item
        /// that contains a comma is split at that comma. Empty or null input binds one
        /// empty-string parameter.
        /// </summary>
        protected static string InList(Database db, DbCommand dc, string values)
        {
            List<string> names = new List<string>();
            foreach (string part in (values ?? string.Empty).Split(','))
            {
                // Whitespace around each item is trimmed before the quote check, so " 'x' " still
                // binds x.
                string item = part.Trim();
                // A lone quote, or a quote at only one end, is bound unchanged.
                if (item.Length >= 2 && item[0] == '\'' && item[item.Length - 1] == '\'')
                    item = item.Substring(1, item.Length - 2).Replace("''", "'");
                // The index comes from the running count, so one call names its parameters p0, p1
                // and so on with no gaps. For example, "1,2,3" binds p0="1", p1="2", p2="3" and
                // returns "@p0,@p1,@p2" for a provider that prefixes with @.
                string name = "p" + names.Count;
                db.AddInParameter(dc, name, DbType.String, item);
                // BuildParameterName adds the provider's prefix, so the returned text can be
                // placed directly inside an IN (...) clause.
                names.Add(db.BuildParameterName(name));
            }
            return string.Join(",", names.ToArray());
        }

        #region addnode
        /// <summary>
        /// Returns null by default. Subclasses that store T override it to return "ok" or "error".
        /// </summary>
        public virtual string Add(T obj)
        {
            return null;
        }
        #endregion addnode


        #region addnode(ArrayList)
        public virtual string Add(ArrayList list)
        {
            return null;
        }
        #endregion addnode(ArrayList)

        #region addnode(object1,ArrayList)
        public virtual string Add(T obj, ArrayList list)
        {
            return null;
        }
        #endregion addnode(object1,ArrayList)


        #region delete

        #region delete(obj)
        public virtual string Del(T obj)
        {
            return null;
        }
        #endregion delete(obj)


        #region delete(ids)
        /// <summary>
        /// Runs one parameterized statement from a fixed argument layout: list[0] is the SQL text,
        /// list[1] the parameter name, list[2] a boxed DbType and list[3] the value. Fewer than
        /// four items throw, and a list[2] that is not a DbType fails the cast. Returns "ok" when
        /// any row was affected.
        /// </summary>
        protected virtual string Del(params object[] list)
        {
           Database db = NopDataHelper.CreateConnection();
           DbCommand cmd = db.GetSqlStringCommand(list[0].ToString());
           db.AddInParameter(cmd, list[1].ToString(), (DbType)list[2], list[3]);
           int result = db.ExecuteNonQuery(cmd);
            if (result > 0)
                return "ok";
            else
                return "error";
        }
        #endregion delete(ids)



        #endregion delete


        #region DelList(List<Model> list)
        public virtual string Del(List<T> list)
        {
            return null;
        }
        #endregion DelList(List<Model> list)


        #region DelList(List<Model> list)
        protected virtual string Del(List<T> list, string PARAM_SQL, string Name)
        {
            StringBuilder strSQL = new StringBuilder();
            Database db = NopDataHelper.CreateConnection();
            // The command comes from the provider factory rather than from db, so it has no
            // connection until one is assigned after opening below.
            DbCommand cmd = db.DbProviderFactory.CreateCommand();
            using (DbConnection connection = db.CreateConnection())
            {
                // id counts the items, so each statement in the batch gets its own parameter name.
                int id = 0;

                //在SQL语句中添加参数
                list.ForEach(item =>
                {
                    strSQL.Append(PARAM_SQL).Append("@TableId").Append(id).Append(";");
                    db.AddInParameter(cmd, "TableId" + id, DbType.Int32, GetProperties(item, Name));
                    id++;
                });

                // All parameters are bound before the connection opens, and the command text is
                // set only after the loop has built the whole batch.
                connection.Open();
                cmd.Connection = connection;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = strSQL.ToString();

                using (IDataReader reader = cmd.ExecuteReader())
                {
                    // Only the first column of the first row of the first result is checked. A
                    // nonzero integer there returns "error", while no row counts as 0 and leads to
                    // "ok". GetInt32 requires that column to hold a 32-bit integer.
                    int result = reader.Read() ? reader.GetInt32(0) : 0;
                    if (result != 0)
                    {
                         return "error";
                    }
                }
                // Clear runs only on the success path, but the using block closes the connection
                // either way.
                cmd.Parameters.Clear();
            }
            return "ok";
        }
        #endregion DelList(List<Model> list)



        #region del(string ids)

        public virtual string Del(string ids)
        {
            return null;
        }

        #endregion del(string ids)


        #region Edit

        #region Edit(Modelobj)
        public virtual string Edit(T obj)
        {
            return null;
        }
        #endregion Edit(Modelobj)

        #region Edit(params object[] list)
        public virtual string Edit(params object[] list)
        {
            return null;
        }
        #endregion Edit(params object[] list)

        #region Eidt(ArrayList list)
        public virtual string Eidt(ArrayList list)
        {
            return null;
        }
        #endregion Eidt(ArrayList list)

        #region EditList(List<Model> list)
        public virtual string Eidt(List<T> list)
        {
            return null;
        }
        #endregion EditList(List<Model> list)
        #endregion Edit



        #region GetAllItems

        #region GetAllItems()
        /// <summary>
        /// The query overloads return null by default, so a caller gets null rather than an empty
        /// list from a subclass that does not override one.
        /// </summary>
        public virtual IList<T> GetAllItems()
        {
            return null;
        }
        #endregion GetAllItems()

        #region GetAllItems(Model obj)
        public virtual IList<T> GetAllItems(T obj)
        {
            return null;
        }
        #endregion GetAllItems(Model obj)

        #region GetAllItems(int type)
        public virtual IList<T> GetAllItems(int type)
        {
            return null;
        }
        #endregion GetAllItems(int type)


        #region GetAllItems(int n ,Model obj)
        public virtual IList<T> GetAllItems(int n, T obj)
        {
            return null;
        }
        #endregion GetAllItems(int n ,Model obj)



        #region GetAllItems(params object[] list)
        public virtual DataTable GetAllItems(params object[] list)
        {
            return null;
        }
        #endregion GetAllItems(params object[] list)

        #region GetItemDS(params object[] list)
        public virtual DataSet GetItemDS(params object[] list)
        {
            return null;
        }
        #endregion GetItemDS(params object[] list)
        #endregion GetAllItems



        #region GetAllTopItems(int n, Model obj)
        public virtual IList<T> GetAllTopItems(int n, T obj)
        {
            return null;
        }
        #endregion GetAllTopItems(int n, Model obj)

        #region GetAllHotItems(int n, Model obj)
        public virtual IList<T> GetAllHotItems(int n, T obj)
        {
            return null;
        }
        #endregion GetAllHotItems(int n, Model obj)

        #region GetAllRecommendItems(int n, Model obj)
        public virtual IList<T> GetAllRecommendItems(int n, T obj)
        {
            return null;
        }
        #endregion GetAllRecommendItems(int n, Model obj)

        #region GetAllIndexItems(int n, Model obj)
        public virtual IList<T> GetAllIndexItems(int n, T obj)
        {
            return null;
        }
        #endregion GetAllIndexItems(int n, Model obj)


        #region GetSingleItem

        #region GetSingleItem(Model obj)
        /// <summary>
        /// The GetSingleItem defaults return default(T), which is null when T is a class.
        /// </summary>
        public virtual T GetSingleItem(T obj)
        {
            return default(T);
        }
        #endregion GetSingleItem(Model obj)

        #region GetSingleItem(int n,Model obj)
        public virtual T GetSingleItem(int n, T obj)
        {
            return default(T);
        }
        #endregion GetSingleItem(int n,Model obj)

        #region GetSingleItem(params object[] list)
        public virtual  T GetSingleItem(params object[] list)
        {
            return default(T);
        }
        #endregion GetSingleItem(params object[] list)


        #region GetDataSet(ref DataSet refDataSet , Model obj)
        public virtual void GetDataSet(ref DataSet refDataSet, T obj)
        {
            return;
        }
        #endregion GetDataSet(ref DataSet refDataSet, Model obj)

        #region GetDataSet(ref DataSet refDataSet , params object[] list)
        public virtual void GetDataSet(ref DataSet refDataSet, params object[] list)
        {
            return;
        }
        #endregion GetDataSet(ref DataSet refDataSet , params object[] list)
        #endregion GetSingleItem


        /// <summary>
        /// These counters return 0 unless a subclass overrides them.
        /// </summary>
        public virtual int GetObjEnable(long dirID, T obj)
        {
            return 0;
        }

        public virtual int GetTableMaxOrder()
        {
            return 0;
        }

        public virtual int GetTableMaxOrder(string PARAMSQL)
        {
            return 0;
        }

        public virtual int GetTableMaxOrder(int type)
        {
            return 0;
        }

        #region PageList...
        /// <summary>
        /// Builds the page query with PageHelper, e.g. pageSize 10 and pageIndex 3 give an offset
        /// of 20 and a limit of 10. It then runs a separate count with the same table and
        /// condition, so count is the total of matching rows, not the rows on this page. condition
        /// is passed without a leading where, because PageHelper and GetCount add it.
        /// </summary>
        public virtual DataSet PageList(string tblName, int pageSize, int pageIndex, string fldSort, bool sort, string condition, out int count)
        {
            string SQL = PageHelper.GetPagerSQL(condition, pageSize, pageIndex, fldSort, tblName, sort);
            Database db = NopDataHelper.CreateConnection();
            DbCommand cmd = db.GetSqlStringCommand(SQL);
            // count comes from the virtual GetCount, so a subclass override of GetCount changes
            // the count reported here.
            count = this.GetCount(tblName ,condition);
            return db.ExecuteDataSet(cmd);
        }

        /// <summary>
        /// Counts the rows of tblName, adding " where condition" only when condition is non-empty.
        /// </summary>
        public virtual int GetCount(string tblName ,string condition)
        {
            StringBuilder strSQL = new StringBuilder(string.Format("select count(*) from {0}", tblName));
            if (!string.IsNullOrEmpty(condition))
            {
                strSQL.Append(string.Format(" where {0}", condition));
            }
            Database db = NopDataHelper.CreateConnection();
            DbCommand cmd = db.GetSqlStringCommand(strSQL.ToString());
            DataSet ds = db.ExecuteDataSet(cmd);
            if (ds.Tables[0].Rows[0][0] != null)
            {
                // count(*) yields one row with one cell, which is converted to text and parsed as
                // an int.
                return int.Parse(ds.Tables[0].Rows[0][0].ToString());
            }
            else
            {
                return 0;
            }
        }
        #endregion

        #region GetProperties<M>(M obj, string Name)
        /// <summary>
        /// Scans the public instance properties of obj's runtime type for one whose name matches
        /// Name exactly, with a case-sensitive ordinal comparison, and returns its value. Returns
        /// null when the type has no public properties or none matches, and a null obj throws at
        /// GetType.
        /// </summary>
        protected override object GetProperties<M>(M obj, string Name)
        {
            object value = null;
            PropertyInfo[] properties = obj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
            if (properties.Length <= 0)
                return null;

            foreach (PropertyInfo property in properties)
            {
                if (property.Name.Equals(Name))
                {
                    value = property.GetValue(obj, null);
                    // Stops at the first matching property.
                    break;
                }
            }
            return value;
        }
        #endregion GetProperties<M>(M obj, string Name)
    }
}
