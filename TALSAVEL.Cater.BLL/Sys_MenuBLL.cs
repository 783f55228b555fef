/*
 * Forwards Sys_Menu lookups, listings, paged queries, adds, edits and deletes to one data-access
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
    public class Sys_MenuBLL
    {
        /// <summary>
        /// Requested from TFactory with the key ".Sys_MenuDAL" at construction and never
        /// reassigned.
        /// </summary>
        readonly IDALConll<Sys_Menu> mySys_Menubll = TFactory<Sys_Menu>.GetIDAL(".Sys_MenuDAL");

        /// <summary>
        /// 得到对象实体
        /// </summary>
        public Sys_Menu GetSingleItem(Sys_Menu obj)
        {
            return mySys_Menubll.GetSingleItem(obj);
        }
        public Sys_Menu GetSingleItem(int n, Sys_Menu obj)
        {
            return mySys_Menubll.GetSingleItem(n, obj);
        }
        /// <summary>
        /// 得到对象实体
        /// </summary>
        public IList<Sys_Menu> GetAllItems()
        {
            return mySys_Menubll.GetAllItems();
        }
        public IList<Sys_Menu> GetAllItems(int n, Sys_Menu obj)
        {
            return mySys_Menubll.GetAllItems(n, obj);
        }
        /// <summary>
        /// 根据关键字、页数、每页大小查询实体【返回DataSet】
        /// </summary>
        /// <returns></returns>
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            // Orders by "Msort" with the flag false and an empty condition string; the total comes
            // back through count.
            return mySys_Menubll.PageList("Sys_Menu", pagesize, pageindex, "Msort", false, "", out count);
        }
        /// <summary>
        /// 编辑、修改
        /// </summary>
        public string EditObj(Sys_Menu obj)
        {
            return mySys_Menubll.Edit(obj);
        }
        /// <summary>
        /// 增加
        /// </summary>
        public string AddObj(Sys_Menu obj)
        {
            return mySys_Menubll.Add(obj);
        }
        /// <summary>
        /// 删除
        /// </summary>
        public string DelObjs(string ids)
        {
            // The ids string is forwarded exactly as given.
            return mySys_Menubll.Del(ids);
        }
    }
} 
