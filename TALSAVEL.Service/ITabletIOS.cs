namespace TALSAVEL.Service
{
    /// <summary>
    /// IOS服务
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://TALSAVEL.CaterTabletWCFIOS", ConfigurationName = "ITabletIOS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ITabletIOS
    {
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://TALSAVEL.CaterTabletWCFIOS/ITabletIOS/IsPalmReg", ReplyAction = "http://TALSAVEL.CaterTabletWCFIOS/ITabletIOS/IsPalmRegResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TALSAVEL.Service.IsPalmRegResponse IsPalmReg(TALSAVEL.Service.IsPalmRegRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://TALSAVEL.CaterTabletWCFIOS/ITabletIOS/PalmReg", ReplyAction = "http://TALSAVEL.CaterTabletWCFIOS/ITabletIOS/PalmRegResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TALSAVEL.Service.PalmRegResponse PalmReg(TALSAVEL.Service.PalmRegRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://TALSAVEL.CaterTabletWCFIOS/ITabletIOS/CheckLogin", ReplyAction = "http://TALSAVEL.CaterTabletWCFIOS/ITabletIOS/CheckLoginResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TALSAVEL.Service.CheckLoginResponse CheckLogin(TALSAVEL.Service.CheckLoginRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://TALSAVEL.CaterTabletWCFIOS/ITabletIOS/RescourceURL", ReplyAction = "http://TALSAVEL.CaterTabletWCFIOS/ITabletIOS/RescourceURLResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TALSAVEL.Service.RescourceURLResponse RescourceURL(TALSAVEL.Service.RescourceURLRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://TALSAVEL.CaterTabletWCFIOS/ITabletIOS/GetOrderFoodByTabId", ReplyAction = "http://TALSAVEL.CaterTabletWCFIOS/ITabletIOS/GetOrderFoodByTabIdResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TALSAVEL.Service.GetOrderFoodByTabIdResponse GetOrderFoodByTabId(TALSAVEL.Service.GetOrderFoodByTabIdRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://TALSAVEL.CaterTabletWCFIOS/ITabletIOS/SendOrderFood", ReplyAction = "http://TALSAVEL.CaterTabletWCFIOS/ITabletIOS/SendOrderFoodResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TALSAVEL.Service.SendOrderFoodResponse SendOrderFood(TALSAVEL.Service.SendOrderFoodRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://TALSAVEL.CaterTabletWCFIOS/ITabletIOS/CancelOrderFood", ReplyAction = "http://TALSAVEL.CaterTabletWCFIOS/ITabletIOS/CancelOrderFoodResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TALSAVEL.Service.CancelOrderFoodResponse CancelOrderFood(TALSAVEL.Service.CancelOrderFoodRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://TALSAVEL.CaterTabletWCFIOS/ITabletIOS/SetPrintState", ReplyAction = "http://TALSAVEL.CaterTabletWCFIOS/ITabletIOS/SetPrintStateResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TALSAVEL.Service.SetPrintStateResponse SetPrintState(TALSAVEL.Service.SetPrintStateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://TALSAVEL.CaterTabletWCFIOS/ITabletIOS/SetKCKZFoodKind", ReplyAction = "http://TALSAVEL.CaterTabletWCFIOS/ITabletIOS/SetKCKZFoodKindResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TALSAVEL.Service.SetKCKZFoodKindResponse SetKCKZFoodKind(TALSAVEL.Service.SetKCKZFoodKindRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://TALSAVEL.CaterTabletWCFIOS/ITabletIOS/GetTableList", ReplyAction = "http://TALSAVEL.CaterTabletWCFIOS/ITabletIOS/GetTableListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TALSAVEL.Service.GetTableListResponse GetTableList(TALSAVEL.Service.GetTableListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://TALSAVEL.CaterTabletWCFIOS/ITabletIOS/PrintMoment", ReplyAction = "http://TALSAVEL.CaterTabletWCFIOS/ITabletIOS/PrintMomentResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        TALSAVEL.Service.PrintMomentResponse PrintMoment(TALSAVEL.Service.PrintMomentRequest request);
    }
}
