/*
 * Business-layer wrapper for the SerialList upload settings. It holds one data-access object taken
 * from TFactory for ".SerialListDAL" and forwards every call to it. The upload methods build a
 * SerialList model from their arguments and save it through Edit. The query methods pass their
 * arguments straight through.
 */
using System;
using TALSAVEL.Cater.Model;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using TALSAVEL.Cater.IDAL;
using TALSAVEL.Cater.Update.DALFactory;


namespace TALSAVEL.Cater.Update.BLL
{
    public class SerialListBLL
    {
        /// <summary>
        /// Created once per instance and shared by every method, so all calls on one SerialListBLL
        /// go through the same data-access object.
        /// </summary>
        readonly IDALConll<SerialList> mySerialListbll = TFactory<SerialList>.GetIDAL(".SerialListDAL");

        #region 系统升级相关
        public string UpLoadOrders(string TabName, int isUpLoad, string deleteID)
        {
            SerialList obj = new SerialList();
            obj.SerialList_id = TabName;
            obj.IsUploadData = isUpLoad;
            // A comma is always appended, so "5" is stored as "5," and an empty deleteID becomes
            // ",".
            obj.DeleteIDs = deleteID + ",";
            return mySerialListbll.Edit(obj);
        }


        /// <summary>
        /// Same as UpLoadOrders, but DeleteIDs stays at the model's default value.
        /// </summary>
        public string UpLoadTables(string TabName, int isUpLoad)
        {
            SerialList obj = new SerialList();
            obj.SerialList_id = TabName;
            obj.IsUploadData = isUpLoad;
            return mySerialListbll.Edit(obj);
        }

        public int GetTableMaxOrder(string SerialID)
        {
            // Convert.ToInt32 turns a null result into 0 and throws if the value is not numeric.
            return Convert.ToInt32(mySerialListbll.GetTableMaxOrder(SerialID));
        }

        /// <summary>
        /// 查询所有对象(List列表)
        /// </summary>
        /// <param name="n">比如有前提查询条件的传1,无条件传0</param>
        /// <param name="obj">条件</param>
        /// <returns></returns>
        public IList<SerialList> GetAllItems(int n, SerialList obj)
        {
            return mySerialListbll.GetAllItems(n, obj);
        }

        public IList<SerialList> GetAllItems()
        {
            return mySerialListbll.GetAllItems();
        }

        /// <summary>
        /// The params array goes to the data layer unchanged, so its meaning and order are set
        /// there.
        /// </summary>
        public DataTable GetAllItems(params Object[] list)
        {
            return mySerialListbll.GetAllItems(list);
        }

        public DataSet GetItemDS(params Object[] list)
        {
            return mySerialListbll.GetItemDS(list);
        }
        #endregion

    }
}
