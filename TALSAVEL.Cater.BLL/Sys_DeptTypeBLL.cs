/*
 * Business-layer access to department type records. One DAL object, obtained from TFactory with
 * the suffix ".Sys_DeptTypeDAL", receives every call. Each method passes its arguments straight
 * through and returns the result unchanged.
 */
using System.Collections.Generic;
using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.DALFactory;
using TALSAVEL.Cater.Model;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    /// <summary>
    /// 部门类型
    /// </summary>
    public class Sys_DeptTypeBLL
    {
         #region 成员属性
        /// <summary>
        /// Readonly and set by the initializer, so the DAL reference cannot change after
        /// construction.
        /// </summary>
        private readonly IDALConll<Sys_DeptType> mySys_DeptTypebll = TFactory<Sys_DeptType>.GetIDAL(".Sys_DeptTypeDAL");
        #endregion

        #region 介面方法
        public Sys_DeptType GetSingleItem(Sys_DeptType obj)
        {
            return mySys_DeptTypebll.GetSingleItem(obj);
        }
        public Sys_DeptType GetSingleItem(int n, Sys_DeptType obj)
        {
            return mySys_DeptTypebll.GetSingleItem(n,obj);
        }
        public IList<Sys_DeptType> GetAllItems()
        {
            return mySys_DeptTypebll.GetAllItems();
        }
        public IList<Sys_DeptType> GetAllItems(int n, Sys_DeptType obj)
        {
            return mySys_DeptTypebll.GetAllItems(n,obj);
        }
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            // Pages the Sys_DeptType table by its Sort column with the flag false and an empty
            // condition; count is filled by PageList.
            return mySys_DeptTypebll.PageList("Sys_DeptType", pagesize, pageindex, "Sort", false, "", out count);
        }
        public string EditObj(Sys_DeptType obj)
        {
            return mySys_DeptTypebll.Edit(obj);
        }
        public string AddObj(Sys_DeptType obj)
        {
            return mySys_DeptTypebll.Add(obj);
        }
        public string DelObjs(string ids)
        {
            return mySys_DeptTypebll.Del(ids);
        }
        #endregion
    }
}
