/*
 * Forwards CardShift reads, paging, inserts, deletes and two kinds of update to one data-access
 * object. The DAL factory returns that object for the key ".CardShiftDAL" when the BLL is
 * constructed. Every method is a single pass-through call, so what happens with null objects,
 * missing rows or failed writes is decided by that object. The two edit methods differ only in
 * what they hand on: a whole CardShift, or a loose argument list.
 */
using System.Collections.Generic;
using TALSAVEL.Cater.Model;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    public class CardShiftBLL
    {
        private readonly TALSAVEL.Cater.IDAL.IDALConll<CardShift> myCardShiftbll = DALFactory.TFactory<CardShift>.GetIDAL(".CardShiftDAL");

        #region 标准方法...


        /// <summary>
        /// 加载单条记录
        /// </summary>
        public CardShift GetSingleItem(CardShift obj)
        {
            return myCardShiftbll.GetSingleItem(obj);
        }
        /// <summary>
        /// 加载单条记录
        /// </summary>
        public CardShift GetSingleItem(int n, CardShift obj)
        {
            return myCardShiftbll.GetSingleItem(n, obj);
        }

        /// <summary>
        /// 加载全部记录
        /// </summary>
        public IList<CardShift> GetAllItems()
        {
            return myCardShiftbll.GetAllItems();
        }

        /// <summary>
        /// 加载全部记录
        /// </summary>
        public IList<CardShift> GetAllItems(int n, CardShift obj)
        {
            return myCardShiftbll.GetAllItems(n, obj);
        }


        /// <summary>
        /// 加载分页记录
        /// </summary>
        /// <param name="pagesize">记录条数</param>
        /// <param name="pageindex">页数</param>
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            // Pages are ordered by CardShift_id, with false as the direction flag and no condition
            // from the caller.
            return myCardShiftbll.PageList("CardShift", pagesize, pageindex, "CardShift_id", false, "", out count);

        }

        /// <summary>
        /// 按条件加载全部记录
        /// </summary>
        public DataTable GetAllItems(params object[] list)
        {
            return myCardShiftbll.GetAllItems(list);
        }

        /// <summary>
        /// 修改
        /// </summary>
        public string EditObj(CardShift obj)
        {
            return myCardShiftbll.Edit(obj);
        }

        /// <summary>
        /// 带条件修改
        /// </summary>
        public string Edit(params object[] list)
        {
            // The arguments go on as one object array. Their count and order are not checked here,
            // so they must match what the data-access Edit overload expects.
            return myCardShiftbll.Edit(list);
        }

        /// <summary>
        /// 添加
        /// </summary>
        public string AddObj(CardShift obj)
        {
            return myCardShiftbll.Add(obj);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public string DelObjs(string ids)
        {
            return myCardShiftbll.Del(ids);
        }
        #endregion
    }
}
