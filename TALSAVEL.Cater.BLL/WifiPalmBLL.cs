/*
 * Forwards WifiPalm reads, paging and writes to one data-access object that the DAL factory
 * returns for ".WifiPalmDAL" when the instance is built. Each method makes exactly one call on
 * that object and returns its result. What happens with null input, missing rows or failed writes
 * is decided there.
 */
using System.Collections.Generic;
using TALSAVEL.Cater.Model;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    public class WifiPalmBLL
    {
        private readonly TALSAVEL.Cater.IDAL.IDALConll<WifiPalm> myWifiPalmbll = DALFactory.TFactory<WifiPalm>.GetIDAL(".WifiPalmDAL");
        #region 标准方法...


        /// <summary>
        /// 加载单条记录
        /// </summary>
        public WifiPalm GetSingleItem(WifiPalm obj)
        {
            return myWifiPalmbll.GetSingleItem(obj);
        }
        /// <summary>
        /// 加载单条记录
        /// </summary>
        public WifiPalm GetSingleItem(int n, WifiPalm obj)
        {
            return myWifiPalmbll.GetSingleItem(n, obj);
        }

        /// <summary>
        /// 加载全部记录
        /// </summary>
        public IList<WifiPalm> GetAllItems()
        {
            return myWifiPalmbll.GetAllItems();
        }

        /// <summary>
        /// 加载全部记录
        /// </summary>
        public IList<WifiPalm> GetAllItems(int n, WifiPalm obj)
        {
            return myWifiPalmbll.GetAllItems(n, obj);
        }


        /// <summary>
        /// 加载分页记录
        /// </summary>
        /// <param name="pagesize">记录条数</param>
        /// <param name="pageindex">页数</param>
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            // Pages are ordered by WifiPalm_id, with false as the flag and an empty condition, so
            // only the page size and the page index vary.
            return myWifiPalmbll.PageList("WifiPalm", pagesize, pageindex, "WifiPalm_id", false, "", out count);

        }

        /// <summary>
        /// 修改
        /// </summary>
        public string EditObj(WifiPalm obj)
        {
            return myWifiPalmbll.Edit(obj);
        }

        /// <summary>
        /// 添加
        /// </summary>
        public string AddObj(WifiPalm obj)
        {
            return myWifiPalmbll.Add(obj);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public string DelObjs(string ids)
        {
            // ids reaches Del as one unparsed string, and the DAL's string result is returned as
            // it is.
            return myWifiPalmbll.Del(ids);
        }
        #endregion
    }
}
