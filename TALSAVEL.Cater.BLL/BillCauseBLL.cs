/*
 * Business-layer access to bill cause records. One DAL object, obtained from TFactory with the
 * name suffix ".BillCauseDAL", serves every call, and each method returns that object's result
 * unchanged. The SearchInfo overload only turns the enum into its int code and reuses the int
 * overload.
 */
using System.Collections.Generic;
using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.DALFactory;
using TALSAVEL.Cater.Model;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    /// <summary>
    /// 退菜原因
    /// </summary>
    public class BillCauseBLL
    {
         #region 成员属性
        /// <summary>
        /// Set by the field initializer, so each new BillCauseBLL instance asks the factory for its
        /// DAL object once, at construction.
        /// </summary>
        private readonly IDALConll<BillCause> myBillCausebll = TFactory<BillCause>.GetIDAL(".BillCauseDAL");
        #endregion

        #region 介面方法
        public BillCause GetSingleItem(BillCause obj)
        {
            return myBillCausebll.GetSingleItem(obj);
        }
        public BillCause GetSingleItem(int n, BillCause obj)
        {
            return myBillCausebll.GetSingleItem(n,obj);
        }
        /// <summary>
        /// 查询条件: the DAL's n codes (1 CauseNo, 2 CauseNo of another id, 3 CauseName, 4 CauseName of another id).
        /// </summary>
        public enum SearchInfo { BillCauseNo = 1, BillCauseNoEDIT = 2, BillCauseName = 3, BillCauseNameEDIT = 4 }
        public BillCause GetSingleItem(SearchInfo n, BillCause obj)
        {
            // The cast yields the enum's numeric value, so SearchInfo.BillCauseNameEDIT becomes 4
            // and this call equals GetSingleItem(4, obj).
            return GetSingleItem((int)n, obj);
        }
        public IList<BillCause> GetAllItems()
        {
            return myBillCausebll.GetAllItems();
        }
        public IList<BillCause> GetAllItems(int n, BillCause obj)
        {
            return myBillCausebll.GetAllItems(n,obj);
        }
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            // Pages the BillCause table ordered by its Sort column, with the flag false and an
            // empty condition; count gets whatever PageList assigns.
            return myBillCausebll.PageList("BillCause", pagesize, pageindex, "Sort", false, "", out count);
        }
        public string EditObj(BillCause obj)
        {
            return myBillCausebll.Edit(obj);
        }
        public string AddObj(BillCause obj)
        {
            return myBillCausebll.Add(obj);
        }
        public string DelObjs(string ids)
        {
            return myBillCausebll.Del(ids);
        }
        #endregion
    }
}
