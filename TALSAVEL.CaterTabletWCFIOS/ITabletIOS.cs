/*
 * Declares the WCF contract that tablet clients call for registration, login, table and order
 * lookups, sending and cancelling orders, and print settings. Most requests carry a JSON string,
 * several answers are DataTables, and DBNull is registered as a known type.
 */
using System;
using System.ServiceModel;//为了不指定完全名称空间，增加的引用
using System.Data;

namespace TALSAVEL.CaterTabletWCFIOS
{
    /// <summary>
    /// 07客户端提供服务的接口类
    /// </summary>
    [ServiceContract(Namespace = "http://TALSAVEL.CaterTabletWCFIOS")]
    [ServiceKnownType(typeof(System.DBNull))]//为了覆盖，添加的已知类型
    public interface ITabletIOS
    {
        [OperationContract]//是否注册
        string[] IsPalmReg();

        [OperationContract]//注册服务器
        bool PalmReg(string JsonInfo);

        [OperationContract]
        System.Data.DataTable CheckLogin(string JsonInfo);

        [OperationContract]
        string RescourceURL();//API接口URL

        [OperationContract]
        System.Data.DataTable GetOrderFoodByTabId(string TableID);

        [OperationContract]
        string SendOrderFood(string JsonInfo);

        [OperationContract]
        string CancelOrderFood(string JsonInfo);

        /// <summary>
        /// Returns nothing but is not marked one-way, so the client still waits for the service's
        /// reply.
        /// </summary>
        [OperationContract]
        void SetPrintState(string printState);

        [OperationContract]
        void SetKCKZFoodKind(string FoodKinds);

        [OperationContract]
        DataTable GetTableList();

        [OperationContract]
        string PrintMoment(string JsonInfo);
    }
}
