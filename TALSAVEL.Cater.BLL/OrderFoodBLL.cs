/*
 * Business-layer access to ordered-food data. One DAL object, obtained from TFactory with the
 * suffix ".OrderFoodDAL", serves both the OrderFood and OrderFoodB tables. Methods choose between
 * the two by the table name they pass. Count and paging methods take a caller-built condition
 * string, and every result is returned unchanged.
 */
using System.Collections.Generic;
using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.DALFactory;
using TALSAVEL.Cater.Model;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    /// <summary>
    /// 点菜数据
    /// </summary>
    public class OrderFoodBLL
    {
        #region 对象属性
        private readonly IDALConll<OrderFood> myOrderFoodbll = TFactory<OrderFood>.GetIDAL(".OrderFoodDAL");
        #endregion

        #region 介面方法
        public int GetCount(string condition)
        {
            // The condition string goes through exactly as given, so the caller decides its full
            // contents.
            return myOrderFoodbll.GetCount("OrderFood", condition);
        }
        public int GetBCount(string condition)
        {
            // Same DAL call as GetCount; only the table name changes, to OrderFoodB.
            return myOrderFoodbll.GetCount("OrderFoodB", condition);
        }
        public OrderFood GetSingleItem(OrderFood obj)
        {
            return myOrderFoodbll.GetSingleItem(obj);
        }
        public OrderFood GetSingleItem(int n, OrderFood obj)
        {
            return myOrderFoodbll.GetSingleItem(n,obj);
        }
        public IList<OrderFood> GetAllItems()
        {
            return myOrderFoodbll.GetAllItems();
        }
        public IList<OrderFood> GetAllItems(int n, OrderFood obj)
        {
            return myOrderFoodbll.GetAllItems(n,obj);
        }
        public DataSet GetPageList(int pagesize, int pageindex, string condition, out int count)
        {
            // Orders pages by OrderFood_id with the flag true, unlike the false used by most
            // sibling classes. The caller's condition is passed on.
            return myOrderFoodbll.PageList("OrderFood", pagesize, pageindex, "OrderFood_id", true, condition, out count);
        }
        public DataSet GetBPageList(int pagesize, int pageindex, string condition, out int count)
        {
            // The B variant sorts by OrderFoodB_id. Otherwise it is identical to GetPageList,
            // including the true flag.
            return myOrderFoodbll.PageList("OrderFoodB", pagesize, pageindex, "OrderFoodB_id", true, condition, out count);
        }
        public DataTable GetAllItems(params object[] list)
        {
            return myOrderFoodbll.GetAllItems(list);
        }
        public string EditObj(OrderFood obj)
        {
            return myOrderFoodbll.Edit(obj);
        }        
        public string AddObj(OrderFood obj)
        {
            return myOrderFoodbll.Add(obj);
        }
        public string DelObjs(string ids)
        {
            return myOrderFoodbll.Del(ids);
        }
        #endregion
    }
}
