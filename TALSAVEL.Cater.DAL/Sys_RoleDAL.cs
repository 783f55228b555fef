/*
 * Maps Sys_Role rows to and from the Sys_Role model and runs role lookups, inserts, updates and
 * deletes. SetBase supplies the name and brief columns to the insert or update builder. ReadBase
 * converts each reader row. The id-list filters and Del both pass comma-separated ids through
 * ToIdList, so only parsed integers are placed in the IN clauses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.Model;

namespace TALSAVEL.Cater.DAL
{
    /// <summary>
    /// 数据Sys_Role数据访问层类
    /// </summary>
    public class Sys_RoleDAL : TDALAdapter<Sys_Role>
    {
       
        /// <summary>
        /// 设置对象
        /// </summary>
        /// <param name="maker"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override IMaker SetBase(IMaker maker, Sys_Role obj)
        {
            // Sys_Role_id is not sent, so Edit selects its row through the WHERE clause only.
            maker.add("Rname", obj.Rname);
            maker.add("Rbrief", obj.Rbrief);
            return maker;
        }

        /// <summary>
        /// 读取对象
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        protected override Sys_Role ReadBase(IDataReader dr)
        {
            // Each column must exist in the result, which "select *" provides; a DBNull leaves the
            // model default.
            Sys_Role data= new Sys_Role();
 
            if (!Convert.IsDBNull(dr["Sys_Role_id"]))
                data.Sys_Role_id = Convert.ToInt64(dr["Sys_Role_id"]);
            if (!Convert.IsDBNull(dr["Rname"]))
                data.Rname = Convert.ToString(dr["Rname"]);
            if (!Convert.IsDBNull(dr["Rbrief"]))
                data.Rbrief = Convert.ToString(dr["Rbrief"]);
            return data;
        }




        #region "附加方法"
        public override IList<Sys_Role> GetAllItems()
        {
            IList<Sys_Role> list = new List<Sys_Role>();
            Database database = NopDataHelper.CreateConnection();
            DbCommand dbCommand = database.GetSqlStringCommand("select * from Sys_Role");
            using (IDataReader dataReader = database.ExecuteReader(dbCommand))
            {
                while (dataReader.Read())
                {
                    list.Add(ReadBase(dataReader));
                }
            }
            return list;
        }

        /// <summary>
        /// n == 0 matches one id, n == 1 keeps roles whose ids are in obj.Rname, n == 2 keeps the
        /// rest, and n == 3 or any other value returns every role.
        /// </summary>
        public override IList<Sys_Role> GetAllItems(int n, Sys_Role obj)
        {
            string str = string.Empty;
            if (n == 0)
            {
                // The numeric id is written in quotes, so the database compares it as text against
                // Sys_Role_id.
                str = " where Sys_Role_id = '" + obj.Sys_Role_id + "'";
            }
            if (n == 1)
            {
                // In these modes Rname carries a comma-separated id list, not a role name; for
                // example "2,5" gives "in (2,5)", and a non-numeric piece throws before any query
                // runs.
                str = " where Sys_Role_id in (" + ToIdList(obj.Rname) + ")";
            }
            if (n==2)
	        {  
                str = " where Sys_Role_id not in (" + ToIdList(obj.Rname) + ")";
	        }
            if (n==3)
	        {  
                str="";
	        }
            IList<Sys_Role> list = new List<Sys_Role>();
            Database database = NopDataHelper.CreateConnection();
            DbCommand dbCommand = database.GetSqlStringCommand("select * from Sys_Role " + str);
            using (IDataReader dataReader = database.ExecuteReader(dbCommand))
            {
                while (dataReader.Read())
                {
                    list.Add(ReadBase(dataReader));
                }
            }
            return list;
        }

        /// <summary>
        /// No match returns a new empty Sys_Role rather than null, so callers check the id to
        /// detect "not found".
        /// </summary>
        public override Sys_Role GetSingleItem(Sys_Role obj)
        {
            Sys_Role item = null;
            Database database = NopDataHelper.CreateConnection();
            DbCommand dbCommand = database.GetSqlStringCommand("select * from Sys_Role where Sys_Role_id=" + obj.Sys_Role_id);
            using (IDataReader dataReader = database.ExecuteReader(dbCommand))
            {
                if (dataReader.Read())
                    item = ReadBase(dataReader);
                else
                    item = new Sys_Role();
            }
            return item;
        }

        /// <summary>
        /// n == 0 matches by id, n == 1 by exact Rname, and n == 2 by Rname while excluding obj's
        /// own id, which finds a different role with that name; other values apply no filter and
        /// return the first row.
        /// </summary>
        public override Sys_Role GetSingleItem(int n, Sys_Role obj)
        {
            string str = string.Empty;
            if (n == 0)
            {
                str = " where Sys_Role_id = '" + obj.Sys_Role_id + "'";
            }
            if (n == 1)
            {
                str = " where Rname = @Rname";
            }
            if (n == 2)
            {
                str = " where Rname = @Rname and Sys_Role_id != " + obj.Sys_Role_id;
            }
            Sys_Role item = null;
            Database database = NopDataHelper.CreateConnection();
            DbCommand dbCommand = database.GetSqlStringCommand("select * from Sys_Role " + str);
            // @Rname appears only in the name filters, so it is bound just for n == 1 and n == 2,
            // with a null name sent as an empty string.
            if (n == 1 || n == 2)
                database.AddInParameter(dbCommand, "@Rname", DbType.String, obj.Rname ?? string.Empty);
            using (IDataReader dataReader = database.ExecuteReader(dbCommand))
            {
                // Only the first matching row is read.
                if (dataReader.Read())
                    item = ReadBase(dataReader);
                else
                    item = new Sys_Role();
            }
            return item;
        }
        #endregion

        #region "基类"

        public override System.Data.DataSet PageList(string tblName, int pageSize, int pageIndex, string fldSort, bool sort, string condition, out int count)
        {
            return base.PageList(tblName, pageSize, pageIndex, fldSort, sort, condition, out count);
        }
        public override int GetCount(string tblName, string condition)
        {
            return base.GetCount(tblName, condition);
        }
        #endregion

        #region "数据修改"
        /// <summary>
        /// 执行添加方法
        /// </summary>
        /// <returns></returns>
        public override string Add(Sys_Role obj)
        {
            Database database = NopDataHelper.CreateConnection();

            // "ok" or "error" reflects only whether the insert affected at least one row.
            IMaker maker = SetBase(new InsertMaker(), obj);

            DbCommand dbCommand = database.GetSqlStringCommand("insert into Sys_Role" + maker.getMakerString());

            int n = database.ExecuteNonQuery(dbCommand);

            if (n > 0)
                return "ok";
            else
                return "error";
        }
        /// <summary>
        /// 更新方法
        /// </summary>
        /// <returns></returns>
        public override string Edit(Sys_Role obj)
        {
            Database database = NopDataHelper.CreateConnection();

            IMaker maker = SetBase(new UpdateMaker(), obj);

            // An id that matches no row updates nothing and returns "error".
            DbCommand dbCommand = database.GetSqlStringCommand("update Sys_Role set " + maker.getMakerString() + " where Sys_Role_id=" + obj.Sys_Role_id);

            int n = database.ExecuteNonQuery(dbCommand);

            if (n > 0)
                return "ok";
            else
                return "error";
        }
        /// <summary>
        /// 删除方法
        /// </summary>
        /// <returns></returns>
        public override string Del(string ids)
        {
            Database database = NopDataHelper.CreateConnection();

            // "ok" means at least one role was deleted; ids that do not exist are skipped silently
            // by the IN list.
            DbCommand dbCommand = database.GetSqlStringCommand("delete from Sys_Role where Sys_Role_id in (" + ToIdList(ids) + ")");

            int n = database.ExecuteNonQuery(dbCommand);

            if (n > 0)
                return "ok";
            else
                return "error";
        }

        /// <summary>
        /// Same normalization as the delete path: "' 4', 9,,''" becomes "4,9", null gives "", and
        /// non-integers or out-of-range values throw FormatException or OverflowException.
        /// </summary>
        private static string ToIdList(string ids)
        {
            List<string> parts = new List<string>();
            foreach (string s in (ids ?? string.Empty).Split(','))
            {
                string t = s.Trim().Trim('\'').Trim();
                if (t.Length > 0)
                    parts.Add(Convert.ToInt64(t).ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            return string.Join(",", parts.ToArray());
        }

        #endregion
    }
}
