/*
 * Passes Tables reads, paging and writes to one data-access object that the DAL factory returns
 * for ".TablesDAL" at construction. The paging query in OrdersBLL also reads these rows: it
 * inner-joins them to TableKind, so a table whose TableKind_id has no TableKind row drops out of
 * that join, and its orders show null table columns. Every method returns what the DAL gives back.
 */
using System.Collections.Generic;
using TALSAVEL.Cater.Model;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    public class TablesBLL
    {
        private readonly TALSAVEL.Cater.IDAL.IDALConll<Tables> myTablesbll = DALFactory.TFactory<Tables>.GetIDAL(".TablesDAL");
        #region 标准方法...


        /// <summary>
        /// 加载单条记录
        /// </summary>
        public Tables GetSingleItem(Tables obj)
        {
            return myTablesbll.GetSingleItem(obj);
        }
        /// <summary>
        /// 加载单条记录
        /// </summary>
        public Tables GetSingleItem(int n, Tables obj)
        {
            return myTablesbll.GetSingleItem(n, obj);
        }

        /// <summary>
        /// 加载全部记录
        /// </summary>
        public IList<Tables> GetAllItems()
        {
            return myTablesbll.GetAllItems();
        }

        /// <summary>
        /// 加载全部记录
        /// </summary>
        public IList<Tables> GetAllItems(int n, Tables obj)
        {
            return myTablesbll.GetAllItems(n, obj);
        }


        /// <summary>
        /// 加载分页记录
        /// </summary>
        /// <param name="pagesize">记录条数</param>
        /// <param name="pageindex">页数</param>
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            // Pages use the "Sort" field, with false as the flag and an empty condition.
            return myTablesbll.PageList("Tables", pagesize, pageindex, "Sort", false, "", out count);

        }

        /// <summary>
        /// 按条件加载全部记录
        /// </summary>
        public DataTable GetAllItems(params object[] list)
        {
            // This overload is reached only for argument shapes other than none or (int, Tables),
            // which C# binds to the typed overloads. It returns an untyped DataTable.
            return myTablesbll.GetAllItems(list);
        }

        /// <summary>
        /// 修改
        /// </summary>
        public string EditObj(Tables obj)
        {
            return myTablesbll.Edit(obj);
        }

        /// <summary>
        /// 添加
        /// </summary>
        public string AddObj(Tables obj)
        {
            return myTablesbll.Add(obj);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public string DelObjs(string ids)
        {
            return myTablesbll.Del(ids);
        }
        #endregion
    }
}
