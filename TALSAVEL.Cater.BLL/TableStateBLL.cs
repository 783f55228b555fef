/*
 * Forwards TableState reads, paging and writes to one data-access object that the DAL factory
 * returns for ".TableStateDAL" when the instance is created. Typed lookups take a TableState and
 * return one, and list calls return an IList or a paged DataSet. Add, Edit and Del return the
 * DAL's string result. No argument is checked here.
 */
using System.Collections.Generic;
using TALSAVEL.Cater.Model;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    public class TableStateBLL
    {
        private readonly TALSAVEL.Cater.IDAL.IDALConll<TableState> myTableStatebll = DALFactory.TFactory<TableState>.GetIDAL(".TableStateDAL");
        #region 标准方法...


        /// <summary>
        /// 加载单条记录
        /// </summary>
        public TableState GetSingleItem(TableState obj)
        {
            return myTableStatebll.GetSingleItem(obj);
        }
        /// <summary>
        /// 加载单条记录
        /// </summary>
        public TableState GetSingleItem(int n, TableState obj)
        {
            // Both arguments go unchanged to the DAL's two-argument overload.
            return myTableStatebll.GetSingleItem(n, obj);
        }

        /// <summary>
        /// 加载全部记录
        /// </summary>
        public IList<TableState> GetAllItems()
        {
            return myTableStatebll.GetAllItems();
        }

        /// <summary>
        /// 加载全部记录
        /// </summary>
        public IList<TableState> GetAllItems(int n, TableState obj)
        {
            return myTableStatebll.GetAllItems(n, obj);
        }


        /// <summary>
        /// 加载分页记录
        /// </summary>
        /// <param name="pagesize">记录条数</param>
        /// <param name="pageindex">页数</param>
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            // Pages use the "Sort" field, with false as the flag and no condition, so callers
            // cannot filter or reorder through this method.
            return myTableStatebll.PageList("TableState", pagesize, pageindex, "Sort", false, "", out count);

        }

        /// <summary>
        /// 修改
        /// </summary>
        public string EditObj(TableState obj)
        {
            return myTableStatebll.Edit(obj);
        }

        /// <summary>
        /// 添加
        /// </summary>
        public string AddObj(TableState obj)
        {
            return myTableStatebll.Add(obj);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public string DelObjs(string ids)
        {
            return myTableStatebll.Del(ids);
        }
        #endregion
    }
}
