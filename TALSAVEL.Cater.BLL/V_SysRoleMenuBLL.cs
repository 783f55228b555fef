/*
 * Forwards V_SysRoleMenu single-item and list reads, paged queries, adds, edits and deletes to one
 * data-access object held in a readonly field. Only the read overloads that take an int and a
 * V_SysRoleMenu are offered.
 */
using TALSAVEL.Cater.DALFactory;
using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.Model;
using System.Collections.Generic;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    public class V_SysRoleMenuBLL
    {
        /// <summary>
        /// Requested from TFactory with the key ".V_SysRoleMenuDAL" at construction and never
        /// reassigned.
        /// </summary>
        readonly IDALConll<V_SysRoleMenu> myV_SysRoleMenubll = TFactory<V_SysRoleMenu>.GetIDAL(".V_SysRoleMenuDAL");

        public V_SysRoleMenu GetSingleItem(int n, V_SysRoleMenu obj)
        {
            return myV_SysRoleMenubll.GetSingleItem(n, obj);
        }
        /// <summary>
        /// 得到对象实体
        /// </summary>
        public IList<V_SysRoleMenu> GetAllItems(int n, V_SysRoleMenu obj)
        {
            return myV_SysRoleMenubll.GetAllItems(n, obj);
        }
        /// <summary>
        /// 根据关键字、页数、每页大小查询实体【返回DataSet】
        /// </summary>
        /// <returns></returns>
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            // Passes an empty condition string and orders by "V_SysRoleMenu_id" with the flag
            // false.
            return myV_SysRoleMenubll.PageList("V_SysRoleMenu", pagesize, pageindex, "V_SysRoleMenu_id", false, "", out count);
        }
        /// <summary>
        /// 编辑、修改
        /// </summary>
        public string EditObj(V_SysRoleMenu obj)
        {
            return myV_SysRoleMenubll.Edit(obj);
        }
        /// <summary>
        /// 增加
        /// </summary>
        public string AddObj(V_SysRoleMenu obj)
        {
            return myV_SysRoleMenubll.Add(obj);
        }
        /// <summary>
        /// 删除
        /// </summary>
        public string DelObjs(string ids)
        {
            // The ids string is forwarded exactly as given.
            return myV_SysRoleMenubll.Del(ids);
        }
    }
} 
