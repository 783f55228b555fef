/*
 * Forwards Sys_Station lookups, listings, paged queries, adds, edits and deletes to one
 * data-access object held in a readonly field. Edits go either as a typed Sys_Station through
 * EditObj or as a loose argument list through Edit.
 */
using TALSAVEL.Cater.DALFactory;
using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.Model;
using System.Collections.Generic;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    public class Sys_StationBLL
    {
        /// <summary>
        /// Requested from TFactory with the key ".Sys_StationDAL" at construction and never
        /// reassigned.
        /// </summary>
        readonly IDALConll<Sys_Station> mySys_Stationbll = TFactory<Sys_Station>.GetIDAL(".Sys_StationDAL");
        /// <summary>
        /// 得到对象实体
        /// </summary>
        public Sys_Station GetSingleItem(Sys_Station obj)
        {
            return mySys_Stationbll.GetSingleItem(obj);
        }
        public Sys_Station GetSingleItem(int n, Sys_Station obj)
        {
            return mySys_Stationbll.GetSingleItem(n, obj);
        }
        /// <summary>
        /// 得到对象实体
        /// </summary>
        public IList<Sys_Station> GetAllItems()
        {
            return mySys_Stationbll.GetAllItems();
        }
        public IList<Sys_Station> GetAllItems(int n, Sys_Station obj)
        {
            return mySys_Stationbll.GetAllItems(n, obj);
        }
        /// <summary>
        /// 根据关键字、页数、每页大小查询实体【返回DataSet】
        /// </summary>
        /// <returns></returns>
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            // Passes an empty condition string and orders by "Sys_Station_id" with the flag false.
            return mySys_Stationbll.PageList("Sys_Station", pagesize, pageindex, "Sys_Station_id", false, "", out count);
        }
        public string Edit(params object[] list)
        {
            // A lone Sys_Station given here is wrapped into a one-element object array, unlike
            // EditObj, which passes the typed object.
            return mySys_Stationbll.Edit(list);
        }
        /// <summary>
        /// 编辑、修改
        /// </summary>
        public string EditObj(Sys_Station obj)
        {
            return mySys_Stationbll.Edit(obj);
        }
        /// <summary>
        /// 增加
        /// </summary>
        public string AddObj(Sys_Station obj)
        {
            return mySys_Stationbll.Add(obj);
        }
        /// <summary>
        /// 删除
        /// </summary>
        public string DelObjs(string ids)
        {
            // The ids string is forwarded exactly as given.
            return mySys_Stationbll.Del(ids);
        }
    }
}
