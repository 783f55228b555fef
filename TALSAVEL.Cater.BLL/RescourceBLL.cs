/*
 * Business-layer access to voice resource records. One DAL object, obtained from TFactory with the
 * suffix ".RescourceDAL", serves every call, and each method returns its result unchanged. Paging
 * comes in a fixed form and a form where the caller picks the condition, sort column and flag.
 */
using System.Collections.Generic;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.DALFactory;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    /// <summary>
    /// 语音资料库
    /// </summary>
    public class RescourceBLL
    {
        #region 成员属性
        private readonly IDALConll<Rescource> myRescourcebll = TFactory<Rescource>.GetIDAL(".RescourceDAL");
        #endregion

        #region 介面方法
        public Rescource GetSingleItem(Rescource obj)
        {
            return myRescourcebll.GetSingleItem(obj);
        }
        public Rescource GetSingleItem(int n,Rescource obj)
        {
            return myRescourcebll.GetSingleItem(n, obj);
        }
        public IList<Rescource> GetAllItems()
        {
            return myRescourcebll.GetAllItems();
        }
        public IList<Rescource> GetAllItems(int n, Rescource obj)
        {
            return myRescourcebll.GetAllItems(n, obj);
        }
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            // The fixed form sorts by Rescource_id with the flag false and an empty condition.
            return myRescourcebll.PageList("Rescource", pagesize, pageindex, "Rescource_id", false, "", out count);
        }
        public DataSet GetPageList(int pagesize, int pageindex, out int count,string condition,string sort,bool ascOrDesc)
        {
            // The caller's arguments are reordered for PageList: sort and ascOrDesc go before
            // condition. So (10, 1, out c, cond, "Rescource_id", false) asks for page 1 of 10 rows
            // by Rescource_id.
            return myRescourcebll.PageList("Rescource", pagesize, pageindex, sort, ascOrDesc, condition, out count);
        }
        /// <summary>
        /// A zero-argument call binds to the parameterless IList overload, not to this params form.
        /// </summary>
        public DataTable GetAllItems(params object[] list)
        {
            return myRescourcebll.GetAllItems(list);
        }
        public string EditObj(Rescource obj)
        {
            return myRescourcebll.Edit(obj);
        }
        public string AddObj(Rescource obj)
        {
            return myRescourcebll.Add(obj);
        }
        public string DelObjs(string ids)
        {
            return myRescourcebll.Del(ids);
        }
        #endregion
    }
}
