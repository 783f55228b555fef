/*
 * Forwards PrinterJob reads, paging, inserts, deletes and updates to one data-access object that
 * the DAL factory returns for ".PrinterJobDAL" when the instance is created. Updates come in two
 * forms: EditObj takes a whole PrinterJob, and Edit takes a free argument list whose meaning rests
 * with the DAL. Results are returned as received, including the string result of each write.
 */
using System.Collections.Generic;
using TALSAVEL.Cater.Model;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    public class PrinterJobBLL
    {
        private readonly TALSAVEL.Cater.IDAL.IDALConll<PrinterJob> myPrinterJobbll = DALFactory.TFactory<PrinterJob>.GetIDAL(".PrinterJobDAL");

        #region 标准方法...


        /// <summary>
        /// 加载单条记录
        /// </summary>
        public PrinterJob GetSingleItem(PrinterJob obj)
        {
            return myPrinterJobbll.GetSingleItem(obj);
        }
        /// <summary>
        /// 加载单条记录
        /// </summary>
        public PrinterJob GetSingleItem(int n, PrinterJob obj)
        {
            return myPrinterJobbll.GetSingleItem(n, obj);
        }

        /// <summary>
        /// 加载全部记录
        /// </summary>
        public IList<PrinterJob> GetAllItems()
        {
            return myPrinterJobbll.GetAllItems();
        }

        /// <summary>
        /// 加载全部记录
        /// </summary>
        public IList<PrinterJob> GetAllItems(int n, PrinterJob obj)
        {
            return myPrinterJobbll.GetAllItems(n, obj);
        }


        /// <summary>
        /// 加载分页记录
        /// </summary>
        /// <param name="pagesize">记录条数</param>
        /// <param name="pageindex">页数</param>
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            // Pages are ordered by PrinterJob_id, with false as the flag and no condition, so only
            // the page size and the page index vary.
            return myPrinterJobbll.PageList("PrinterJob", pagesize, pageindex, "PrinterJob_id", false, "", out count);

        }

        /// <summary>
        /// 带条件修改
        /// </summary>
        public string Edit(params object[] list)
        {
            // Calling Edit(job) with a PrinterJob wraps it in a one-element array and does not go
            // to EditObj. Use EditObj for whole objects.
            return myPrinterJobbll.Edit(list);
        }

        /// <summary>
        /// 修改
        /// </summary>
        public string EditObj(PrinterJob obj)
        {
            return myPrinterJobbll.Edit(obj);
        }

        /// <summary>
        /// 添加
        /// </summary>
        public string AddObj(PrinterJob obj)
        {
            return myPrinterJobbll.Add(obj);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public string DelObjs(string ids)
        {
            return myPrinterJobbll.Del(ids);
        }
        #endregion
    }
}
