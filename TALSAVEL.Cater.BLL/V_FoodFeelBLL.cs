/*
 * Forwards V_FoodFeel lookups, listings, paged queries, adds, edits and deletes to one data-access
 * object held in a readonly field, and returns each result unchanged. Reads are offered as typed
 * single items, typed lists, a paged DataSet and a DataTable built from loose arguments.
 */
using TALSAVEL.Cater.DALFactory;
using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.Model;
using System.Collections.Generic;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    public class V_FoodFeelBLL
    {
        /// <summary>
        /// Requested from TFactory with the key ".V_FoodFeelDAL" at construction and never
        /// reassigned.
        /// </summary>
        readonly IDALConll<V_FoodFeel> myV_FoodFeelbll = TFactory<V_FoodFeel>.GetIDAL(".V_FoodFeelDAL");

        /// <summary>
        /// 得到对象实体
        /// </summary>
        public V_FoodFeel GetSingleItem(V_FoodFeel obj)
        {
            return myV_FoodFeelbll.GetSingleItem(obj);
        }
        public V_FoodFeel GetSingleItem(int n, V_FoodFeel obj)
        {
            return myV_FoodFeelbll.GetSingleItem(n, obj);
        }
        /// <summary>
        /// 得到对象实体
        /// </summary>
        public IList<V_FoodFeel> GetAllItems()
        {
            return myV_FoodFeelbll.GetAllItems();
        }
        public IList<V_FoodFeel> GetAllItems(int n, V_FoodFeel obj)
        {
            return myV_FoodFeelbll.GetAllItems(n, obj);
        }
        /// <summary>
        /// 根据关键字、页数、每页大小查询实体【返回DataSet】
        /// </summary>
        /// <returns></returns>
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            // Passes an empty condition string and orders by "V_FoodFeel_id" with the flag false;
            // the total comes back through count.
            return myV_FoodFeelbll.PageList("V_FoodFeel", pagesize, pageindex, "V_FoodFeel_id", false, "", out count);
        }
        /// <summary>
        /// 根据关键字得到对象实体DataTable
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllItems(params object[] list)
        {
            // Calls with no arguments or with (int, V_FoodFeel) resolve to the IList overloads
            // instead, because those match without expanding params.
            return myV_FoodFeelbll.GetAllItems(list);
        }
        /// <summary>
        /// 编辑、修改
        /// </summary>
        public string EditObj(V_FoodFeel obj)
        {
            return myV_FoodFeelbll.Edit(obj);
        }
        /// <summary>
        /// 增加
        /// </summary>
        public string AddObj(V_FoodFeel obj)
        {
            return myV_FoodFeelbll.Add(obj);
        }
        /// <summary>
        /// 删除
        /// </summary>
        public string DelObjs(string ids)
        {
            return myV_FoodFeelbll.Del(ids);
        }
    }
} 
