/*
 * Business-layer access to system area records through one DAL object that TFactory returns for
 * ".Sys_AreaDAL". Each method forwards its arguments and returns the DAL's result unchanged.
 */
using System.Collections.Generic;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.DALFactory;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    /// <summary>
    /// 系统区域
    /// </summary>
    public class Sys_AreaBLL
    {       
        #region 成员属性
        /// <summary>
        /// Created by the field initializer, so every Sys_AreaBLL instance holds its own reference
        /// from construction onward.
        /// </summary>
        private readonly IDALConll<Sys_Area> mySys_Areabll = TFactory<Sys_Area>.GetIDAL(".Sys_AreaDAL");
        #endregion

        #region 介面方法
        public Sys_Area GetSingleItem(Sys_Area obj)
        {
            return mySys_Areabll.GetSingleItem(obj);
        }
        public Sys_Area GetSingleItem(int n, Sys_Area obj)
        {
            return mySys_Areabll.GetSingleItem(n,obj);
        }
        public IList<Sys_Area> GetAllItems()
        {
            return mySys_Areabll.GetAllItems();
        }
        public IList<Sys_Area> GetAllItems(int n, Sys_Area obj)
        {
            return mySys_Areabll.GetAllItems(n,obj);
        }
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            // Pages the Sys_Area table by its Sort column with the flag false and an empty
            // condition; count receives PageList's out value.
            return mySys_Areabll.PageList("Sys_Area", pagesize, pageindex, "Sort", false, "", out count);
        }
        public string EditObj(Sys_Area obj)
        {
            return mySys_Areabll.Edit(obj);
        }
        public string AddObj(Sys_Area obj)
        {
            return mySys_Areabll.Add(obj);
        }
        public string DelObjs(string ids)
        {
            return mySys_Areabll.Del(ids);
        }
        #endregion
    }
}
