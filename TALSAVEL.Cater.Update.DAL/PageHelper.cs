/*
 * Builds MySQL paging SQL text for a table, with an optional filter and sort column, and returns
 * it without running it. The PageList method in the data-access base class runs the result.
 */
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace TALSAVEL.Cater.Update.DAL
{
    /// <summary>
    /// 分页SQL帮助类
    /// 2010-8-17
    /// </summary>
    public class PageHelper
    {
        /// <summary>
        /// MySQL分页
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="pageSize"></param>
        /// <param name="pageIndex"></param>
        /// <param name="fldSort"></param>
        /// <param name="tblName"></param>
        /// <param name="sort"></param>
        /// <returns></returns>
        public static string GetPagerSQL(string condition, int pageSize, int pageIndex, string fldSort, string tblName, bool sort)
        {
            // When sort is true the order is DESC, otherwise ASC. This only matters if fldSort is
            // given.
            string sortField = sort ? " DESC" : " ASC";
            string strWhere = string.IsNullOrEmpty(condition) ? string.Empty : string.Format(" where {0}", condition);
            string orderby = string.IsNullOrEmpty(fldSort) ? string.Empty : string.Format(" order by {0} {1}", fldSort, sortField);
            // pageIndex is 1-based: pageSize 20 and pageIndex 3 give "limit 40,20", which skips 40
            // rows and returns the next 20.
            return string.Format("select {0} from {1} {2} {3} limit {4},{5}", "*", tblName, strWhere, orderby, pageSize * (pageIndex - 1), pageSize);
        }
    }
}
