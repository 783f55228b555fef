/*
 * Passes PrinterTable reads, paging and writes to one data-access object that the DAL factory
 * returns for ".PrinterTableDAL" at construction. Each method is one forwarding call, so what
 * happens with null arguments, missing rows or failed writes is decided by that object. Typed
 * lookups return PrinterTable objects, while paging returns a DataSet with an out count.
 */
using System.Collections.Generic;
using TALSAVEL.Cater.Model;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    public class PrinterTableBLL
    {
        private readonly TALSAVEL.Cater.IDAL.IDALConll<PrinterTable> myPrinterTablebll = DALFactory.TFactory<PrinterTable>.GetIDAL(".PrinterTableDAL");
        #region 标准方法...


        /// <summary>
        /// 加载单条记录
        /// </summary>
        public PrinterTable GetSingleItem(PrinterTable obj)
        {
            return myPrinterTablebll.GetSingleItem(obj);
        }
        /// <summary>
        /// 加载单条记录
        /// </summary>
        public PrinterTable GetSingleItem(int n, PrinterTable obj)
        {
            return myPrinterTablebll.GetSingleItem(n, obj);
        }

        /// <summary>
        /// 加载全部记录
        /// </summary>
        public IList<PrinterTable> GetAllItems()
        {
            return myPrinterTablebll.GetAllItems();
        }

        /// <summary>
        /// 加载全部记录
        /// </summary>
        public IList<PrinterTable> GetAllItems(int n, PrinterTable obj)
        {
            return myPrinterTablebll.GetAllItems(n, obj);
        }


        /// <summary>
        /// 加载分页记录
        /// </summary>
        /// <param name="pagesize">记录条数</param>
        /// <param name="pageindex">页数</param>
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            // Pages are ordered by PrinterTable_id, with false as the flag and an empty condition.
            // Only the page size and the page index come from the caller, and the count is set by
            // the DAL.
            return myPrinterTablebll.PageList("PrinterTable", pagesize, pageindex, "PrinterTable_id", false, "", out count);

        }


        /// <summary>
        /// 修改
        /// </summary>
        public string EditObj(PrinterTable obj)
        {
            return myPrinterTablebll.Edit(obj);
        }

        /// <summary>
        /// 添加
        /// </summary>
        public string AddObj(PrinterTable obj)
        {
            return myPrinterTablebll.Add(obj);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public string DelObjs(string ids)
        {
            // ids reaches the DAL as one string, in whatever format its Del expects.
            return myPrinterTablebll.Del(ids);
        }
        #endregion
    }
}
