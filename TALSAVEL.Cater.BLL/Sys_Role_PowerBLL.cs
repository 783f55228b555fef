/*
 * Forwards Sys_Role_Power reads, paging and writes to one data-access object that the DAL factory
 * returns for ".Sys_Role_PowerDAL" when the instance is built. Lookups come only in the
 * one-argument GetSingleItem form, and lists come back as an IList or a paged DataSet. Writes
 * return the DAL's string result unchanged.
 */
using System.Collections.Generic;
using TALSAVEL.Cater.Model;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    public class Sys_Role_PowerBLL
    {
        private readonly TALSAVEL.Cater.IDAL.IDALConll<Sys_Role_Power> mySys_Role_Powerbll = DALFactory.TFactory<Sys_Role_Power>.GetIDAL(".Sys_Role_PowerDAL");
        #region 标准方法...


        /// <summary>
        /// 加载单条记录
        /// </summary>
        public Sys_Role_Power GetSingleItem(Sys_Role_Power obj)
        {
            return mySys_Role_Powerbll.GetSingleItem(obj);
        }

        /// <summary>
        /// 加载全部记录
        /// </summary>
        public IList<Sys_Role_Power> GetAllItems()
        {
            return mySys_Role_Powerbll.GetAllItems();
        }

        /// <summary>
        /// 加载全部记录
        /// </summary>
        public IList<Sys_Role_Power> GetAllItems(int n, Sys_Role_Power sys_Role_Power)
        {
            return mySys_Role_Powerbll.GetAllItems(n, sys_Role_Power);
        }


        /// <summary>
        /// 加载分页记录
        /// </summary>
        /// <param name="pagesize">记录条数</param>
        /// <param name="pageindex">页数</param>
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            // Unlike the other list classes, this one puts an empty string in the sort field slot
            // as well as in the condition slot, with false as the flag. The resulting row order is
            // left to the DAL.
            return mySys_Role_Powerbll.PageList("Sys_Role_Power", pagesize, pageindex, "", false, "", out count);

        }

        /// <summary>
        /// 修改
        /// </summary>
        public string EditObj(Sys_Role_Power obj)
        {
            return mySys_Role_Powerbll.Edit(obj);
        }

        /// <summary>
        /// 添加
        /// </summary>
        public string AddObj(Sys_Role_Power obj)
        {
            return mySys_Role_Powerbll.Add(obj);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public string DelObjs(string ids)
        {
            return mySys_Role_Powerbll.Del(ids);
        }
        #endregion
    }
}
