/*
 * Routes OrderPeople reads, paging and writes to one data-access object that the DAL factory
 * returns for ".OrderPeopleDAL" when the instance is built. The paging SQL in OrdersBLL also reads
 * the OrderPeople table: it concatenates the uname values for each orderid into PeopleName, so
 * changes made here show up in those order lists. No method checks its arguments.
 */
using System.Collections.Generic;
using TALSAVEL.Cater.Model;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    public class OrderPeopleBLL
    {
        private readonly TALSAVEL.Cater.IDAL.IDALConll<OrderPeople> myOrderPeoplebll = DALFactory.TFactory<OrderPeople>.GetIDAL(".OrderPeopleDAL");
        #region 标准方法...


        /// <summary>
        /// 加载单条记录
        /// </summary>
        public OrderPeople GetSingleItem(OrderPeople obj)
        {
            return myOrderPeoplebll.GetSingleItem(obj);
        }
        /// <summary>
        /// 加载单条记录
        /// </summary>
        public OrderPeople GetSingleItem(int n, OrderPeople obj)
        {
            return myOrderPeoplebll.GetSingleItem(n, obj);
        }

        /// <summary>
        /// 加载全部记录
        /// </summary>
        public IList<OrderPeople> GetAllItems()
        {
            return myOrderPeoplebll.GetAllItems();
        }

        /// <summary>
        /// 加载全部记录
        /// </summary>
        public IList<OrderPeople> GetAllItems(int n, OrderPeople obj)
        {
            return myOrderPeoplebll.GetAllItems(n, obj);
        }


        /// <summary>
        /// 加载分页记录
        /// </summary>
        /// <param name="pagesize">记录条数</param>
        /// <param name="pageindex">页数</param>
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            // Pages are ordered by OrderPeople_id, with false as the flag and no condition.
            return myOrderPeoplebll.PageList("OrderPeople", pagesize, pageindex, "OrderPeople_id", false, "", out count);

        }

        /// <summary>
        /// 按条件加载全部记录
        /// </summary>
        public DataTable GetAllItems(params object[] list)
        {
            // The arguments are handed on as one object array, and the DAL decides what they mean.
            // The result is a DataTable rather than typed OrderPeople objects.
            return myOrderPeoplebll.GetAllItems(list);
        }

        /// <summary>
        /// 修改
        /// </summary>
        public string EditObj(OrderPeople obj)
        {
            return myOrderPeoplebll.Edit(obj);
        }

        /// <summary>
        /// 添加
        /// </summary>
        public string AddObj(OrderPeople obj)
        {
            return myOrderPeoplebll.Add(obj);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public string DelObjs(string ids)
        {
            return myOrderPeoplebll.Del(ids);
        }
        #endregion
    }
}
