/*
 * Forwards FoodFeel lookups, listings, paged queries, adds, edits and deletes to one data-access
 * object created with the instance, and returns that object's results as they come. The paged
 * query is the one method with logic of its own: it turns a group id into a filter before
 * forwarding.
 */
using System;
using System.Collections.Generic;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.DALFactory;
using TALSAVEL.Cater.IDAL;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    public class FoodFeelBLL
    {
        /// <summary>
        /// Requested from TFactory with the key ".FoodFeelDAL" when the instance is built, and
        /// readonly, so every call on one instance goes through the same object.
        /// </summary>
        readonly IDALConll<FoodFeel> myFoodFeelbll = TFactory<FoodFeel>.GetIDAL(".FoodFeelDAL");

        /// <summary>
        /// 得到对象实体
        /// </summary>
        public FoodFeel GetSingleItem(FoodFeel obj)
        {
            return myFoodFeelbll.GetSingleItem(obj);
        }
        public FoodFeel GetSingleItem(int n, FoodFeel obj)
        {
            return myFoodFeelbll.GetSingleItem(n, obj);
        }
        /// <summary>
        /// 得到对象实体
        /// </summary>
        public IList<FoodFeel> GetAllItems()
        {
            return myFoodFeelbll.GetAllItems();
        }
        public IList<FoodFeel> GetAllItems(int n, FoodFeel obj)
        {
            return myFoodFeelbll.GetAllItems(n, obj);
        }
        /// <summary>
        /// 根据关键字、页数、每页大小查询实体【返回DataSet】
        /// </summary>
        /// <returns></returns>
        public DataSet GetPageList(int pagesize, int pageindex, string condition, out int count)
        {
            // A null condition becomes an empty string, and each single quote is doubled so it
            // stays inside the quoted value. For example, "5" gives FoodFeelGroup_id='5' and "O'K"
            // gives FoodFeelGroup_id='O''K'. Rows are ordered by "Sort" with the flag false.
            return myFoodFeelbll.PageList("FoodFeel", pagesize, pageindex, "Sort", false, "FoodFeelGroup_id='" + (condition ?? "").Replace("'", "''") + "'", out count);
        }
        /// <summary>
        /// 编辑、修改
        /// </summary>
        public string EditObj(FoodFeel obj)
        {
            return myFoodFeelbll.Edit(obj);
        }
        /// <summary>
        /// 增加
        /// </summary>
        public string AddObj(FoodFeel obj)
        {
            return myFoodFeelbll.Add(obj);
        }
        /// <summary>
        /// 删除
        /// </summary>
        public string DelObjs(string ids)
        {
            return myFoodFeelbll.Del(ids);
        }
    }
}
