/*
 * Serves order data through one data-access object that the DAL factory returns for ".OrdersDAL"
 * at construction. The two paging overloads send a joined query instead of a table name. That
 * query adds each order's table number, table kind name and concatenated OrderPeople names. One
 * overload fixes the sort to Orders.Orders_id, the other takes the sort field and flag from the
 * caller, and the remaining methods pass straight through.
 */
using System.Collections.Generic;
using TALSAVEL.Cater.Model;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    public class OrdersBLL
    {
        private readonly TALSAVEL.Cater.IDAL.IDALConll<Orders> myOrdersbll = DALFactory.TFactory<Orders>.GetIDAL(".OrdersDAL");

        public int GetCount(string condition)
        {
            // This passes the plain name "Orders", not the joined query that the paging methods
            // use.
            return myOrdersbll.GetCount("Orders", condition);
        }
        #region 标准方法...


        /// <summary>
        /// 加载单条记录
        /// </summary>
        public Orders GetSingleItem(Orders obj)
        {
            return myOrdersbll.GetSingleItem(obj);
        }
        /// <summary>
        /// 加载单条记录
        /// </summary>
        public Orders GetSingleItem(int n, Orders obj)
        {
            return myOrdersbll.GetSingleItem(n, obj);
        }

        /// <summary>
        /// 加载全部记录
        /// </summary>
        public IList<Orders> GetAllItems()
        {
            return myOrdersbll.GetAllItems();
        }

        /// <summary>
        /// 加载全部记录
        /// </summary>
        public IList<Orders> GetAllItems(int n, Orders obj)
        {
            return myOrdersbll.GetAllItems(n, obj);
        }


        /// <summary>
        /// 加载分页记录
        /// </summary>
        /// <param name="pagesize">记录条数</param>
        /// <param name="pageindex">页数</param>
        public DataSet GetPageList(int pagesize, int pageindex, string condition, out int count)
        {
            // Tables is inner-joined to TableKind and then left-joined to Orders on TableID, and
            // the OrderPeople uname values are combined with GROUP_CONCAT per orderid into
            // PeopleName. The left joins keep every order: with no matching table, TableNO and
            // KindName are null, and with no people, PeopleName is null. For example, unames A and
            // B on one order give "A,B". The outer alias Orders lets sort fields such as
            // Orders.Orders_id name the query's columns.
            string strSQL = @"(SELECT * FROM Orders
            LEFT JOIN (SELECT Tables.Tables_id,Tables.TableNO,Tables.TableKind_id,TableKind.KindName FROM Tables,TableKind
            WHERE Tables.TableKind_id = TableKind.TableKind_id) TablesAll
            ON Orders.TableID = TablesAll.Tables_id 
left join (SELECT orderid as OPOrderID,GROUP_CONCAT(uname) as PeopleName FROM OrderPeople GROUP BY OPOrderID) OrderPeoples 
on Orders.Orders_id=OrderPeoples.OPOrderID) Orders";
            // The sort is fixed to Orders.Orders_id, with true as the flag.
            return myOrdersbll.PageList(strSQL, pagesize, pageindex, "Orders.Orders_id", true, condition, out count);

        }


        public DataSet GetPageList(int pagesize, int pageindex, string fldSort, bool sort, string condition, out int count)
        {
            // This is the same text as in the other overload. Edit both together so the two lists
            // keep the same columns.
            string strSQL = @"(SELECT * FROM Orders
            LEFT JOIN (SELECT Tables.Tables_id,Tables.TableNO,Tables.TableKind_id,TableKind.KindName FROM Tables,TableKind
            WHERE Tables.TableKind_id = TableKind.TableKind_id) TablesAll
            ON Orders.TableID = TablesAll.Tables_id 
left join (SELECT orderid as OPOrderID,GROUP_CONCAT(uname) as PeopleName FROM OrderPeople GROUP BY OPOrderID) OrderPeoples 
on Orders.Orders_id=OrderPeoples.OPOrderID) Orders";
            return myOrdersbll.PageList(strSQL, pagesize, pageindex, fldSort, sort, condition, out count);

        }



        /// <summary>
        /// 按条件加载全部记录
        /// </summary>
        public DataTable GetAllItems(params object[] list)
        {
            return myOrdersbll.GetAllItems(list);
        }

        /// <summary>
        /// 修改
        /// </summary>
        public string EditObj(Orders obj)
        {
            return myOrdersbll.Edit(obj);
        }

        /// <summary>
        /// 带条件修改
        /// </summary>
        public string Edit(params object[] list)
        {
            return myOrdersbll.Edit(list);
        }

        /// <summary>
        /// 添加
        /// </summary>
        public string AddObj(Orders obj)
        {
            return myOrdersbll.Add(obj);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public string DelObjs(string ids)
        {
            return myOrdersbll.Del(ids);
        }
        #endregion

    }
}
