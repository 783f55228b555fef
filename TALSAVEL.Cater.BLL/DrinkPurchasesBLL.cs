/*
 * Hands DrinkPurchases requests to one data-access object that the DAL factory returns for
 * ".DrinkPurchasesDAL" when the instance is built. Unlike the fixed-sort lists in the other
 * classes, paging here lets the caller choose the filter, the sort field and its direction. Each
 * result, including the out count, is returned without change.
 */
using System.Collections.Generic;
using TALSAVEL.Cater.Model;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    public class DrinkPurchasesBLL
    {
        private readonly TALSAVEL.Cater.IDAL.IDALConll<DrinkPurchases> myDrinkPurchasesbll = DALFactory.TFactory<DrinkPurchases>.GetIDAL(".DrinkPurchasesDAL");
        #region 标准方法...


        /// <summary>
        /// 加载单条记录
        /// </summary>
        public DrinkPurchases GetSingleItem(DrinkPurchases obj)
        {
            return myDrinkPurchasesbll.GetSingleItem(obj);
        }
        /// <summary>
        /// 加载单条记录
        /// </summary>
        public DrinkPurchases GetSingleItem(int n, DrinkPurchases obj)
        {
            return myDrinkPurchasesbll.GetSingleItem(n, obj);
        }

        /// <summary>
        /// 加载全部记录
        /// </summary>
        public IList<DrinkPurchases> GetAllItems()
        {
            return myDrinkPurchasesbll.GetAllItems();
        }

        /// <summary>
        /// 加载全部记录
        /// </summary>
        public IList<DrinkPurchases> GetAllItems(int n, DrinkPurchases obj)
        {
            return myDrinkPurchasesbll.GetAllItems(n, obj);
        }


        /// <summary>
        /// 加载分页记录
        /// </summary>
        /// <param name="pagesize">记录条数</param>
        /// <param name="pageindex">页数</param>
        public DataSet GetPageList(int pagesize, int pageindex, out int count, string condition, string sort, bool ascOrDesc)
        {
            // The parameters are reordered for the DAL call. The condition, which callers give
            // right after count, goes last before count, and sort and ascOrDesc fill the sort
            // slots; all the strings pass unchanged. For example, GetPageList(20, 2, out c, cond,
            // "X", true) becomes PageList("DrinkPurchases", 20, 2, "X", true, cond, out c).
            return myDrinkPurchasesbll.PageList("DrinkPurchases", pagesize, pageindex, sort, ascOrDesc, condition, out count);
        }



        /// <summary>
        /// 修改
        /// </summary>
        public string EditObj(DrinkPurchases obj)
        {
            return myDrinkPurchasesbll.Edit(obj);
        }

        /// <summary>
        /// 添加
        /// </summary>
        public string AddObj(DrinkPurchases obj)
        {
            return myDrinkPurchasesbll.Add(obj);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public string DelObjs(string ids)
        {
            return myDrinkPurchasesbll.Del(ids);
        }
        #endregion
    }
}
