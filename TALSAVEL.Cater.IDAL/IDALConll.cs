using System.Collections.Generic;
using System.Data;

namespace TALSAVEL.Cater.IDAL
{
    /// <summary>
    /// 数据访问层接口: what the BLL classes call on the DAL that TFactory loads by name.
    /// No new() constraint: TFactory&lt;T&gt; has none.
    /// </summary>
    public interface IDALConll<T>
    {
        string Add(T obj);
        string Del(string ids);
        string Edit(T obj);
        string Edit(params object[] list);
        IList<T> GetAllItems();
        IList<T> GetAllItems(int n, T obj);
        DataTable GetAllItems(params object[] list);
        DataSet GetItemDS(params object[] list);
        T GetSingleItem(T obj);
        T GetSingleItem(int n, T obj);
        T GetSingleItem(params object[] list);
        int GetTableMaxOrder(string PARAMSQL);
        DataSet PageList(string tblName, int pageSize, int pageIndex, string fldSort, bool sort, string condition, out int count);
        int GetCount(string tblName, string condition);
    }
}
