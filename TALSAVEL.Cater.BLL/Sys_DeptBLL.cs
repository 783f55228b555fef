/*
 * Forwards Sys_Dept lookups, listings, paged queries, adds, edits and deletes to one data-access
 * object held in a readonly field, and returns each result unchanged. The only fixed choices here
 * are the source name and the sort column of the paged query.
 */
using TALSAVEL.Cater.DALFactory;
using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.Model;
using System.Collections.Generic;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    public class Sys_DeptBLL
    {
        /// <summary>
        /// Requested from TFactory with the key ".Sys_DeptDAL" at construction and never
        /// reassigned.
        /// </summary>
        readonly IDALConll<Sys_Dept> mySys_Deptbll = TFactory<Sys_Dept>.GetIDAL(".Sys_DeptDAL");
        /// <summary>
        /// 得到对象实体
        /// </summary>
        public Sys_Dept GetSingleItem(Sys_Dept obj)
        {
            return mySys_Deptbll.GetSingleItem(obj);
        }
        public Sys_Dept GetSingleItem(int n, Sys_Dept obj)
        {
            return mySys_Deptbll.GetSingleItem(n, obj);
        }
        /// <summary>
        /// 得到对象实体
        /// </summary>
        public IList<Sys_Dept> GetAllItems()
        {
            return mySys_Deptbll.GetAllItems();
        }
        public IList<Sys_Dept> GetAllItems(int n, Sys_Dept obj)
        {
            return mySys_Deptbll.GetAllItems(n, obj);
        }
        /// <summary>
        /// 根据关键字、页数、每页大小查询实体【返回DataSet】
        /// </summary>
        /// <returns></returns>
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            // Orders by "Sort" with the flag false and an empty condition string; the total comes
            // back through count.
            return mySys_Deptbll.PageList("Sys_Dept", pagesize, pageindex, "Sort", false, "", out count);
        }
        /// <summary>
        /// 编辑、修改
        /// </summary>
        public string EditObj(Sys_Dept obj)
        {
            return mySys_Deptbll.Edit(obj);
        }
        /// <summary>
        /// 增加
        /// </summary>
        public string AddObj(Sys_Dept obj)
        {
            return mySys_Deptbll.Add(obj);
        }
        /// <summary>
        /// 删除
        /// </summary>
        public string DelObjs(string ids)
        {
            // The ids string is forwarded exactly as given.
            return mySys_Deptbll.Del(ids);
        }
    }
}
