namespace TALSAVEL.Service
{


    /// <summary>
    /// 接口文件
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://TALSAVEL.CaterTabletWCF", ConfigurationName = "ITablet")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ITablet
    {

        [System.ServiceModel.OperationContractAttribute(Action = "http://TALSAVEL.CaterTabletWCF/ITablet/WinGetStation", ReplyAction = "http://TALSAVEL.CaterTabletWCF/ITablet/WinGetStationResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        WinGetStationResponse WinGetStation(WinGetStationRequest request);
        [System.ServiceModel.OperationContractAttribute(Action = "http://TALSAVEL.CaterTabletWCF/ITablet/WinGetWifiPalmCount", ReplyAction = "http://TALSAVEL.CaterTabletWCF/ITablet/WinGetWifiPalmCountResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        WinGetWifiPalmCountResponse WinGetWifiPalmCount(WinGetWifiPalmCountRequest request);
        [System.ServiceModel.OperationContractAttribute(Action = "http://TALSAVEL.CaterTabletWCF/ITablet/WinAddWifiPalm", ReplyAction = "http://TALSAVEL.CaterTabletWCF/ITablet/WinAddWifiPalmResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        WinAddWifiPalmResponse WinAddWifiPalm(WinAddWifiPalmRequest request);
        [System.ServiceModel.OperationContractAttribute(Action = "http://TALSAVEL.CaterTabletWCF/ITablet/WinCheckLogin", ReplyAction = "http://TALSAVEL.CaterTabletWCF/ITablet/WinCheckLoginResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        WinCheckLoginResponse WinCheckLogin(WinCheckLoginRequest request);
        [System.ServiceModel.OperationContractAttribute(Action = "http://TALSAVEL.CaterTabletWCF/ITablet/CopyCater", ReplyAction = "http://TALSAVEL.CaterTabletWCF/ITablet/CopyCaterResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CopyCaterResponse CopyCater(CopyCaterRequest request);
        [System.ServiceModel.OperationContractAttribute(Action = "http://TALSAVEL.CaterTabletWCF/ITablet/NewFiles", ReplyAction = "http://TALSAVEL.CaterTabletWCF/ITablet/NewFilesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        NewFilesResponse NewFiles(NewFilesRequest request);
        [System.ServiceModel.OperationContractAttribute(Action = "http://TALSAVEL.CaterTabletWCF/ITablet/AllFileSize", ReplyAction = "http://TALSAVEL.CaterTabletWCF/ITablet/AllFileSizeResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AllFileSizeResponse AllFileSize(AllFileSizeRequest request);
        [System.ServiceModel.OperationContractAttribute(Action = "http://TALSAVEL.CaterTabletWCF/ITablet/GetNewFile", ReplyAction = "http://TALSAVEL.CaterTabletWCF/ITablet/GetNewFileResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetNewFileResponse GetNewFile(GetNewFileRequest request);
        [System.ServiceModel.OperationContractAttribute(Action = "http://TALSAVEL.CaterTabletWCF/ITablet/WinGetComboFood", ReplyAction = "http://TALSAVEL.CaterTabletWCF/ITablet/WinGetComboFoodResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        WinGetComboFoodResponse WinGetComboFood(WinGetComboFoodRequest request);
        [System.ServiceModel.OperationContractAttribute(Action = "http://TALSAVEL.CaterTabletWCF/ITablet/WinGetOrderFoodByTabId", ReplyAction = "http://TALSAVEL.CaterTabletWCF/ITablet/WinGetOrderFoodByTabIdResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        WinGetOrderFoodByTabIdResponse WinGetOrderFoodByTabId(WinGetOrderFoodByTabIdRequest request);
        [System.ServiceModel.OperationContractAttribute(Action = "http://TALSAVEL.CaterTabletWCF/ITablet/WinSendOrderFood", ReplyAction = "http://TALSAVEL.CaterTabletWCF/ITablet/WinSendOrderFoodResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        WinSendOrderFoodResponse WinSendOrderFood(WinSendOrderFoodRequest request);
        [System.ServiceModel.OperationContractAttribute(Action = "http://TALSAVEL.CaterTabletWCF/ITablet/WinCancelOrderFood", ReplyAction = "http://TALSAVEL.CaterTabletWCF/ITablet/WinCancelOrderFoodResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        WinCancelOrderFoodResponse WinCancelOrderFood(WinCancelOrderFoodRequest request);
        [System.ServiceModel.OperationContractAttribute(Action = "http://TALSAVEL.CaterTabletWCF/ITablet/WinSetPrintState", ReplyAction = "http://TALSAVEL.CaterTabletWCF/ITablet/WinSetPrintStateResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        WinSetPrintStateResponse WinSetPrintState(WinSetPrintStateRequest request);
        [System.ServiceModel.OperationContractAttribute(Action = "http://TALSAVEL.CaterTabletWCF/ITablet/WinSetKCKZFoodKind", ReplyAction = "http://TALSAVEL.CaterTabletWCF/ITablet/WinSetKCKZFoodKindResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        WinSetKCKZFoodKindResponse WinSetKCKZFoodKind(WinSetKCKZFoodKindRequest request);
        [System.ServiceModel.OperationContractAttribute(Action = "http://TALSAVEL.CaterTabletWCF/ITablet/WinGetFoodFeel", ReplyAction = "http://TALSAVEL.CaterTabletWCF/ITablet/WinGetFoodFeelResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        WinGetFoodFeelResponse WinGetFoodFeel(WinGetFoodFeelRequest request);
        [System.ServiceModel.OperationContractAttribute(Action = "http://TALSAVEL.CaterTabletWCF/ITablet/WinGetFoodKind", ReplyAction = "http://TALSAVEL.CaterTabletWCF/ITablet/WinGetFoodKindResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        WinGetFoodKindResponse WinGetFoodKind(WinGetFoodKindRequest request);
        [System.ServiceModel.OperationContractAttribute(Action = "http://TALSAVEL.CaterTabletWCF/ITablet/WinGetTableList", ReplyAction = "http://TALSAVEL.CaterTabletWCF/ITablet/WinGetTableListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        WinGetTableListResponse WinGetTableList(WinGetTableListRequest request);
        [System.ServiceModel.OperationContractAttribute(Action = "http://TALSAVEL.CaterTabletWCF/ITablet/WinPrintMoment", ReplyAction = "http://TALSAVEL.CaterTabletWCF/ITablet/WinPrintMomentResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        WinPrintMomentResponse WinPrintMoment(WinPrintMomentRequest request);
      
    }
}
