/*
 * Updates and reads SerialList records through one data-access object. Two helpers build a new
 * SerialList from plain values and send it to Edit. One helper turns a maximum-order lookup into
 * an int. The remaining methods forward untyped or typed read requests unchanged.
 */
using System;
using System.Collections.Generic;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.DALFactory;
using TALSAVEL.Cater.IDAL;
using System.Data;

namespace TALSAVEL.Cater.BLL
{
    public class SerialListBLL
    {
        /// <summary>
        /// Requested from TFactory with the key ".SerialListDAL" at construction and never
        /// reassigned.
        /// </summary>
        readonly IDALConll<SerialList> mySerialListbll = TFactory<SerialList>.GetIDAL(".SerialListDAL");

        public string Edit(params object[] list)
        {
            return mySerialListbll.Edit(list);
        }
        /// <summary>
        /// 修改台账上传状态
        /// </summary>
        public string UpLoadOrders(string TabName, int isUpLoad, string deleteID)
        {
            // A fresh object is built, so any property not set below keeps its default value when
            // it reaches Edit.
            SerialList SeriaModel = new SerialList();
            SeriaModel.SerialList_id = TabName;
            SeriaModel.IsUploadData = isUpLoad;
            // A trailing comma is always appended: "3,7" becomes "3,7,", and a null deleteID
            // becomes ",".
            SeriaModel.DeleteIDs = deleteID + ",";
            return mySerialListbll.Edit(SeriaModel);
        }
        /// <summary>
        /// 修改台账上传状态
        /// </summary>
        public string UpLoadTables(string TabName, int isUpLoad)
        {
            // Same as UpLoadOrders but DeleteIDs is left unset.
            SerialList SeriaModel = new SerialList();
            SeriaModel.SerialList_id = TabName;
            SeriaModel.IsUploadData = isUpLoad;
            return mySerialListbll.Edit(SeriaModel);
        }
        /// <summary>
        /// 得到表最大排序
        /// </summary>
        public int GetTableMaxOrder(string SerialID)
        {
            // The lookup result is converted with Convert.ToInt32, so a null result becomes 0 and
            // a non-numeric one throws.
            return Convert.ToInt32(mySerialListbll.GetTableMaxOrder(SerialID));
        }

        /// <summary>
        /// 得到对象实体
        /// </summary>
        public IList<SerialList> GetAllItems(int n, SerialList obj)
        {
            return mySerialListbll.GetAllItems(n, obj);
        }
        /// <summary>
        /// 得到对象实体
        /// </summary>
        public IList<SerialList> GetAllItems()
        {
            return mySerialListbll.GetAllItems();
        }
        /// <summary>
        /// 根据关键字得到对象实体DataTable
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllItems(params object[] list)
        {
            return mySerialListbll.GetAllItems(list);
        }
        /// <summary>
        /// 得到所有实体DataSet
        /// </summary>
        /// <returns></returns>
        public DataSet GetItemDS(params object[] list)
        {
            return mySerialListbll.GetItemDS(list);
        }
    }
}
