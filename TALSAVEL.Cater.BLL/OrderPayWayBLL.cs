/*
 * Forwards OrderPayWay reads, counts, paged queries, adds, edits and deletes to one data-access
 * object. Counts and paged queries come in pairs: the plain pair names the "OrderPayWay" source
 * and the B pair names "OrderPayWayB". Both pairs order by "OrderID" with the flag true and pass
 * the caller's condition through unchanged, so the only difference is the name string.
 */
using TALSAVEL.Cater.DALFactory;
using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.Model;
using System.Collections.Generic;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    public class OrderPayWayBLL
    {
        /// <summary>
        /// Requested from TFactory with the key ".OrderPayWayDAL" at construction. The same object
        /// serves both the OrderPayWay and OrderPayWayB calls.
        /// </summary>
        readonly IDALConll<OrderPayWay> myOrderPayWaybll = TFactory<OrderPayWay>.GetIDAL(".OrderPayWayDAL");

        public int GetCount(string condition)
        {
            return myOrderPayWaybll.GetCount("OrderPayWay", condition);
        }
        /// <summary>
        /// Identical to GetCount except for the source name "OrderPayWayB", so a change to one
        /// count usually belongs in the other too.
        /// </summary>
        public int GetBCount(string condition)
        {
            return myOrderPayWaybll.GetCount("OrderPayWayB", condition);
        }
        /// <summary>
        /// 得到对象实体
        /// </summary>
        public OrderPayWay GetSingleItem(OrderPayWay obj)
        {
            return myOrderPayWaybll.GetSingleItem(obj);
        }
        public OrderPayWay GetSingleItem(int n, OrderPayWay obj)
        {
            return myOrderPayWaybll.GetSingleItem(n, obj);
        }
        /// <summary>
        /// 得到对象实体
        /// </summary>
        public IList<OrderPayWay> GetAllItems()
        {
            return myOrderPayWaybll.GetAllItems();
        }
        public IList<OrderPayWay> GetAllItems(int n, OrderPayWay obj)
        {
            return myOrderPayWaybll.GetAllItems(n, obj);
        }
        /// <summary>
        /// 根据关键字、页数、每页大小查询实体【返回DataSet】
        /// </summary>
        /// <returns></returns>
        public DataSet GetPageList(int pagesize, int pageindex, string condition, out int count)
        {
            // Orders by "OrderID" with the flag true. GetBPageList uses the same settings, so
            // changing them here alone would make the two lists sort differently.
            return myOrderPayWaybll.PageList("OrderPayWay", pagesize, pageindex, "OrderID", true, condition, out count);
        }
        /// <summary>
        /// 根据关键字、页数、每页大小查询实体【返回DataSet】
        /// </summary>
        /// <returns></returns>
        public DataSet GetBPageList(int pagesize, int pageindex, string condition, out int count)
        {
            return myOrderPayWaybll.PageList("OrderPayWayB", pagesize, pageindex, "OrderID", true, condition, out count);
        }
        /// <summary>
        /// 根据关键字得到对象实体DataTable
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllItems(params object[] list)
        {
            // A call with no arguments binds to the parameterless IList overload. A call with an
            // int and an OrderPayWay binds to the typed overload, because C# prefers a method
            // usable without expanding params. Only other argument shapes reach this DataTable
            // version.
            return myOrderPayWaybll.GetAllItems(list);
        }
        /// <summary>
        /// 编辑、修改
        /// </summary>
        public string EditObj(OrderPayWay obj)
        {
            return myOrderPayWaybll.Edit(obj);
        }
        /// <summary>
        /// 增加
        /// </summary>
        public string AddObj(OrderPayWay obj)
        {
            return myOrderPayWaybll.Add(obj);
        }
        /// <summary>
        /// 删除
        /// </summary>
        public string DelObjs(string ids)
        {
            return myOrderPayWaybll.Del(ids);
        }
    }
}
