/*
 * Business-layer access to employee records through one DAL object that TFactory returns for
 * ".Sys_EmployeeDAL". Every method forwards its arguments and returns the result unchanged. Paging
 * here accepts a caller condition, and a params-array GetAllItems passes loose argument lists on
 * to the DAL.
 */
using System.Collections.Generic;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.DALFactory;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    /// <summary>
    /// 服务员信息业务处理类
    /// </summary>
    public class Sys_EmployeeBLL
    {
         #region 成员属性
        private readonly IDALConll<Sys_Employee> mySys_Employeebll = TFactory<Sys_Employee>.GetIDAL(".Sys_EmployeeDAL");
        #endregion

        #region 介面方法
        public Sys_Employee GetSingleItem(Sys_Employee obj)
        {
            return mySys_Employeebll.GetSingleItem(obj);
        }
        public Sys_Employee GetSingleItem(int n, Sys_Employee obj)
        {
            return mySys_Employeebll.GetSingleItem(n,obj);
        }
        public IList<Sys_Employee> GetAllItems()
        {
            return mySys_Employeebll.GetAllItems();
        }
        public IList<Sys_Employee> GetAllItems(int n, Sys_Employee obj)
        {
            return mySys_Employeebll.GetAllItems(n,obj);
        }
        public DataSet GetPageList(int pagesize, int pageindex, string condition, out int count)
        {
            // The sort column stays fixed to Sort with the flag false. Only the condition comes
            // from the caller, passed on exactly as given.
            return mySys_Employeebll.PageList("Sys_Employee", pagesize, pageindex, "Sort", false, condition, out count);
        }
        /// <summary>
        /// A call with no arguments binds to the parameterless IList overload. A call with an int
        /// and a Sys_Employee binds to the typed overload. Other argument mixes arrive here.
        /// </summary>
        public DataTable GetAllItems(params object[] list)
        {
            return mySys_Employeebll.GetAllItems(list);
        }
        public string EditObj(Sys_Employee obj)
        {
            return mySys_Employeebll.Edit(obj);
        }
        public string AddObj(Sys_Employee obj)
        {
            return mySys_Employeebll.Add(obj);
        }
        public string DelObjs(string ids)
        {
            return mySys_Employeebll.Del(ids);
        }
        #endregion
    }
}
