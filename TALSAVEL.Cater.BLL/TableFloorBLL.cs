/*
 * Forwards TableFloor lookups, listings, paged queries, adds, edits and deletes to one data-access
 * object held in a readonly field, and returns each result unchanged. The only fixed choices are
 * the source name and the sort column of the paged query.
 */
using System.Collections.Generic;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.DALFactory;
using TALSAVEL.Cater.IDAL;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    public class TableFloorBLL
    {
        /// <summary>
        /// Requested from TFactory with the key ".TableFloorDAL" at construction and never
        /// reassigned.
        /// </summary>
        readonly IDALConll<TableFloor> myTableFloorbll = TFactory<TableFloor>.GetIDAL(".TableFloorDAL");

        /// <summary>
        /// 得到对象实体
        /// </summary>
        public TableFloor GetSingleItem(TableFloor obj)
        {
            return myTableFloorbll.GetSingleItem(obj);
        }
        public TableFloor GetSingleItem(int n, TableFloor obj)
        {
            return myTableFloorbll.GetSingleItem(n, obj);
        }
        /// <summary>
        /// 得到对象实体
        /// </summary>
        public IList<TableFloor> GetAllItems()
        {
            return myTableFloorbll.GetAllItems();
        }
        public IList<TableFloor> GetAllItems(int n, TableFloor obj)
        {
            return myTableFloorbll.GetAllItems(n, obj);
        }
        /// <summary>
        /// 根据关键字、页数、每页大小查询实体【返回DataSet】
        /// </summary>
        /// <returns></returns>
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            // Orders by "Sort" with the flag false and an empty condition string; the total comes
            // back through count.
            return myTableFloorbll.PageList("TableFloor", pagesize, pageindex, "Sort", false, "", out count);
        }
        /// <summary>
        /// 编辑、修改
        /// </summary>
        public string EditObj(TableFloor obj)
        {
            return myTableFloorbll.Edit(obj);
        }
        /// <summary>
        /// 增加
        /// </summary>
        public string AddObj(TableFloor obj)
        {
            return myTableFloorbll.Add(obj);
        }
        /// <summary>
        /// 删除
        /// </summary>
        public string DelObjs(string ids)
        {
            // The ids string is forwarded exactly as given.
            return myTableFloorbll.Del(ids);
        }
    }
}
