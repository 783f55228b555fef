/*
 * Forwards Food record operations to one data-access object that the DAL factory returns for
 * ".FoodDAL" at construction. Paging takes a condition, a sort field and a direction from the
 * caller. GetCount takes a condition for the same source name "Food", so the same condition string
 * can be given to both. Nothing is validated or transformed on the way.
 */
using System.Collections.Generic;
using TALSAVEL.Cater.Model;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    public class FoodBLL
    {
        private readonly TALSAVEL.Cater.IDAL.IDALConll<Food> myFoodbll = DALFactory.TFactory<Food>.GetIDAL(".FoodDAL");
        #region 标准方法...


        /// <summary>
        /// 加载单条记录
        /// </summary>
        public Food GetSingleItem(Food obj)
        {
            return myFoodbll.GetSingleItem(obj);
        }
        /// <summary>
        /// 加载单条记录
        /// </summary>
        public Food GetSingleItem(int n, Food obj)
        {
            return myFoodbll.GetSingleItem(n, obj);
        }

        /// <summary>
        /// 加载全部记录
        /// </summary>
        public IList<Food> GetAllItems()
        {
            return myFoodbll.GetAllItems();
        }

        /// <summary>
        /// 加载全部记录
        /// </summary>
        public IList<Food> GetAllItems(int n, Food obj)
        {
            return myFoodbll.GetAllItems(n, obj);
        }


        /// <summary>
        /// 加载分页记录
        /// </summary>
        /// <param name="pagesize">记录条数</param>
        /// <param name="pageindex">页数</param>
        public DataSet GetPageList(int pagesize, int pageindex, out int count, string condition, string sort, bool ascOrDesc)
        {
            // The caller's arguments are reordered into the DAL's order: source, page size, page
            // index, sort field, direction flag, condition, then the out count.
            return myFoodbll.PageList("Food", pagesize, pageindex, sort, ascOrDesc, condition, out count);

        }


        public int GetCount(string condition)
        {
            // This uses the same source name "Food" as GetPageList. What the returned int counts
            // is decided by the DAL's GetCount.
            return myFoodbll.GetCount("Food", condition);
        }



        /// <summary>
        /// 修改
        /// </summary>
        public string EditObj(Food obj)
        {
            return myFoodbll.Edit(obj);
        }

        /// <summary>
        /// 添加
        /// </summary>
        public string AddObj(Food obj)
        {
            return myFoodbll.Add(obj);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public string DelObjs(string ids)
        {
            return myFoodbll.Del(ids);
        }
        #endregion
    }
}
