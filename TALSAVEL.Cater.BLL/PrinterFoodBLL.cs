/*
 * Forwards PrinterFood lookups, listings and paged queries to one data-access object. Writes go
 * only through an untyped argument list, since the class offers no add or delete wrapper.
 */
using TALSAVEL.Cater.DALFactory;
using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.Model;
using System.Collections.Generic;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    public class PrinterFoodBLL
    {
        /// <summary>
        /// Requested from TFactory with the key ".PrinterFoodDAL" at construction and never
        /// reassigned.
        /// </summary>
        readonly IDALConll<PrinterFood> myPrinterFoodbll = TFactory<PrinterFood>.GetIDAL(".PrinterFoodDAL");
        /// <summary>
        /// 得到对象实体
        /// </summary>
        public PrinterFood GetSingleItem(PrinterFood obj)
        {
            return myPrinterFoodbll.GetSingleItem(obj);
        }
        public PrinterFood GetSingleItem(int n, PrinterFood obj)
        {
            return myPrinterFoodbll.GetSingleItem(n, obj);
        }
        /// <summary>
        /// 得到对象实体
        /// </summary>
        public IList<PrinterFood> GetAllItems()
        {
            return myPrinterFoodbll.GetAllItems();
        }
        public IList<PrinterFood> GetAllItems(int n, PrinterFood obj)
        {
            return myPrinterFoodbll.GetAllItems(n, obj);
        }
        /// <summary>
        /// 根据关键字、页数、每页大小查询实体【返回DataSet】
        /// </summary>
        /// <returns></returns>
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            // Passes an empty condition string and orders by "PrinterFood_id" with the flag false.
            return myPrinterFoodbll.PageList("PrinterFood", pagesize, pageindex, "PrinterFood_id", false, "", out count);
        }
        public string Edit(params object[] list)
        {
            // The arguments go on as one object array. A single PrinterFood passed here arrives
            // wrapped in a one-element array rather than as a typed object.
            return myPrinterFoodbll.Edit(list);
        }
    }
}
