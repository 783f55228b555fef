/*
 * Forwards LineUser lookups, listings, counts, paged queries, adds, edits and deletes to one
 * data-access object held in a readonly field, and returns its results as they come. The paged
 * query supplies no filter of its own, while the count passes on a condition from the caller.
 */
using TALSAVEL.Cater.DALFactory;
using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.Model;
using System.Collections.Generic;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    public class LineUserBLL
    {
        /// <summary>
        /// Requested from TFactory with the key ".LineUserDAL" at construction and never
        /// reassigned, so all calls on one instance share it.
        /// </summary>
        readonly IDALConll<LineUser> myLineUserbll = TFactory<LineUser>.GetIDAL(".LineUserDAL");
        /// <summary>
        /// 得到对象实体
        /// </summary>
        public LineUser GetSingleItem(LineUser obj)
        {
            return myLineUserbll.GetSingleItem(obj);
        }
        public LineUser GetSingleItem(int n, LineUser obj)
        {
            return myLineUserbll.GetSingleItem(n, obj);
        }
        /// <summary>
        /// 得到对象实体
        /// </summary>
        public IList<LineUser> GetAllItems()
        {
            return myLineUserbll.GetAllItems();
        }
        public IList<LineUser> GetAllItems(int n, LineUser obj)
        {
            return myLineUserbll.GetAllItems(n, obj);
        }
        /// <summary>
        /// 根据关键字、页数、每页大小查询实体【返回DataSet】
        /// </summary>
        /// <returns></returns>
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            // Passes an empty condition string and orders by "LineUser_id" with the flag false.
            // The count output is whatever total the data-access call reports.
            return myLineUserbll.PageList("LineUser", pagesize, pageindex, "LineUser_id", false, "", out count);
        }
        public int GetCount(string condition)
        {
            // Only the source name "LineUser" is fixed here; the condition string goes through
            // unchanged.
            return myLineUserbll.GetCount("LineUser", condition);
        }
        /// <summary>
        /// 编辑、修改
        /// </summary>
        public string EditObj(LineUser obj)
        {
            return myLineUserbll.Edit(obj);
        }
        /// <summary>
        /// 增加
        /// </summary>
        public string AddObj(LineUser obj)
        {
            return myLineUserbll.Add(obj);
        }
        /// <summary>
        /// 删除
        /// </summary>
        public string DelObjs(string ids)
        {
            return myLineUserbll.Del(ids);
        }
    }
} 
