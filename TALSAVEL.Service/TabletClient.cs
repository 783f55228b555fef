/*
 * Defines wrapped SOAP message contracts for a tablet ordering service and a WCF client proxy,
 * TabletClient, that calls that service through the ITablet contract. Each proxy operation comes
 * as a pair. A public method takes plain arguments, fills a request message, calls the explicit
 * ITablet implementation through a cast of this, and returns the single result field of the reply.
 * The explicit implementation only forwards the message to the channel that ClientBase opens for
 * the chosen endpoint. Transport and service faults raised by the channel are not caught here and
 * reach the caller of the public method.
 */
namespace TALSAVEL.Service
{
/// <summary>
/// Request message for IsPalmReg with no body members, so on the wire it is only an empty IsPalmReg
/// wrapper element in the service namespace.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
[global::System.ServiceModel.MessageContractAttribute(WrapperName="IsPalmReg", WrapperNamespace="http://TALSAVEL.CaterTabletWCFIOS", IsWrapped=true)]
public class IsPalmRegRequest {
    
    public IsPalmRegRequest() {
    }
}

/// <summary>
/// Response message for IsPalmReg, whose body carries one string array inside an IsPalmRegResponse
/// wrapper element.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
[global::System.ServiceModel.MessageContractAttribute(WrapperName="IsPalmRegResponse", WrapperNamespace="http://TALSAVEL.CaterTabletWCFIOS", IsWrapped=true)]
public class IsPalmRegResponse {
    
