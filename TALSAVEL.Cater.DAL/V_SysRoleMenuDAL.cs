/*
 * Reads rows of the v_sysrolemenu view, each carrying a role id, a power value and menu fields,
 * into V_SysRoleMenu objects. The list overload takes a comma-separated id list in obj.Mname and
 * binds each id as an Int64 parameter through AddInParameters. The single-row lookup matches one
 * role and one menu. PageList and GetCount defer to the base class, and each method opens its own
 * Database.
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
    /// 角色菜单关系数据操作
    /// </summary>
    public class V_SysRoleMenuDAL : TDALAdapter<V_SysRoleMenu>
    {
        protected override IMaker SetBase(IMaker maker, V_SysRoleMenu obj)
        {
            maker.add("Sys_Role_id", obj.Sys_Role_id); //角色id
            maker.add("Power", obj.Power); //权限
            maker.add("Sys_Menu_id", obj.Sys_Menu_id); //菜单id
            maker.add("Mname", obj.Mname); //菜单名称
            maker.add("Mpic", obj.Mpic); //菜单图片
            maker.add("MShortcut", obj.MShortcut); //快捷键
            maker.add("Murl", obj.Murl); //菜单URL
            maker.add("Mtarget", obj.Mtarget); //打开方式
            maker.add("Msort", obj.Msort); //排序
            maker.add("Misleaf", obj.Misleaf); //是否叶子节点
            maker.add("Mparent", obj.Mparent); //父级菜单id
            return maker;
        }

        /// <summary>
        /// Reads seven of the columns with Convert.ToInt64 or Convert.ToInt32. A DBNull column is
        /// skipped and keeps the default of a new object.
        /// </summary>
        protected override V_SysRoleMenu ReadBase(IDataReader dr)
        {
            V_SysRoleMenu obj = new V_SysRoleMenu();
            if (!Convert.IsDBNull(dr["Sys_Role_id"])) obj.Sys_Role_id = Convert.ToInt64(dr["Sys_Role_id"]);
            if (!Convert.IsDBNull(dr["Power"])) obj.Power = Convert.ToInt32(dr["Power"]);
            if (!Convert.IsDBNull(dr["Sys_Menu_id"])) obj.Sys_Menu_id = Convert.ToInt64(dr["Sys_Menu_id"]);
            if (!Convert.IsDBNull(dr["Mname"])) obj.Mname = Convert.ToString(dr["Mname"]);
            if (!Convert.IsDBNull(dr["Mpic"])) obj.Mpic = Convert.ToString(dr["Mpic"]);
            if (!Convert.IsDBNull(dr["MShortcut"])) obj.MShortcut = Convert.ToString(dr["MShortcut"]);
            if (!Convert.IsDBNull(dr["Murl"])) obj.Murl = Convert.ToString(dr["Murl"]);
            if (!Convert.IsDBNull(dr["Mtarget"])) obj.Mtarget = Convert.ToString(dr["Mtarget"]);
            if (!Convert.IsDBNull(dr["Msort"])) obj.Msort = Convert.ToInt32(dr["Msort"]);
            if (!Convert.IsDBNull(dr["Misleaf"])) obj.Misleaf = Convert.ToInt32(dr["Misleaf"]);
            if (!Convert.IsDBNull(dr["Mparent"])) obj.Mparent = Convert.ToInt64(dr["Mparent"]);
            return obj;
        }

        /// <summary>
        /// 获取所有的角色菜单数据
        /// </summary>
        public override IList<V_SysRoleMenu> GetAllItems(int n, V_SysRoleMenu obj)
        {
            // For both n values, obj.Mname carries comma-separated ids rather than a name. n == 0
            // returns menus under parent obj.Mparent for any of the listed roles, one row per
            // menu, ordered by Msort and then Sys_Menu_id. n == 1 returns the rows for the listed
            // menu ids. For any other n, sqlStr stays empty.
            string sqlStr = string.Empty;
            IList<V_SysRoleMenu> list = new List<V_SysRoleMenu>();

            Database db = NopDataHelper.CreateConnection();
            // The initial text is overwritten before execution. The command is created first only
            // so that AddInParameters can attach its parameters.
            DbCommand dbCommand = db.GetSqlStringCommand("select * from v_sysrolemenu");

            if (n == 0)
            {
                // Mparent is numeric and is written into the SQL as digits, while the role ids are
                // bound as parameters. With Mname "1,2" the list becomes
                // "@sys_role_id0,@sys_role_id1".
                sqlStr = "select distinct sys_menu_id,* from v_sysrolemenu where sys_role_id in ("+AddInParameters(db, dbCommand, "sys_role_id", obj.Mname)+") and Mparent = "+obj.Mparent+" group by sys_menu_id order by Msort,Sys_Menu_id asc";
            }
            if (n == 1)
            {
                sqlStr = "select * from v_sysrolemenu where Sys_Menu_id in (" + AddInParameters(db, dbCommand, "Sys_Menu_id", obj.Mname) + ")";
            }

            dbCommand.CommandText = sqlStr;
            IDataReader dr = db.ExecuteReader(dbCommand);
            try
            {
                while (dr.Read())
                {
                    list.Add(ReadBase(dr));
                }
            }
            finally
            {
                // The finally block disposes the reader even if ReadBase throws, matching the
                // using blocks in the other methods.
                if (dr != null) dr.Dispose();
            }
 
            return list;
        }

        /// <summary>
        /// 获取单条角色菜单数据
        /// </summary>
        public override V_SysRoleMenu GetSingleItem(int n, V_SysRoleMenu obj)
        {
            // n is not read. The row is matched on both ids as Int64 parameters, and a miss yields
            // a new, empty V_SysRoleMenu.
            string where = " where Sys_Role_id = @Sys_Role_id and Sys_Menu_id = @Sys_Menu_id";
            V_SysRoleMenu model = null;
            Database db = NopDataHelper.CreateConnection();
            DbCommand dbCommand = db.GetSqlStringCommand("select * from V_SysRoleMenu" + where);
            db.AddInParameter(dbCommand, "@Sys_Role_id", DbType.Int64, obj.Sys_Role_id);
            db.AddInParameter(dbCommand, "@Sys_Menu_id", DbType.Int64, obj.Sys_Menu_id);
            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                if (dr.Read()) model = ReadBase(dr);
                else model = new V_SysRoleMenu();
            }

            return model;
        }

        public override System.Data.DataSet PageList(string tblName, int pageSize, int pageIndex, string fldSort, bool sort, string condition, out int count)
        {
            return base.PageList(tblName, pageSize, pageIndex, fldSort, sort, condition, out count);
        }

        public override int GetCount(string tblName, string condition)
        {
            return base.GetCount(tblName, condition);
        }

        /// <summary>
        /// Splits values on commas and trims each piece. It strips one pair of surrounding single
        /// quotes and skips empty items. Each remaining item is bound as an Int64 parameter named
        /// prefix plus a running index. A non-numeric item makes Convert.ToInt64 throw. Returns
        /// "NULL" when no item remains, so the in list matches nothing.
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
