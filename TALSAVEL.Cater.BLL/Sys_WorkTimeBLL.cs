/*
 * Routes Sys_WorkTime reads, paging and writes to one data-access object that the DAL factory
 * returns for ".Sys_WorkTimeDAL" at construction. Each public method is a single forwarding call
 * with no checks, caching or conversion. Its result and any exception come straight from that
 * object.
 */
using System.Collections.Generic;
using TALSAVEL.Cater.Model;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    public class Sys_WorkTimeBLL
    {
        /// <summary>
        /// The field is readonly and set once per instance, so each new Sys_WorkTimeBLL fetches its
        /// own reference from the factory.
        /// </summary>
        private readonly TALSAVEL.Cater.IDAL.IDALConll<Sys_WorkTime> mySys_WorkTimebll = DALFactory.TFactory<Sys_WorkTime>.GetIDAL(".Sys_WorkTimeDAL");
        #region 标准方法...


        /// <summary>
        /// 加载单条记录
        /// </summary>
        public Sys_WorkTime GetSingleItem(Sys_WorkTime obj)
        {
            return mySys_WorkTimebll.GetSingleItem(obj);
        }
        /// <summary>
        /// 加载单条记录
        /// </summary>
        public Sys_WorkTime GetSingleItem(int n, Sys_WorkTime obj)
        {
            return mySys_WorkTimebll.GetSingleItem(n, obj);
        }

        /// <summary>
        /// 加载全部记录
        /// </summary>
        public IList<Sys_WorkTime> GetAllItems()
        {
            return mySys_WorkTimebll.GetAllItems();
        }

        /// <summary>
        /// 加载全部记录
        /// </summary>
        public IList<Sys_WorkTime> GetAllItems(int n, Sys_WorkTime obj)
        {
            return mySys_WorkTimebll.GetAllItems(n, obj);
        }


        /// <summary>
        /// 加载分页记录
        /// </summary>
        /// <param name="pagesize">记录条数</param>
        /// <param name="pageindex">页数</param>
        public DataSet GetPageList(int pagesize, int pageindex, out int count)
        {
            // Pages are ordered by Sys_WorkTime_id, with false as the flag and an empty condition.
            // The count comes back from the DAL call.
            return mySys_WorkTimebll.PageList("Sys_WorkTime", pagesize, pageindex, "Sys_WorkTime_id", false, "", out count);

        }

        /// <summary>
        /// 修改
        /// </summary>
        public string EditObj(Sys_WorkTime obj)
        {
            return mySys_WorkTimebll.Edit(obj);
        }

        /// <summary>
        /// 添加
        /// </summary>
        public string AddObj(Sys_WorkTime obj)
        {
            return mySys_WorkTimebll.Add(obj);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public string DelObjs(string ids)
        {
            // ids is passed on as one string and is not parsed here.
            return mySys_WorkTimebll.Del(ids);
        }
        #endregion
    }
}
