/*
 * Business-layer access to group-buy voucher records. One DAL object, obtained from TFactory with
 * the suffix ".GroupBuyDAL", serves every call. Typed methods and two params-array methods
 * (GetAllItems, Edit) all forward their arguments to it and return its result unchanged.
 */
using System.Collections.Generic;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.DALFactory;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    /// <summary>
    /// 团购券
    /// </summary>
    public class GroupBuyBLL
    {
         #region 成员属性
        private readonly IDALConll<GroupBuy> myGroupBuybll = TFactory<GroupBuy>.GetIDAL(".GroupBuyDAL");
        #endregion

        #region 介面方法
        public GroupBuy GetSingleItem(GroupBuy obj)
        {
            return myGroupBuybll.GetSingleItem(obj);
        }
        public GroupBuy GetSingleItem(int n, GroupBuy obj)
        {
            return myGroupBuybll.GetSingleItem(n,obj);
        }
        public IList<GroupBuy> GetAllItems()
        {
            return myGroupBuybll.GetAllItems();
        }
        public IList<GroupBuy> GetAllItems(int n, GroupBuy obj)
        {
            return myGroupBuybll.GetAllItems(n,obj);
        }
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            // Pages the GroupBuy table by its Sort column with the flag false and an empty
            // condition; count is whatever PageList assigns.
            return myGroupBuybll.PageList("GroupBuy", pagesize, pageindex, "Sort", false, "", out count);
        }
        /// <summary>
        /// A call with no arguments binds to the parameterless IList overload. A call with an int
        /// and a GroupBuy binds to the typed overload. Any other argument mix arrives here as an
        /// object array.
        /// </summary>
        public DataTable GetAllItems(params object[] list)
        {
            return myGroupBuybll.GetAllItems(list);
        }
        public string EditObj(GroupBuy obj)
        {
            return myGroupBuybll.Edit(obj);
        }
        /// <summary>
        /// A single GroupBuy passed to Edit is wrapped into a one-element array and handled here,
        /// not by EditObj.
        /// </summary>
        public string Edit(params object[] list)
        {
            return myGroupBuybll.Edit(list);
        }
        public string AddObj(GroupBuy obj)
        {
            return myGroupBuybll.Add(obj);
        }
        public string DelObjs(string ids)
        {
            return myGroupBuybll.Del(ids);
        }
        #endregion
    }
}
