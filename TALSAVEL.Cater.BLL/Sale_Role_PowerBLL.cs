/*
 * Forwards Sale_Role_Power lookups, listings, paged queries, adds, edits and deletes to one
 * data-access object held in a readonly field. Results come back unchanged. Reads are offered as
 * typed single items, typed lists, a paged DataSet and a DataTable built from a loose argument
 * list.
 */
using TALSAVEL.Cater.DALFactory;
using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.Model;
using System.Collections.Generic;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    public class Sale_Role_PowerBLL
    {
        /// <summary>
        /// Requested from TFactory with the key ".Sale_Role_PowerDAL" at construction, so all calls
        /// on one instance share it.
        /// </summary>
        readonly IDALConll<Sale_Role_Power> mySale_Role_Powerbll = TFactory<Sale_Role_Power>.GetIDAL(".Sale_Role_PowerDAL");

        /// <summary>
        /// 得到对象实体
        /// </summary>
        public Sale_Role_Power GetSingleItem(Sale_Role_Power obj)
        {
            return mySale_Role_Powerbll.GetSingleItem(obj);
        }
        public Sale_Role_Power GetSingleItem(int n, Sale_Role_Power obj)
        {
            return mySale_Role_Powerbll.GetSingleItem(n, obj);
        }
        /// <summary>
        /// 得到对象实体
        /// </summary>
        public IList<Sale_Role_Power> GetAllItems()
        {
            return mySale_Role_Powerbll.GetAllItems();
        }
        public IList<Sale_Role_Power> GetAllItems(int n, Sale_Role_Power obj)
        {
            return mySale_Role_Powerbll.GetAllItems(n, obj);
        }
        /// <summary>
        /// 根据关键字、页数、每页大小查询实体【返回DataSet】
        /// </summary>
        /// <returns></returns>
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            // Passes an empty condition string and orders by "Sale_Role_Power_id" with the flag
            // false; the total comes back through count.
            return mySale_Role_Powerbll.PageList("Sale_Role_Power", pagesize, pageindex, "Sale_Role_Power_id", false, "", out count);
        }
        /// <summary>
        /// 根据关键字得到对象实体DataTable
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllItems(params object[] list)
        {
            // With no arguments the call binds to the parameterless IList overload, and with an
            // int plus a Sale_Role_Power it binds to the typed list. Only other shapes land here.
            return mySale_Role_Powerbll.GetAllItems(list);
        }
        /// <summary>
        /// 编辑、修改
        /// </summary>
        public string EditObj(Sale_Role_Power obj)
        {
            return mySale_Role_Powerbll.Edit(obj);
        }
        /// <summary>
        /// 增加
        /// </summary>
        public string AddObj(Sale_Role_Power obj)
        {
            return mySale_Role_Powerbll.Add(obj);
        }
        /// <summary>
        /// 删除
        /// </summary>
        public string DelObjs(string ids)
        {
            // The ids string goes to the data-access Del exactly as given, and its returned string
            // is passed back.
            return mySale_Role_Powerbll.Del(ids);
        }
    }
} 
