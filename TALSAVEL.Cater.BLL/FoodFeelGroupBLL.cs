/*
 * Business-layer access to food feel group records. One DAL object, obtained from TFactory with
 * the suffix ".FoodFeelGroupDAL", receives every call. Each method passes its arguments straight
 * through and returns the DAL's result unchanged.
 */
using System.Collections.Generic;
using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.DALFactory;
using TALSAVEL.Cater.Model;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    /// <summary>
    /// 属性等级组
    /// </summary>
    public class FoodFeelGroupBLL
    {
        #region 成员属性
        /// <summary>
        /// Created by the field initializer, so the DAL object exists as soon as the instance is
        /// constructed.
        /// </summary>
        private readonly IDALConll<FoodFeelGroup> myFoodFeelGroupbll = TFactory<FoodFeelGroup>.GetIDAL(".FoodFeelGroupDAL");
        #endregion

        #region 介面方法
        public FoodFeelGroup GetSingleItem(FoodFeelGroup obj)
        {
            return myFoodFeelGroupbll.GetSingleItem(obj);
        }
        public FoodFeelGroup GetSingleItem(int n, FoodFeelGroup obj)
        {
            return myFoodFeelGroupbll.GetSingleItem(n,obj);
        }
        public IList<FoodFeelGroup> GetAllItems()
        {
            return myFoodFeelGroupbll.GetAllItems();
        }
        public IList<FoodFeelGroup> GetAllItems(int n, FoodFeelGroup obj)
        {
            return myFoodFeelGroupbll.GetAllItems(n,obj);
        }
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            // Pages the FoodFeelGroup table by its Sort column with the flag false and an empty
            // condition; count is filled by PageList's out parameter.
            return myFoodFeelGroupbll.PageList("FoodFeelGroup", pagesize, pageindex, "Sort", false, "", out count);
        }
        public string EditObj(FoodFeelGroup obj)
        {
            return myFoodFeelGroupbll.Edit(obj);
        }
        public string AddObj(FoodFeelGroup obj)
        {
            return myFoodFeelGroupbll.Add(obj);
        }
        public string DelObjs(string ids)
        {
            return myFoodFeelGroupbll.Del(ids);
        }
        #endregion
    }
}
