/*
 * Business-layer read access to signed-bill view data through one DAL object that TFactory returns
 * for ".V_OrdersDAL". The class offers counting, lookups and paging only, with no add, edit or
 * delete. Each method returns the DAL's result unchanged.
 */
using System.Collections.Generic;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.DALFactory;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    /// <summary>
    /// 签单
    /// </summary>
    public  class V_OrdersBLL
    {
        #region 成员变量
        private readonly IDALConll<V_Orders> myV_Ordersbll = TFactory<V_Orders>.GetIDAL(".V_OrdersDAL");
        #endregion

        #region 介面方法
        public int GetCount(string condition)
        {
            return myV_Ordersbll.GetCount("V_Orders", condition);
        }
        public V_Orders GetSingleItem(Orders obj)
        {
            // The Orders argument is wrapped into a one-element object array before the DAL call,
            // so the DAL receives an array, not the object itself.
            return myV_Ordersbll.GetSingleItem(new object[] { obj });
        }
        public V_Orders GetSingleItem(int n,V_Orders obj)
        {
            return myV_Ordersbll.GetSingleItem(n, obj);
        }
        public IList<V_Orders> GetAllItems()
        {
            return myV_Ordersbll.GetAllItems();
        }
        public IList<V_Orders> GetAllItems(int n,V_Orders obj)
        {
            return myV_Ordersbll.GetAllItems(n,obj);
        }
        public DataSet GetPageList(int pagesize, int pageindex, string condition, out int count)
        {
            // The default form sorts by Orders_id with the flag true.
            return myV_Ordersbll.PageList("V_Orders", pagesize, pageindex, "Orders_id", true, condition, out count);
        }
        public DataSet GetPageList(int pagesize, int pageindex, string fldSort, bool sort, string condition, out int count)
        {
            // This form lets the caller pick both the sort column and the flag.
            return myV_Ordersbll.PageList("V_Orders", pagesize, pageindex, fldSort, sort, condition, out count);
        }
        #endregion
    }
}
