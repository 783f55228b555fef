/*
 * Forwards Sys_StationAll lookups, listings, paged queries, adds, edits and deletes to one
 * data-access object held in a readonly field. There are two edit paths: one sends a typed
 * Sys_StationAll and the other sends a loose argument list, and both reach the data-access Edit.
 */
using TALSAVEL.Cater.DALFactory;
using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.Model;
using System.Collections.Generic;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    public class Sys_StationAllBLL
    {
        /// <summary>
        /// Requested from TFactory with the key ".Sys_StationAllDAL" at construction and never
        /// reassigned.
        /// </summary>
        readonly IDALConll<Sys_StationAll> mySys_StationAllbll = TFactory<Sys_StationAll>.GetIDAL(".Sys_StationAllDAL");
        /// <summary>
        /// 得到对象实体
        /// </summary>
        public Sys_StationAll GetSingleItem(Sys_StationAll obj)
        {
            return mySys_StationAllbll.GetSingleItem(obj);
        }
        public Sys_StationAll GetSingleItem(int n, Sys_StationAll obj)
        {
            return mySys_StationAllbll.GetSingleItem(n, obj);
        }
        /// <summary>
        /// 得到对象实体
        /// </summary>
        public IList<Sys_StationAll> GetAllItems()
        {
            return mySys_StationAllbll.GetAllItems();
        }
        public IList<Sys_StationAll> GetAllItems(int n, Sys_StationAll obj)
        {
            return mySys_StationAllbll.GetAllItems(n, obj);
        }
        /// <summary>
        /// 根据关键字、页数、每页大小查询实体【返回DataSet】
        /// </summary>
        /// <returns></returns>
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            // Passes an empty condition string and orders by "Sys_StationAll_id" with the flag
            // false.
            return mySys_StationAllbll.PageList("Sys_StationAll", pagesize, pageindex, "Sys_StationAll_id", false, "", out count);
        }
        public string Edit(params object[] list)
        {
            // A single Sys_StationAll passed here arrives wrapped in a one-element object array,
            // not as the typed object EditObj sends, so it may reach a different Edit overload.
            return mySys_StationAllbll.Edit(list);
        }
        /// <summary>
        /// 编辑、修改
        /// </summary>
        public string EditObj(Sys_StationAll obj)
        {
            return mySys_StationAllbll.Edit(obj);
        }
        /// <summary>
        /// 增加
        /// </summary>
        public string AddObj(Sys_StationAll obj)
        {
            return mySys_StationAllbll.Add(obj);
        }
        /// <summary>
        /// 删除
        /// </summary>
        public string DelObjs(string ids)
        {
            // The ids string is forwarded exactly as given.
            return mySys_StationAllbll.Del(ids);
        }
    }
}
