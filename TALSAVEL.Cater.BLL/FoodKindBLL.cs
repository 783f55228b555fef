/*
 * Passes FoodKind reads, paging and writes to one data-access object that the DAL factory returns
 * for ".FoodKindDAL" when the instance is created. Paging is fixed to the "Sort" field with no
 * filter from the caller. The params overload of GetAllItems lets a caller pass an open argument
 * list and get a DataTable back. Every result comes back untouched.
 */
using System.Collections.Generic;
using TALSAVEL.Cater.Model;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    public class FoodKindBLL
    {
        private readonly TALSAVEL.Cater.IDAL.IDALConll<FoodKind> myFoodKindbll = DALFactory.TFactory<FoodKind>.GetIDAL(".FoodKindDAL");
        #region 标准方法...


        /// <summary>
        /// 加载单条记录
        /// </summary>
        public FoodKind GetSingleItem(FoodKind obj)
        {
            return myFoodKindbll.GetSingleItem(obj);
        }
        /// <summary>
        /// 加载单条记录
        /// </summary>
        public FoodKind GetSingleItem(int n, FoodKind obj)
        {
            return myFoodKindbll.GetSingleItem(n, obj);
        }

        /// <summary>
        /// 加载全部记录
        /// </summary>
        public IList<FoodKind> GetAllItems()
        {
            return myFoodKindbll.GetAllItems();
        }

        /// <summary>
        /// 加载全部记录
        /// </summary>
        public IList<FoodKind> GetAllItems(int n, FoodKind obj)
        {
            return myFoodKindbll.GetAllItems(n, obj);
        }


        /// <summary>
        /// 加载分页记录
        /// </summary>
        /// <param name="pagesize">记录条数</param>
        /// <param name="pageindex">页数</param>
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            // Only the page size and the page index vary. The source "FoodKind", the sort field
            // "Sort", the flag false and the empty condition are fixed.
            return myFoodKindbll.PageList("FoodKind", pagesize, pageindex, "Sort", false, "", out count);

        }

        /// <summary>
        /// 按条件加载全部记录
        /// </summary>
        public DataTable GetAllItems(params object[] list)
        {
            // C# overload rules send GetAllItems() to the IList overload and GetAllItems(1, kind)
            // to the typed overload. Only other argument shapes, such as a single string, reach
            // this DataTable version.
            return myFoodKindbll.GetAllItems(list);
        }

        /// <summary>
        /// 修改
        /// </summary>
        public string EditObj(FoodKind obj)
        {
            return myFoodKindbll.Edit(obj);
        }

        /// <summary>
        /// 添加
        /// </summary>
        public string AddObj(FoodKind obj)
        {
            return myFoodKindbll.Add(obj);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public string DelObjs(string ids)
        {
            return myFoodKindbll.Del(ids);
        }
        #endregion
    }
}
