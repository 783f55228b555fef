/*
 * Exposes one call that passes a free argument list to the report data-access object and returns
 * its DataSet unchanged.
 */
using TALSAVEL.Cater.Model;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    public class ReportBLL
    {
        private readonly TALSAVEL.Cater.IDAL.IDALConll<Report> myReportbll = DALFactory.TFactory<Report>.GetIDAL(".ReportDAL");
        #region 标准方法...

        /// <summary>
        /// 加载单条记录(直接数据库操作)
        /// </summary>

        public DataSet GetItemDS(params object[] list)
        {
            return myReportbll.GetItemDS(list);
        }
        #endregion
    }
}
