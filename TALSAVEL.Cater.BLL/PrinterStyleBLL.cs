/*
 * Business-layer access to printer style records through one DAL object that TFactory returns for
 * ".PrinterStyleDAL". Every method forwards its arguments to that object and returns its result
 * unchanged.
 */
using System.Collections.Generic;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.DALFactory;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    /// <summary>
    /// 打印机样式
    /// </summary>
    public class PrinterStyleBLL
    {
       #region 成员属性
        /// <summary>
        /// Assigned once per instance by the field initializer. Readonly keeps it from being
        /// replaced later.
        /// </summary>
        private readonly IDALConll<PrinterStyle> myPrinterStylebll = TFactory<PrinterStyle>.GetIDAL(".PrinterStyleDAL");
        #endregion

        #region 介面方法
        public PrinterStyle GetSingleItem(PrinterStyle obj)
        {
            return myPrinterStylebll.GetSingleItem(obj);
        }
        public PrinterStyle GetSingleItem(int n, PrinterStyle obj)
        {
            return myPrinterStylebll.GetSingleItem(n,obj);
        }
        public IList<PrinterStyle> GetAllItems()
        {
            return myPrinterStylebll.GetAllItems();
        }
        public IList<PrinterStyle> GetAllItems(int n, PrinterStyle obj)
        {
            return myPrinterStylebll.GetAllItems(n,obj);
        }
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            // Orders the page by PrinterStyle_id rather than a Sort column, with the flag false
            // and an empty condition. count is set by PageList.
            return myPrinterStylebll.PageList("PrinterStyle", pagesize, pageindex, "PrinterStyle_id", false, "", out count);
        }
        public string EditObj(PrinterStyle obj)
        {
            return myPrinterStylebll.Edit(obj);
        }
        public string AddObj(PrinterStyle obj)
        {
            return myPrinterStylebll.Add(obj);
        }
        public string DelObjs(string ids)
        {
            return myPrinterStylebll.Del(ids);
        }
        #endregion
   }
}
