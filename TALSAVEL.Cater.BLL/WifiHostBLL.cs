/*
 * Forwards WifiHost lookups, listings, paged queries, adds, edits and deletes to one data-access
 * object held in a readonly field, and returns each result unchanged. Reads come as typed items,
 * typed lists, a paged DataSet and a DataTable from a loose argument list.
 */
using TALSAVEL.Cater.DALFactory;
using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.Model;
using System.Collections.Generic;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    public class WifiHostBLL
    {
        /// <summary>
        /// Requested from TFactory with the key ".WifiHostDAL" at construction and never
        /// reassigned.
        /// </summary>
        readonly IDALConll<WifiHost> myWifiHostbll = TFactory<WifiHost>.GetIDAL(".WifiHostDAL");

        /// <summary>
        /// 得到对象实体
        /// </summary>
        public WifiHost GetSingleItem(WifiHost obj)
        {
            return myWifiHostbll.GetSingleItem(obj);
        }
        public WifiHost GetSingleItem(int n, WifiHost obj)
        {
            return myWifiHostbll.GetSingleItem(n, obj);
        }
        /// <summary>
        /// 得到对象实体
        /// </summary>
        public IList<WifiHost> GetAllItems()
        {
            return myWifiHostbll.GetAllItems();
        }
        public IList<WifiHost> GetAllItems(int n, WifiHost obj)
        {
            return myWifiHostbll.GetAllItems(n, obj);
        }
        /// <summary>
        /// 根据关键字、页数、每页大小查询实体【返回DataSet】
        /// </summary>
        /// <returns></returns>
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            // Passes an empty condition string and orders by "WifiHost_id" with the flag false;
            // the total comes back through count.
            return myWifiHostbll.PageList("WifiHost", pagesize, pageindex, "WifiHost_id", false, "", out count);
        }
        /// <summary>
        /// 根据关键字得到对象实体DataTable
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllItems(params object[] list)
        {
            // GetAllItems() with no arguments and GetAllItems(int, WifiHost) bind to the list
            // overloads, so only other argument shapes reach this DataTable version.
            return myWifiHostbll.GetAllItems(list);
        }
        /// <summary>
        /// 编辑、修改
        /// </summary>
        public string EditObj(WifiHost obj)
        {
            return myWifiHostbll.Edit(obj);
        }
        /// <summary>
        /// 增加
        /// </summary>
        public string AddObj(WifiHost obj)
        {
            return myWifiHostbll.Add(obj);
        }
        /// <summary>
        /// 删除
        /// </summary>
        public string DelObjs(string ids)
        {
            return myWifiHostbll.Del(ids);
        }
    }
}
