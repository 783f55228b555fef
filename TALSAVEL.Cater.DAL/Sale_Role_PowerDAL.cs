/*
 * Maps rows of the Sale_Role_Power table to Sale_Role_Power objects and back, on top of the
 * TDALAdapter base class. SetBase feeds column/value pairs into an IMaker, and the text from its
 * getMakerString is appended to insert and update statements. ReadBase turns the reader's current
 * row into an object and is shared by every query method. Each method opens its own Database
 * through NopDataHelper.CreateConnection, so no connection state is kept between calls. Add, Edit
 * and Del return "ok" when at least one row is affected and "error" otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.Model;

namespace TALSAVEL.Cater.DAL
{
    /// <summary>
    /// 角色功能权限数据操作
    /// </summary>
    public class Sale_Role_PowerDAL : TDALAdapter<Sale_Role_Power>
    {
        /// <summary>
        /// Sale_Role_Power_id is not handed to the maker. An insert leaves the key for the database
        /// to assign, and an update never changes it, because Edit selects the row through its
        /// where clause.
        /// </summary>
        protected override IMaker SetBase(IMaker maker, Sale_Role_Power obj)
        {
            maker.add("Sys_Role_id", obj.Sys_Role_id); //权限组ID
            maker.add("UCName", obj.UCName); //UC名称
            maker.add("UCControlName", obj.UCControlName); //功能名称
            maker.add("Power", obj.Power);
            return maker;
        }

        /// <summary>
        /// Expects the reader to be positioned on a row by the caller's Read. A DBNull column is
        /// skipped, so that property keeps the value a new Sale_Role_Power starts with.
        /// </summary>
        protected override Sale_Role_Power ReadBase(IDataReader dr)
        {
            Sale_Role_Power obj = new Sale_Role_Power();
            if (!Convert.IsDBNull(dr["Sale_Role_Power_id"])) obj.Sale_Role_Power_id= Convert.ToInt64(dr["Sale_Role_Power_id"]); 
            if (!Convert.IsDBNull(dr["Sys_Role_id"])) obj.Sys_Role_id = Convert.ToInt64(dr["Sys_Role_id"]); 
            if (!Convert.IsDBNull(dr["UCName"])) obj.UCName = Convert.ToString(dr["UCName"]); 
            if (!Convert.IsDBNull(dr["UCControlName"])) obj.UCControlName = Convert.ToString(dr["UCControlName"]); 
            if (!Convert.IsDBNull(dr["Power"])) obj.Power = Convert.ToInt32(dr["Power"]);
            return obj;
        }

        /// <summary>
        /// 获取所有Sale_Role_Power对象的数据
        /// </summary>
        public override IList<Sale_Role_Power> GetAllItems()
        {
            // Returns every row with no filter, or an empty list when the table has no rows.
            IList<Sale_Role_Power> list = new List<Sale_Role_Power>();

            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("select * from Sale_Role_Power");

            // The using block disposes the reader, and with it the open result set, even if
            // ReadBase throws part way through.
            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                while (dr.Read())
                {
                    list.Add(ReadBase(dr));
                }
            }

            return list;
        }


        /// <summary>
        /// 获取所有的Sale_Role_Power数据
        /// </summary>
        public override IList<Sale_Role_Power> GetAllItems(int n, Sale_Role_Power obj)
        {
            // n picks the filter: 0 matches the primary key and 1 matches the role id. Any other n
            // leaves tmp empty and returns the whole table. Both ids are numeric, so they are
            // written into the SQL as digits, for example " where Sys_Role_id =4".
            string tmp = string.Empty;
            if (n == 0)
            {
                tmp = " where Sale_Role_Power_id="+obj.Sale_Role_Power_id;
            }
            if (n == 1)
            {
                tmp = " where Sys_Role_id =" + obj.Sys_Role_id;
            }

            IList<Sale_Role_Power> list = new List<Sale_Role_Power>();

            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("select * from Sale_Role_Power "+tmp);

            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                while (dr.Read())
                {
                    list.Add(ReadBase(dr));
                }
            }

            return list;
        }



        /// <summary>
        /// 获取单条Sale_Role_Power数据
        /// </summary>
        public override Sale_Role_Power GetSingleItem(Sale_Role_Power obj)
        {
            Sale_Role_Power model = null;
            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("select * from Sale_Role_Power where Sale_Role_Power_id="+obj.Sale_Role_Power_id);
            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                // A miss yields a new, empty Sale_Role_Power rather than null, so callers detect
                // it by the unset key.
                if (dr.Read()) model= ReadBase(dr);
                else model = new Sale_Role_Power();
            }

            return model;
        }
        /// <summary>
        /// 获取单条Sale_Role_Power数据
        /// </summary>
        /// <param name="n">0按id查询</param>
        public override Sale_Role_Power GetSingleItem(int n, Sale_Role_Power obj)
        {
            // Only n == 0 adds a filter. Any other n runs an unfiltered select and returns the
            // first row in whatever order the database produces.
            string where = string.Empty;
            if (n == 0)
            {
                where = " where Sale_Role_Power_id="+obj.Sale_Role_Power_id;
            }

            Sale_Role_Power model = null;
            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("select * from Sale_Role_Power" + where);
            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                if (dr.Read()) model = ReadBase(dr);
                else model = new Sale_Role_Power();
            }

            return model;
        }



        /// <summary>
        /// PageList and GetCount add nothing and pass straight through to the base implementation.
        /// </summary>
        public override System.Data.DataSet PageList(string tblName, int pageSize, int pageIndex, string fldSort, bool sort, string condition, out int count)
        {
            return base.PageList(tblName, pageSize, pageIndex, fldSort, sort, condition, out count);
        }

        public override int GetCount(string tblName, string condition)
        {
            return base.GetCount(tblName, condition);
        }

        /// <summary>
        /// The params values are not read. The whole table comes back as a DataTable, or null when
        /// the DataSet holds no table.
        /// </summary>
        public override DataTable GetAllItems(params object[] list)
        {

            string sql = "select * from Sale_Role_Power";

            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand(sql);

            DataSet ds = db.ExecuteDataSet(dbCommand);

            if (ds != null && ds.Tables.Count > 0)
                return ds.Tables[0];
            else
                return null;
        }


        /// <summary>
        /// 新增Sale_Role_Power
        /// </summary>
        public override string Add(Sale_Role_Power obj)
        {
            Database db = NopDataHelper.CreateConnection();
            IMaker maker = SetBase(new InsertMaker(), obj);
            // The maker's text is appended directly after the table name with no space in between.
            DbCommand dbCommand = db.GetSqlStringCommand("insert into Sale_Role_Power" + maker.getMakerString());
            int num = db.ExecuteNonQuery(dbCommand);
            if (num > 0)
                return "ok";
            else return "error";
        }

        /// <summary>
        /// 编辑Sale_Role_Power
        /// </summary>
        public override string Edit(Sale_Role_Power obj)
        {
            Database db = NopDataHelper.CreateConnection();

            IMaker maker = SetBase(new UpdateMaker(), obj);
            // The key goes only into the where clause, so the row being edited is chosen by
            // obj.Sale_Role_Power_id.
            DbCommand dbCommand = db.GetSqlStringCommand("update Sale_Role_Power set " + maker.getMakerString() + " where Sale_Role_Power_id=" + obj.Sale_Role_Power_id);
            int num = db.ExecuteNonQuery(dbCommand);
            if (num > 0)
                return "ok";
            else return "error";
        }

        /// <summary>
        /// 删除Sale_Role_Power
        /// </summary>
        public override string Del(string ids)
        {
            Database Db = NopDataHelper.CreateConnection();
            // The command is created before its final text so that AddInParameters can attach
            // parameters to it. The next line then replaces the text.
            DbCommand dbCommand = Db.GetSqlStringCommand("delete from Sale_Role_Power");
            // Example: ids "3, '7'" becomes "in (@Sale_Role_Power_id0,@Sale_Role_Power_id1)", with
            // the parameters bound to 3 and 7. An empty or null ids gives "in (NULL)", which
            // deletes nothing, so the result is "error".
            dbCommand.CommandText = "delete from Sale_Role_Power where Sale_Role_Power_id in (" + AddInParameters(Db, dbCommand, "Sale_Role_Power_id", ids) + ")";
            int num = Db.ExecuteNonQuery(dbCommand);
            if (num > 0)
                return "ok";
            else return "error";
        }

        /// <summary>
        /// Splits values on commas and trims each piece. It strips one pair of surrounding single
        /// quotes and skips empty items. Each remaining item is bound as an Int64 parameter named
        /// prefix plus a running index, and the names are returned joined by commas. Numbering by
        /// names.Count keeps the index gap-free when items are skipped. A non-numeric item makes
        /// Convert.ToInt64 throw before any SQL runs.
        /// </summary>
        private static string AddInParameters(Database db, DbCommand dbCommand, string prefix, string values)
        {
            List<string> names = new List<string>();
            foreach (string part in (values ?? string.Empty).Split(','))
            {
                string item = part.Trim();
                if (item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'")) item = item.Substring(1, item.Length - 2).Trim();
                if (item.Length == 0) continue;
                string name = "@" + prefix + names.Count;
                db.AddInParameter(dbCommand, name, DbType.Int64, Convert.ToInt64(item));
                names.Add(name);
            }
            return names.Count > 0 ? string.Join(",", names.ToArray()) : "NULL";
        }
    }
}
