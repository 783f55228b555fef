/*
 * Business-layer access to card records through one DAL object that TFactory returns for
 * ".CardDAL". Every method forwards its arguments to that object and returns the result unchanged.
 * Besides the typed calls, two params-array methods pass loose argument lists to the DAL's
 * GetAllItems and Edit.
 */
using System.Collections.Generic;
using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.DALFactory;
using TALSAVEL.Cater.Model;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    /// <summary>
    /// 会员卡
    /// </summary>
    public class CardBLL
    {
      #region 成员属性
        private readonly IDALConll<Card> myCardbll = TFactory<Card>.GetIDAL(".CardDAL");
        #endregion

        #region 介面方法
        public Card GetSingleItem(Card obj)
        {
            return myCardbll.GetSingleItem(obj);
        }
        public Card GetSingleItem(int n, Card obj)
        {
            return myCardbll.GetSingleItem(n,obj);
        }
        public IList<Card> GetAllItems()
        {
            return myCardbll.GetAllItems();
        }
        public IList<Card> GetAllItems(int n,Card obj)
        {
            return myCardbll.GetAllItems(n,obj);
        }
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            // Unlike most sibling classes, this method orders the page by Card_id instead of a
            // Sort column, with the flag false and an empty condition.
            return myCardbll.PageList("Card", pagesize, pageindex, "Card_id", false, "", out count);
        }
        /// <summary>
        /// A call with no arguments binds to the parameterless IList overload, not here, because C#
        /// prefers a normal-form match over an expanded params match.
        /// </summary>
        public DataTable GetAllItems(params object[] list)
        {
            return myCardbll.GetAllItems(list);
        }
        public string EditObj(Card obj)
        {
            return myCardbll.Edit(obj);
        }
        /// <summary>
        /// A lone Card passed to Edit is wrapped into a one-element array and lands here, not in
        /// EditObj.
        /// </summary>
        public string Edit(params object[] list)
        {
            return myCardbll.Edit(list);
        }
        public string AddObj(Card obj)
        {
            return myCardbll.Add(obj);
        }
        public string DelObjs(string ids)
        {
            return myCardbll.Del(ids);
        }
        #endregion
    }
}
