/*
 * Business-layer access to order-list line records through one DAL object that TFactory returns
 * for ".LineTableDAL". Each method forwards its arguments and returns the result unchanged.
 * GetTableMaxOrder is the one call beyond the common add, edit, delete, lookup and paging set.
 */
using System.Collections.Generic;
using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.DALFactory;
using TALSAVEL.Cater.Model;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    /// <summary>
    /// 点菜单记录
    /// </summary>
    public class LineTableBLL
    {
        #region 成员属性
        private readonly IDALConll<LineTable> myLineTablebll = TFactory<LineTable>.GetIDAL(".LineTableDAL");
        #endregion

        #region 介面方法
        public LineTable GetSingleItem(LineTable obj)
        {
            return myLineTablebll.GetSingleItem(obj);
        }
        public LineTable GetSingleItem(int n, LineTable obj)
        {
            return myLineTablebll.GetSingleItem(n,obj);
        }
        public IList<LineTable> GetAllItems()
        {
            return myLineTablebll.GetAllItems();
        }
        public IList<LineTable> GetAllItems(int n, LineTable obj)
        {
            return myLineTablebll.GetAllItems(n,obj);
        }
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            // Pages the LineTable table by its Sort column with the flag false and an empty
            // condition; count receives PageList's out value.
            return myLineTablebll.PageList("LineTable", pagesize, pageindex, "Sort", false, "", out count);
        }
        /// <summary>
        /// 获得最大序号
        /// </summary>
        /// <param name="lineTable_id"></param>
        /// <returns></returns>
        public int GetTableMaxOrder(string lineTable_id)
        {
            // The string id goes to the DAL untouched, with no parsing or check here. The int
            // result is passed back as the DAL returns it.
            return myLineTablebll.GetTableMaxOrder(lineTable_id);
        }
        public string EditObj(LineTable obj)
        {
            return myLineTablebll.Edit(obj);
        }
        public string AddObj(LineTable obj)
        {
            return myLineTablebll.Add(obj);
        }
        public string DelObjs(string ids)
        {
            return myLineTablebll.Del(ids);
        }
        #endregion
    }
}
