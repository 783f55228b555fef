/*
 * Forwards FoodUnit operations to one data-access object that the DAL factory returns for
 * ".FoodUnitDAL" at construction. Lookups pass the given FoodUnit on as it is, lists come back as
 * an IList or a paged DataSet, and writes return the DAL's string result. Callers see exactly what
 * the data-access object returns.
 */
using System.Collections.Generic;
using TALSAVEL.Cater.Model;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    public class FoodUnitBLL
    {
        private readonly TALSAVEL.Cater.IDAL.IDALConll<FoodUnit> myFoodUnitbll = DALFactory.TFactory<FoodUnit>.GetIDAL(".FoodUnitDAL");
        #region 标准方法...


        /// <summary>
        /// 加载单条记录
        /// </summary>
        public FoodUnit GetSingleItem(FoodUnit obj)
        {
            return myFoodUnitbll.GetSingleItem(obj);
        }
        /// <summary>
        /// 加载单条记录
        /// </summary>
        public FoodUnit GetSingleItem(int n, FoodUnit obj)
        {
            return myFoodUnitbll.GetSingleItem(n, obj);
        }

        /// <summary>
        /// 加载全部记录
        /// </summary>
        public IList<FoodUnit> GetAllItems()
        {
            return myFoodUnitbll.GetAllItems();
        }

        /// <summary>
        /// 加载全部记录
        /// </summary>
        public IList<FoodUnit> GetAllItems(int n, FoodUnit obj)
        {
            return myFoodUnitbll.GetAllItems(n, obj);
        }


        /// <summary>
        /// 加载分页记录
        /// </summary>
        /// <param name="pagesize">记录条数</param>
        /// <param name="pageindex">页数</param>
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            // The page order is tied to the "Sort" field, with false as the flag and an empty
            // condition, so callers control only the page size and the page index. The count is
            // set by the DAL call.
            return myFoodUnitbll.PageList("FoodUnit", pagesize, pageindex, "Sort", false, "", out count);

        }

        /// <summary>
        /// 修改
        /// </summary>
        public string EditObj(FoodUnit obj)
        {
            return myFoodUnitbll.Edit(obj);
        }

        /// <summary>
        /// 添加
        /// </summary>
        public string AddObj(FoodUnit obj)
        {
            return myFoodUnitbll.Add(obj);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public string DelObjs(string ids)
        {
            return myFoodUnitbll.Del(ids);
        }
        #endregion
    }
}
