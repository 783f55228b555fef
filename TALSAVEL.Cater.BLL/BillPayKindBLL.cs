/*
 * Passes every read, paging and write request for BillPayKind records straight to one data-access
 * object that the DAL factory returns for the key ".BillPayKindDAL". That object is fetched in a
 * field initializer, so each new BillPayKindBLL gets its reference when it is constructed and
 * keeps it. No method adds checks, caching or conversion. Results and the out count come back
 * exactly as the data-access layer produces them.
 */
using System.Collections.Generic;
using TALSAVEL.Cater.Model;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    public class BillPayKindBLL
    {
        /// <summary>
        /// The field is readonly, so the reference chosen at construction cannot be swapped later,
        /// and callers cannot put another implementation in its place through this class.
        /// </summary>
        private readonly TALSAVEL.Cater.IDAL.IDALConll<BillPayKind> myBillPayKindbll = DALFactory.TFactory<BillPayKind>.GetIDAL(".BillPayKindDAL");
        #region 标准方法...


        /// <summary>
        /// 加载单条记录
        /// </summary>
        public BillPayKind GetSingleItem(BillPayKind obj)
        {
            return myBillPayKindbll.GetSingleItem(obj);
        }
        /// <summary>
        /// 加载单条记录
        /// </summary>
        public BillPayKind GetSingleItem(int n, BillPayKind obj)
        {
            return myBillPayKindbll.GetSingleItem(n, obj);
        }

        /// <summary>
        /// 加载全部记录
        /// </summary>
        public IList<BillPayKind> GetAllItems()
        {
            return myBillPayKindbll.GetAllItems();
        }

        /// <summary>
        /// 加载全部记录
        /// </summary>
        public IList<BillPayKind> GetAllItems(int n, BillPayKind obj)
        {
            return myBillPayKindbll.GetAllItems(n, obj);
        }


        /// <summary>
        /// 加载分页记录
        /// </summary>
        /// <param name="pagesize">记录条数</param>
        /// <param name="pageindex">页数</param>
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            // The paging request is fixed: source "BillPayKind", sort field "Sort", false in the
            // direction slot and an empty condition. Callers can choose only the page size and the
            // page index.
            return myBillPayKindbll.PageList("BillPayKind", pagesize, pageindex, "Sort", false, "", out count);

        }

        /// <summary>
        /// 按条件加载全部记录
        /// </summary>
        public DataTable GetAllItems(params object[] list)
        {
            return myBillPayKindbll.GetAllItems(list);
        }

        /// <summary>
        /// 修改
        /// </summary>
        public string EditObj(BillPayKind obj)
        {
            return myBillPayKindbll.Edit(obj);
        }

        /// <summary>
        /// 添加
        /// </summary>
        public string AddObj(BillPayKind obj)
        {
            return myBillPayKindbll.Add(obj);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public string DelObjs(string ids)
        {
            return myBillPayKindbll.Del(ids);
        }
        #endregion
    }
}