    /// <summary>
    /// Written as an XML array element that may be nil, so a null array comes back as null rather
    /// than as an empty array. Each item uses the serialization arrays namespace that the data
    /// contract serializer uses for string arrays.
    /// </summary>
    [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://TALSAVEL.CaterTabletWCFIOS", Order=0)]
    [global::System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
    [global::System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
    public string[] IsPalmRegResult;
    
    /// <summary>
    /// Used by the serializer when it reads a reply, and the field stays null until deserialization
    /// fills it.
    /// </summary>
    public IsPalmRegResponse() {
    }
    
    /// <summary>
    /// Builds a response with its result already set, for code that creates the message itself.
    /// </summary>
    public IsPalmRegResponse(string[] IsPalmRegResult) {
        this.IsPalmRegResult = IsPalmRegResult;
    }
}

/// <summary>
/// Request message for PalmReg, carrying one string body member, JsonInfo, in the service
/// namespace.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
[global::System.ServiceModel.MessageContractAttribute(WrapperName="PalmReg", WrapperNamespace="http://TALSAVEL.CaterTabletWCFIOS", IsWrapped=true)]
public class PalmRegRequest {
    
    /// <summary>
    /// Marked nullable, so a null value is sent as a nil element instead of being left out of the
    /// body.
    /// </summary>
    [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://TALSAVEL.CaterTabletWCFIOS", Order=0)]
    [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string JsonInfo;
    
    public PalmRegRequest() {
    }
    
    public PalmRegRequest(string JsonInfo) {
        this.JsonInfo = JsonInfo;
    }
}

/// <summary>
/// Response message for PalmReg holding one boolean result.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
[global::System.ServiceModel.MessageContractAttribute(WrapperName="PalmRegResponse", WrapperNamespace="http://TALSAVEL.CaterTabletWCFIOS", IsWrapped=true)]
public class PalmRegResponse {
    
    /// <summary>
    /// A value type with no nil form, so if the element is absent from the reply the field keeps
    /// its default of false.
    /// </summary>
    [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://TALSAVEL.CaterTabletWCFIOS", Order=0)]
    public bool PalmRegResult;
    
    public PalmRegResponse() {
    }
    
    public PalmRegResponse(bool PalmRegResult) {
        this.PalmRegResult = PalmRegResult;
    }
}

/// <summary>
/// Request message for CheckLogin, which wraps one nullable JsonInfo string in the same way as
/// PalmRegRequest.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
[global::System.ServiceModel.MessageContractAttribute(WrapperName="CheckLogin", WrapperNamespace="http://TALSAVEL.CaterTabletWCFIOS", IsWrapped=true)]
public class CheckLoginRequest {
    
    [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://TALSAVEL.CaterTabletWCFIOS", Order=0)]
    [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string JsonInfo;
    
    public CheckLoginRequest() {
    }
    
    public CheckLoginRequest(string JsonInfo) {
        this.JsonInfo = JsonInfo;
    }
}

/// <summary>
/// Response message for CheckLogin, whose single body member is a DataTable.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
[global::System.ServiceModel.MessageContractAttribute(WrapperName="CheckLoginResponse", WrapperNamespace="http://TALSAVEL.CaterTabletWCFIOS", IsWrapped=true)]
public class CheckLoginResponse {
    
    /// <summary>
    /// Written as a nullable element, so a null table from the service arrives as null, and callers
    /// must check it before reading rows.
    /// </summary>
    [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://TALSAVEL.CaterTabletWCFIOS", Order=0)]
    [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public global::System.Data.DataTable CheckLoginResult;
    
    public CheckLoginResponse() {
    }
    
    public CheckLoginResponse(global::System.Data.DataTable CheckLoginResult) {
        this.CheckLoginResult = CheckLoginResult;
    }
}

/// <summary>
/// Request for RescourceURL with an empty body, sent as just its wrapper element. The wrapper name
/// is the element name on the wire, so it has to match the service contract letter for letter.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
[global::System.ServiceModel.MessageContractAttribute(WrapperName="RescourceURL", WrapperNamespace="http://TALSAVEL.CaterTabletWCFIOS", IsWrapped=true)]
public class RescourceURLRequest {
    
    public RescourceURLRequest() {
    }
}

/// <summary>
/// Response for RescourceURL carrying one nullable string.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
[global::System.ServiceModel.MessageContractAttribute(WrapperName="RescourceURLResponse", WrapperNamespace="http://TALSAVEL.CaterTabletWCFIOS", IsWrapped=true)]
public class RescourceURLResponse {
    
    [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://TALSAVEL.CaterTabletWCFIOS", Order=0)]
    [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string RescourceURLResult;
    
    public RescourceURLResponse() {
    }
    
    public RescourceURLResponse(string RescourceURLResult) {
        this.RescourceURLResult = RescourceURLResult;
    }
}

/// <summary>
/// Request for GetOrderFoodByTabId, carrying one nullable string.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
[global::System.ServiceModel.MessageContractAttribute(WrapperName="GetOrderFoodByTabId", WrapperNamespace="http://TALSAVEL.CaterTabletWCFIOS", IsWrapped=true)]
public class GetOrderFoodByTabIdRequest {
    
    /// <summary>
    /// No Name is set on the attribute, so the field name TableID becomes the element name, and
    /// renaming the field changes the message.
    /// </summary>
    [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://TALSAVEL.CaterTabletWCFIOS", Order=0)]
    [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string TableID;
    
    public GetOrderFoodByTabIdRequest() {
    }
    
    public GetOrderFoodByTabIdRequest(string TableID) {
        this.TableID = TableID;
    }
}

/// <summary>
/// Response for GetOrderFoodByTabId returning a nullable DataTable.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
[global::System.ServiceModel.MessageContractAttribute(WrapperName="GetOrderFoodByTabIdResponse", WrapperNamespace="http://TALSAVEL.CaterTabletWCFIOS", IsWrapped=true)]
public class GetOrderFoodByTabIdResponse {
    
    [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://TALSAVEL.CaterTabletWCFIOS", Order=0)]
    [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Data.DataTable GetOrderFoodByTabIdResult;
    
    public GetOrderFoodByTabIdResponse() {
    }
    
    public GetOrderFoodByTabIdResponse(System.Data.DataTable GetOrderFoodByTabIdResult) {
        this.GetOrderFoodByTabIdResult = GetOrderFoodByTabIdResult;
    }
}

/// <summary>
/// Client proxy for ITablet built on ClientBase, which creates the channel and keeps it for the
/// life of the instance. An instance should be closed when the caller is done with it, or aborted
/// if its channel has faulted.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
public class TabletClient : System.ServiceModel.ClientBase<ITablet>, ITablet {
    
    /// <summary>
    /// Uses the single ITablet endpoint in the application configuration, and ClientBase throws if
    /// there is none or more than one.
    /// </summary>
    public TabletClient() {
    }
    
    /// <summary>
    /// Selects a named client endpoint element from configuration.
    /// </summary>
    public TabletClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    /// <summary>
    /// Takes the binding and settings of the named endpoint but sends to the given address instead
    /// of the configured one.
    /// </summary>
    public TabletClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    /// <summary>
    /// Same as the string overload, but the address comes as an EndpointAddress object, which can
    /// also carry an identity and headers.
    /// </summary>
    public TabletClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    /// <summary>
    /// Builds the proxy from an explicit binding and address, without reading configuration.
    /// </summary>
    public TabletClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    /// <summary>
    /// Passes the request message straight to the channel and returns the reply message as it is.
    /// The public overloads reach methods like this one by casting this to ITablet, because an
    /// explicit implementation cannot be called through the class type.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    WinGetStationResponse ITablet.WinGetStation(WinGetStationRequest request) {
        return base.Channel.WinGetStation(request);
    }
    
    /// <summary>
    /// Sends an empty request and returns the DataTable from the reply. Like every call here, it
    /// blocks until the service answers or the binding's send timeout runs out.
    /// </summary>
    public System.Data.DataTable WinGetStation() {
        WinGetStationRequest inValue = new WinGetStationRequest();
        WinGetStationResponse retVal = ((ITablet)(this)).WinGetStation(inValue);
        return retVal.WinGetStationResult;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    WinGetWifiPalmCountResponse ITablet.WinGetWifiPalmCount(WinGetWifiPalmCountRequest request) {
        return base.Channel.WinGetWifiPalmCount(request);
    }
    
    /// <summary>
    /// Copies strPalmNO into the request and returns the integer in the reply.
    /// </summary>
    public int WinGetWifiPalmCount(string strPalmNO) {
        WinGetWifiPalmCountRequest inValue = new WinGetWifiPalmCountRequest();
        inValue.strPalmNO = strPalmNO;
        WinGetWifiPalmCountResponse retVal = ((ITablet)(this)).WinGetWifiPalmCount(inValue);
        return retVal.WinGetWifiPalmCountResult;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    WinAddWifiPalmResponse ITablet.WinAddWifiPalm(WinAddWifiPalmRequest request) {
        return base.Channel.WinAddWifiPalm(request);
    }
    
    /// <summary>
    /// Sends the WifiPalmContract object as the obj body member and returns the string result.
    /// </summary>
    public string WinAddWifiPalm(WifiPalmContract obj) {
        WinAddWifiPalmRequest inValue = new WinAddWifiPalmRequest();
        inValue.obj = obj;
        WinAddWifiPalmResponse retVal = ((ITablet)(this)).WinAddWifiPalm(inValue);
        return retVal.WinAddWifiPalmResult;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    WinCheckLoginResponse ITablet.WinCheckLogin(WinCheckLoginRequest request) {
        return base.Channel.WinCheckLogin(request);
    }
    
    /// <summary>
    /// Sends a WifiPalmContract object and returns the table the service replies with, which may be
    /// null.
    /// </summary>
    public System.Data.DataTable WinCheckLogin(WifiPalmContract obj) {
        WinCheckLoginRequest inValue = new WinCheckLoginRequest();
        inValue.obj = obj;
        WinCheckLoginResponse retVal = ((ITablet)(this)).WinCheckLogin(inValue);
        return retVal.WinCheckLoginResult;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    CopyCaterResponse ITablet.CopyCater(CopyCaterRequest request) {
        return base.Channel.CopyCater(request);
    }
    
    /// <summary>
    /// Copies PalmNO into the request and returns the boolean result.
    /// </summary>
    public bool CopyCater(string PalmNO) {
        CopyCaterRequest inValue = new CopyCaterRequest();
        inValue.PalmNO = PalmNO;
        CopyCaterResponse retVal = ((ITablet)(this)).CopyCater(inValue);
        return retVal.CopyCaterResult;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    NewFilesResponse ITablet.NewFiles(NewFilesRequest request) {
        return base.Channel.NewFiles(request);
    }
    
    /// <summary>
    /// Returns the string array from the reply as it arrives, with no copy or check for null.
    /// </summary>
    public string[] NewFiles(string PalmNO) {
        NewFilesRequest inValue = new NewFilesRequest();
        inValue.PalmNO = PalmNO;
        NewFilesResponse retVal = ((ITablet)(this)).NewFiles(inValue);
        return retVal.NewFilesResult;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    AllFileSizeResponse ITablet.AllFileSize(AllFileSizeRequest request) {
        return base.Channel.AllFileSize(request);
    }
    
    /// <summary>
    /// Copies PalmNO into the request and returns the integer the service reports.
    /// </summary>
    public int AllFileSize(string PalmNO) {
        AllFileSizeRequest inValue = new AllFileSizeRequest();
        inValue.PalmNO = PalmNO;
        AllFileSizeResponse retVal = ((ITablet)(this)).AllFileSize(inValue);
        return retVal.AllFileSizeResult;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    GetNewFileResponse ITablet.GetNewFile(GetNewFileRequest request) {
        return base.Channel.GetNewFile(request);
    }
    
    /// <summary>
    /// Sends a file name together with PalmNO and returns the raw bytes of the reply. The whole
    /// content arrives in one message, so its size is bounded by the binding's maximum received
    /// message size.
    /// </summary>
    public byte[] GetNewFile(string requestFileName, string PalmNO) {
        GetNewFileRequest inValue = new GetNewFileRequest();
        inValue.requestFileName = requestFileName;
        inValue.PalmNO = PalmNO;
        GetNewFileResponse retVal = ((ITablet)(this)).GetNewFile(inValue);
        return retVal.GetNewFileResult;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    WinGetComboFoodResponse ITablet.WinGetComboFood(WinGetComboFoodRequest request) {
        return base.Channel.WinGetComboFood(request);
    }
    
    /// <summary>
    /// Copies foodno into the request and returns the DataTable from the reply.
    /// </summary>
    public System.Data.DataTable WinGetComboFood(string foodno) {
        WinGetComboFoodRequest inValue = new WinGetComboFoodRequest();
        inValue.foodno = foodno;
        WinGetComboFoodResponse retVal = ((ITablet)(this)).WinGetComboFood(inValue);
        return retVal.WinGetComboFoodResult;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    WinGetOrderFoodByTabIdResponse ITablet.WinGetOrderFoodByTabId(WinGetOrderFoodByTabIdRequest request) {
        return base.Channel.WinGetOrderFoodByTabId(request);
    }
    
    /// <summary>
    /// Copies tblId into the request and returns the DataTable from the reply.
    /// </summary>
    public System.Data.DataTable WinGetOrderFoodByTabId(string tblId) {
        WinGetOrderFoodByTabIdRequest inValue = new WinGetOrderFoodByTabIdRequest();
        inValue.tblId = tblId;
        WinGetOrderFoodByTabIdResponse retVal = ((ITablet)(this)).WinGetOrderFoodByTabId(inValue);
        return retVal.WinGetOrderFoodByTabIdResult;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    WinSendOrderFoodResponse ITablet.WinSendOrderFood(WinSendOrderFoodRequest request) {
        return base.Channel.WinSendOrderFood(request);
    }
    
    /// <summary>
    /// Serializes the whole foodList table, the person count and the string array together in one
    /// request, and returns the service's string reply. A large table makes the message larger.
    /// </summary>
    public string WinSendOrderFood(System.Data.DataTable foodList, int personNo, string[] aLittleMsg) {
        WinSendOrderFoodRequest inValue = new WinSendOrderFoodRequest();
        inValue.foodList = foodList;
        inValue.personNo = personNo;
        inValue.aLittleMsg = aLittleMsg;
        WinSendOrderFoodResponse retVal = ((ITablet)(this)).WinSendOrderFood(inValue);
        return retVal.WinSendOrderFoodResult;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    WinCancelOrderFoodResponse ITablet.WinCancelOrderFood(WinCancelOrderFoodRequest request) {
        return base.Channel.WinCancelOrderFood(request);
    }
    
    /// <summary>
    /// Sends only the string array and returns the string reply.
    /// </summary>
    public string WinCancelOrderFood(string[] aLittleMsg) {
        WinCancelOrderFoodRequest inValue = new WinCancelOrderFoodRequest();
        inValue.aLittleMsg = aLittleMsg;
        WinCancelOrderFoodResponse retVal = ((ITablet)(this)).WinCancelOrderFood(inValue);
        return retVal.WinCancelOrderFoodResult;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    WinSetPrintStateResponse ITablet.WinSetPrintState(WinSetPrintStateRequest request) {
        return base.Channel.WinSetPrintState(request);
    }
    
    /// <summary>
    /// The reply carries no value, so it is built and then discarded. The method still waits for
    /// that reply, so a service fault still surfaces here as an exception.
    /// </summary>
    public void WinSetPrintState(string printState) {
        WinSetPrintStateRequest inValue = new WinSetPrintStateRequest();
        inValue.printState = printState;
        WinSetPrintStateResponse retVal = ((ITablet)(this)).WinSetPrintState(inValue);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    WinSetKCKZFoodKindResponse ITablet.WinSetKCKZFoodKind(WinSetKCKZFoodKindRequest request) {
        return base.Channel.WinSetKCKZFoodKind(request);
    }
    
    /// <summary>
    /// Like WinSetPrintState, this sends one string, waits for the reply and discards it.
    /// </summary>
    public void WinSetKCKZFoodKind(string FoodKinds) {
        WinSetKCKZFoodKindRequest inValue = new WinSetKCKZFoodKindRequest();
        inValue.FoodKinds = FoodKinds;
        WinSetKCKZFoodKindResponse retVal = ((ITablet)(this)).WinSetKCKZFoodKind(inValue);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    WinGetFoodFeelResponse ITablet.WinGetFoodFeel(WinGetFoodFeelRequest request) {
        return base.Channel.WinGetFoodFeel(request);
    }
    
    /// <summary>
    /// Copies foodFeelGroup_id into the request and returns the string reply.
    /// </summary>
    public string WinGetFoodFeel(string foodFeelGroup_id) {
        WinGetFoodFeelRequest inValue = new WinGetFoodFeelRequest();
        inValue.foodFeelGroup_id = foodFeelGroup_id;
        WinGetFoodFeelResponse retVal = ((ITablet)(this)).WinGetFoodFeel(inValue);
        return retVal.WinGetFoodFeelResult;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    WinGetFoodKindResponse ITablet.WinGetFoodKind(WinGetFoodKindRequest request) {
        return base.Channel.WinGetFoodKind(request);
    }
    
    /// <summary>
    /// Copies foodKind_id into the request and returns the string reply.
    /// </summary>
    public string WinGetFoodKind(string foodKind_id) {
        WinGetFoodKindRequest inValue = new WinGetFoodKindRequest();
        inValue.foodKind_id = foodKind_id;
        WinGetFoodKindResponse retVal = ((ITablet)(this)).WinGetFoodKind(inValue);
        return retVal.WinGetFoodKindResult;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    WinGetTableListResponse ITablet.WinGetTableList(WinGetTableListRequest request) {
        return base.Channel.WinGetTableList(request);
    }
    
    /// <summary>
    /// Sends an empty request and returns the DataTable from the reply.
    /// </summary>
    public System.Data.DataTable WinGetTableList() {
        WinGetTableListRequest inValue = new WinGetTableListRequest();
        WinGetTableListResponse retVal = ((ITablet)(this)).WinGetTableList(inValue);
        return retVal.WinGetTableListResult;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    WinPrintMomentResponse ITablet.WinPrintMoment(WinPrintMomentRequest request) {
        return base.Channel.WinPrintMoment(request);
    }
    
    /// <summary>
    /// Sends the string array and returns the boolean result.
    /// </summary>
    public bool WinPrintMoment(string[] aLittleMsg) {
        WinPrintMomentRequest inValue = new WinPrintMomentRequest();
        inValue.aLittleMsg = aLittleMsg;
        WinPrintMomentResponse retVal = ((ITablet)(this)).WinPrintMoment(inValue);
        return retVal.WinPrintMomentResult;
    }
}
}
