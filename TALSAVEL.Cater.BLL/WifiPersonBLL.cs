/*
 * Routes WifiPerson reads, paging and writes to one data-access object that the DAL factory
 * returns for ".WifiPersonDAL" at construction. Lookups return typed WifiPerson objects or an
 * IList, and paging returns a DataSet plus an out count. Writes return the DAL's string result,
 * and nothing is checked or converted on the way.
 */
using System.Collections.Generic;
using TALSAVEL.Cater.Model;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    public class WifiPersonBLL
    {
        /// <summary>
        /// The field is readonly, so the DAL reference fetched at construction stays for the life
        /// of this instance.
        /// </summary>
        private readonly TALSAVEL.Cater.IDAL.IDALConll<WifiPerson> myWifiPersonbll = DALFactory.TFactory<WifiPerson>.GetIDAL(".WifiPersonDAL");
        #region 标准方法...


        /// <summary>
        /// 加载单条记录
        /// </summary>
        public WifiPerson GetSingleItem(WifiPerson obj)
        {
            return myWifiPersonbll.GetSingleItem(obj);
        }
        /// <summary>
        /// 加载单条记录
        /// </summary>
        public WifiPerson GetSingleItem(int n, WifiPerson obj)
        {
            return myWifiPersonbll.GetSingleItem(n, obj);
        }

        /// <summary>
        /// 加载全部记录
        /// </summary>
        public IList<WifiPerson> GetAllItems()
        {
            return myWifiPersonbll.GetAllItems();
        }

        /// <summary>
        /// 加载全部记录
        /// </summary>
        public IList<WifiPerson> GetAllItems(int n, WifiPerson obj)
        {
            return myWifiPersonbll.GetAllItems(n, obj);
        }


        /// <summary>
        /// 加载分页记录
        /// </summary>
        /// <param name="pagesize">记录条数</param>
        /// <param name="pageindex">页数</param>
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            // Pages are ordered by WifiPerson_id, with false as the flag and an empty condition.
            return myWifiPersonbll.PageList("WifiPerson", pagesize, pageindex, "WifiPerson_id", false, "", out count);

        }

        /// <summary>
        /// 修改
        /// </summary>
        public string EditObj(WifiPerson obj)
        {
            return myWifiPersonbll.Edit(obj);
        }

        /// <summary>
        /// 添加
        /// </summary>
        public string AddObj(WifiPerson obj)
        {
            return myWifiPersonbll.Add(obj);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public string DelObjs(string ids)
        {
            // ids passes on as one string, in the format the DAL expects.
            return myWifiPersonbll.Del(ids);
        }
        #endregion
    }
}
