/*
 * Forwards TableKind lookups, listings, paged queries, adds, edits and deletes to one data-access
 * object held in a readonly field. Reads come as typed items, typed lists, a paged DataSet ordered
 * by "Sort", and a DataTable from a loose argument list.
 */
using System.Collections.Generic;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.DALFactory;
using TALSAVEL.Cater.IDAL;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    public class TableKindBLL
    {
        /// <summary>
        /// Requested from TFactory with the key ".TableKindDAL" at construction and never
        /// reassigned.
        /// </summary>
        readonly IDALConll<TableKind> myTableKindbll = TFactory<TableKind>.GetIDAL(".TableKindDAL");

        /// <summary>
        /// 得到对象实体
        /// </summary>
        public TableKind GetSingleItem(TableKind obj)
        {
            return myTableKindbll.GetSingleItem(obj);
        }
        public TableKind GetSingleItem(int n, TableKind obj)
        {
            return myTableKindbll.GetSingleItem(n, obj);
        }
        /// <summary>
        /// 得到对象实体
        /// </summary>
        public IList<TableKind> GetAllItems()
        {
            return myTableKindbll.GetAllItems();
        }
        public IList<TableKind> GetAllItems(int n, TableKind obj)
        {
            return myTableKindbll.GetAllItems(n, obj);
        }
        /// <summary>
        /// 根据关键字、页数、每页大小查询实体【返回DataSet】
        /// </summary>
        /// <returns></returns>
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            // Passes an empty condition string and the flag false; the total comes back through
            // count.
            return myTableKindbll.PageList("TableKind", pagesize, pageindex, "Sort", false, "", out count);
        }
        /// <summary>
        /// 根据关键字得到对象实体DataTable
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllItems(params object[] list)
        {
            // GetAllItems() with no arguments and GetAllItems(int, TableKind) bind to the list
            // overloads, since C# prefers a method usable without expanding params. Only other
            // argument shapes reach this one.
            return myTableKindbll.GetAllItems(list);
        }
        /// <summary>
        /// 编辑、修改
        /// </summary>
        public string EditObj(TableKind obj)
        {
            return myTableKindbll.Edit(obj);
        }
        /// <summary>
        /// 增加
        /// </summary>
        public string AddObj(TableKind obj)
        {
            return myTableKindbll.Add(obj);
        }
        /// <summary>
        /// 删除
        /// </summary>
        public string DelObjs(string ids)
        {
            return myTableKindbll.Del(ids);
        }
    }
}
