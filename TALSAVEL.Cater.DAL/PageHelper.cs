namespace TALSAVEL.Cater.DAL
{
    /// <summary>
    /// SQL分页
    /// </summary>
    public class PageHelper
    {
        /// <summary>
        /// 返回分页语句
        /// </summary>
        /// <param name="condition">自定义过滤条件，条件已有where如(1=1 and a=b 等等）</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="pageIndex">当前页索引</param>
        /// <param name="fldSort">排序列</param>
        /// <param name="tblName">表名称</param>
        /// <param name="sort">排序方式 true desc false asc</param>
        public static string GetPagerSQL(string condition, int pageSize, int pageIndex, string fldSort, string tblName, bool sort)
        {
            string sortOrder = sort ? " DESC" : " ASC";

            string str;
            if (string.IsNullOrEmpty(condition))
                str = string.Empty;
            else
                str = string.Format(" where {0}", condition);


            string str2;
            if (string.IsNullOrEmpty(fldSort))
                str2 = string.Empty;
            else
                str2 = string.Format(" order by {0} {1}", fldSort, sortOrder);

            // The offset is pageSize * (pageIndex - 1), so pageIndex starts at 1. For example,
            // pageSize 20 and pageIndex 3 give "limit 40,20", which is rows 41 to 60. An empty
            // condition or fldSort leaves only extra blanks in the SQL.
            return string.Format("select {0} from {1} {2} {3} limit {4},{5}"
                , "*", tblName, str, str2, pageSize * (pageIndex - 1), pageSize);
        }

    }
}
