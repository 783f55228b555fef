/*
 * Serves V_Food rows through one data-access object that the DAL factory returns for ".V_FoodDAL"
 * at construction. There are two paging forms. The fixed one uses the plain V_Food source ordered
 * by V_Food_id. The other wraps V_Food in a query that adds a ResUrl column and takes the
 * condition, sort field and direction from the caller. The remaining methods forward unchanged.
 */
using System.Collections.Generic;
using TALSAVEL.Cater.Model;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    public class V_FoodBLL
    {
        private readonly TALSAVEL.Cater.IDAL.IDALConll<V_Food> myV_Foodbll = DALFactory.TFactory<V_Food>.GetIDAL(".V_FoodDAL");

        #region 标准方法...


        /// <summary>
        /// 加载单条记录
        /// </summary>
        public V_Food GetSingleItem(V_Food obj)
        {
            return myV_Foodbll.GetSingleItem(obj);
        }
        /// <summary>
        /// 加载单条记录
        /// </summary>
        public V_Food GetSingleItem(int n, V_Food obj)
        {
            return myV_Foodbll.GetSingleItem(n, obj);
        }

        /// <summary>
        /// 加载全部记录
        /// </summary>
        public IList<V_Food> GetAllItems()
        {
            return myV_Foodbll.GetAllItems();
        }

        /// <summary>
        /// 加载全部记录
        /// </summary>
        public IList<V_Food> GetAllItems(int n, V_Food obj)
        {
            return myV_Foodbll.GetAllItems(n, obj);
        }


        /// <summary>
        /// 加载分页记录
        /// </summary>
        /// <param name="pagesize">记录条数</param>
        /// <param name="pageindex">页数</param>
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            return myV_Foodbll.PageList("V_Food", pagesize, pageindex, "V_Food_id", false, "", out count);

        }

        /// <summary>
        /// 用于在售菜
        /// </summary>
        public DataSet GetPageList(int pagesize, int pageindex, out int count, string condition, string sort, bool ascOrDesc)
        {
            // Each food is left-joined to the Rescource rows with ResFirstShow=1 and IsRevoked=1
            // whose id equals its FoodNo. With no such row, ResUrl is null and the food still
            // appears; with two such rows, the food appears twice. VFood is the alias that sort
            // fields and conditions can use to qualify column names.
            string strSQL = @"(SELECT a.*,b.ResUrl as ResUrl FROM V_Food a
            LEFT JOIN Rescource b ON b.ResFirstShow=1 and b.IsRevoked=1 and a.FoodNo = b.id) VFood";
            // Here the query string goes in the source slot instead of a table name.
            return myV_Foodbll.PageList(strSQL, pagesize, pageindex, sort, ascOrDesc, condition, out count);
        }

        /// <summary>
        /// 按条件加载全部记录
        /// </summary>
        public DataTable GetAllItems(params object[] list)
        {
            return myV_Foodbll.GetAllItems(list);
        }

        /// <summary>
        /// 修改
        /// </summary>
        public string EditObj(V_Food obj)
        {
            return myV_Foodbll.Edit(obj);
        }

        /// <summary>
        /// 添加
        /// </summary>
        public string AddObj(V_Food obj)
        {
            return myV_Foodbll.Add(obj);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public string DelObjs(string ids)
        {
            return myV_Foodbll.Del(ids);
        }
        #endregion
    }
}
