/*
 * Forwards Printer lookups, listings, paged queries, adds, edits and deletes to one data-access
 * object held in a readonly field, and returns each result as it comes. Reads come in three
 * shapes: typed single items, typed lists and a DataTable built from a loose argument list.
 */
using System.Collections.Generic;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.DALFactory;
using TALSAVEL.Cater.IDAL;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    public class PrinterBLL
    {
        /// <summary>
        /// Requested from TFactory with the key ".PrinterDAL" at construction and never reassigned.
        /// </summary>
        readonly IDALConll<Printer> myPrinterbll = TFactory<Printer>.GetIDAL(".PrinterDAL");

        /// <summary>
        /// 得到对象实体
        /// </summary>
        public Printer GetSingleItem(Printer obj)
        {
            return myPrinterbll.GetSingleItem(obj);
        }
        public Printer GetSingleItem(int n, Printer obj)
        {
            return myPrinterbll.GetSingleItem(n, obj);
        }
        /// <summary>
        /// 得到对象实体
        /// </summary>
        public IList<Printer> GetAllItems()
        {
            return myPrinterbll.GetAllItems();
        }
        public IList<Printer> GetAllItems(int n, Printer obj)
        {
            return myPrinterbll.GetAllItems(n, obj);
        }
        /// <summary>
        /// 根据关键字、页数、每页大小查询实体【返回DataSet】
        /// </summary>
        /// <returns></returns>
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            // Passes an empty condition string and orders by "Printer_id" with the flag false; the
            // total comes back through count.
            return myPrinterbll.PageList("Printer", pagesize, pageindex, "Printer_id", false, "", out count);
        }
        /// <summary>
        /// 根据关键字得到对象实体DataTable
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllItems(params object[] list)
        {
            // GetAllItems() with no arguments resolves to the IList overload, and (int, Printer)
            // resolves to the typed list. This params version is reached only with other argument
            // shapes.
            return myPrinterbll.GetAllItems(list);
        }
        /// <summary>
        /// 编辑、修改
        /// </summary>
        public string EditObj(Printer obj)
        {
            return myPrinterbll.Edit(obj);
        }
        /// <summary>
        /// 增加
        /// </summary>
        public string AddObj(Printer obj)
        {
            return myPrinterbll.Add(obj);
        }
        /// <summary>
        /// 删除
        /// </summary>
        public string DelObjs(string ids)
        {
            return myPrinterbll.Del(ids);
        }
    }
}
