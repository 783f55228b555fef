/*
 * Forwards Sys_Role lookups, listings, paged queries, adds, edits and deletes to one data-access
 * object held in a readonly field, and returns each result unchanged. The only fixed choices are
 * the source name and the sort column of the paged query.
 */
using TALSAVEL.Cater.DALFactory;
using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.Model;
using System.Collections.Generic;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    public class Sys_RoleBLL
    {
        /// <summary>
        /// Requested from TFactory with the key ".Sys_RoleDAL" at construction and never
        /// reassigned.
        /// </summary>
        readonly IDALConll<Sys_Role> mySys_Rolebll = TFactory<Sys_Role>.GetIDAL(".Sys_RoleDAL");
        /// <summary>
        /// 得到对象实体
        /// </summary>
        public Sys_Role GetSingleItem(Sys_Role obj)
        {
            return mySys_Rolebll.GetSingleItem(obj);
        }
        public Sys_Role GetSingleItem(int n, Sys_Role obj)
        {
            return mySys_Rolebll.GetSingleItem(n, obj);
        }
        /// <summary>
        /// 得到对象实体
        /// </summary>
        public IList<Sys_Role> GetAllItems()
        {
            return mySys_Rolebll.GetAllItems();
        }
        public IList<Sys_Role> GetAllItems(int n, Sys_Role obj)
        {
            return mySys_Rolebll.GetAllItems(n, obj);
        }
        /// <summary>
        /// 根据关键字、页数、每页大小查询实体【返回DataSet】
        /// </summary>
        /// <returns></returns>
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            // Orders by "Sys_Role_id" with the flag false and an empty condition string; the total
            // comes back through count.
            return mySys_Rolebll.PageList("Sys_Role", pagesize, pageindex, "Sys_Role_id", false, "", out count);
        }
        /// <summary>
        /// 编辑、修改
        /// </summary>
        public string EditObj(Sys_Role obj)
        {
            return mySys_Rolebll.Edit(obj);
        }
        /// <summary>
        /// 增加
        /// </summary>
        public string AddObj(Sys_Role obj)
        {
            return mySys_Rolebll.Add(obj);
        }
        /// <summary>
        /// 删除
        /// </summary>
        public string DelObjs(string ids)
        {
            // The ids string is forwarded exactly as given.
            return mySys_Rolebll.Del(ids);
        }
    }
}
