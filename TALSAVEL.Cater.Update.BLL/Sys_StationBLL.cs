/*
 * Business-layer wrapper for Sys_Station records. It holds a data-access object taken from
 * TFactory for ".Sys_StationDAL" and passes lookups, listing, paging, updates, inserts and deletes
 * straight to it. Each method returns the data layer's result unchanged. The string results of the
 * edit, add and delete calls are whatever that layer reports.
 */
using System;
using TALSAVEL.Cater.Model;
using System.Data;
using System.Collections.Generic;
using TALSAVEL.Cater.Update.DALFactory;
using TALSAVEL.Cater.IDAL;
namespace TALSAVEL.Cater.Update.BLL
{
    /// <summary>
    /// BLL对象
    /// </summary>	
    public class Sys_StationBLL
    {

        #region 泛型方法(通用方法)
        /// <summary>
        /// 查询单个对象(Model对象)
        /// </summary>
        readonly IDALConll<Sys_Station> mySys_Stationbll = TFactory<Sys_Station>.GetIDAL(".Sys_StationDAL");
        public Sys_Station GetSingleItem(Sys_Station obj)
        {
            return mySys_Stationbll.GetSingleItem(obj);
        }

        /// <summary>
        /// The n flag and obj condition are forwarded as given, just like the two-argument
        /// GetAllItems.
        /// </summary>
        public Sys_Station GetSingleItem(int n, Sys_Station obj)
        {
            return mySys_Stationbll.GetSingleItem(n, obj);
        }

        /// <summary>
        /// 查询所有对象(List列表)
        /// </summary>
        /// <returns></returns>
        public IList<Sys_Station> GetAllItems()
        {
            return mySys_Stationbll.GetAllItems();
        }

        public IList<Sys_Station> GetAllItems(int n, Sys_Station obj)
        {
            return mySys_Stationbll.GetAllItems(n, obj);
        }

        /// <summary>
        /// 用于分页查询,查询当前页数据用
        /// </summary>
        /// <param name="pagesize">页面显示数量</param>
        /// <param name="pageindex">当前页码数</param>
        /// <param name="count">获取满足条件的数据总数</param>
        /// <returns></returns>
        public DataSet GetPageList( int pagesize, int pageindex, out int count)
        {
            // Always pages the whole Sys_Station table keyed on Sys_Station_id, with false and an
            // empty string as fixed arguments. Callers choose only the page size and index, and
            // count is filled in by the data layer.
            return mySys_Stationbll.PageList("Sys_Station", pagesize, pageindex, "Sys_Station_id", false, "", out count);            
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="list">参数列表</param>
        /// <returns></returns>
        public string Edit(params Object[] list)
        {
            // Takes loose values, while EditObj takes a whole Sys_Station model; both reach the
            // same Edit call on the data layer.
            return mySys_Stationbll.Edit(list);
        }

        public string EditObj(Sys_Station obj)
        {
            return mySys_Stationbll.Edit(obj);
        }



        public string AddObj(Sys_Station obj)
        {
            return mySys_Stationbll.Add(obj);
        }

        public string DelObjs(string ids)
        {
            // The ids string is passed on as is, so the data layer decides its format and any
            // splitting.
            return mySys_Stationbll.Del(ids);
        }
        #endregion


    }
} 
