namespace TALSAVEL.Service
{
    using System.Data;
    using System.ServiceModel;
    using System.Xml.Serialization;

    // ITablet / ITabletIOS 的消息协定（与 TabletClient.cs 中已有的协定同一写法）

    /// <summary>
    /// 手持机信息（WinAddWifiPalm / WinCheckLogin 的参数）
    /// </summary>
    public class WifiPalmContract { }

    #region ITablet

    /// <summary>
    /// An empty request still sends the WinGetStation wrapper element. WrapperName and
    /// WrapperNamespace must equal the operation's own name and namespace on the service, or the
    /// body will not match the operation.
    /// </summary>
    [MessageContract(WrapperName = "WinGetStation", WrapperNamespace = "http://TALSAVEL.CaterTabletWCF", IsWrapped = true)]
    public class WinGetStationRequest { }
    [MessageContract(WrapperName = "WinGetStationResponse", WrapperNamespace = "http://TALSAVEL.CaterTabletWCF", IsWrapped = true)]
    public class WinGetStationResponse
    {
        /// <summary>
        /// IsNullable = true writes a null table as an element marked xsi:nil rather than leaving
        /// it out. A DataTable carries its own schema in the XML, so the client rebuilds its
        /// columns without a shared type.
        /// </summary>
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCF", Order = 0), XmlElement(IsNullable = true)]
        public DataTable WinGetStationResult;
    }
    [MessageContract(WrapperName = "WinGetWifiPalmCount", WrapperNamespace = "http://TALSAVEL.CaterTabletWCF", IsWrapped = true)]
    public class WinGetWifiPalmCountRequest
    {
        /// <summary>
        /// A null palm number is sent as a nil element, so the service reads null, not an empty
        /// string.
        /// </summary>
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCF", Order = 0), XmlElement(IsNullable = true)]
        public string strPalmNO;
    }
    [MessageContract(WrapperName = "WinGetWifiPalmCountResponse", WrapperNamespace = "http://TALSAVEL.CaterTabletWCF", IsWrapped = true)]
    public class WinGetWifiPalmCountResponse
    {
        /// <summary>
        /// An int member has no nil form: it is always written, and is 0 when never set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCF", Order = 0)]
        public int WinGetWifiPalmCountResult;
    }
    [MessageContract(WrapperName = "WinAddWifiPalm", WrapperNamespace = "http://TALSAVEL.CaterTabletWCF", IsWrapped = true)]
    public class WinAddWifiPalmRequest
    {
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCF", Order = 0), XmlElement(IsNullable = true)]
        public WifiPalmContract obj;
    }
    [MessageContract(WrapperName = "WinAddWifiPalmResponse", WrapperNamespace = "http://TALSAVEL.CaterTabletWCF", IsWrapped = true)]
    public class WinAddWifiPalmResponse
    {
        /// <summary>
        /// The result is plain text. A null result comes back as nil, which the caller must tell
        /// apart from an empty string.
        /// </summary>
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCF", Order = 0), XmlElement(IsNullable = true)]
        public string WinAddWifiPalmResult;
    }
    [MessageContract(WrapperName = "WinCheckLogin", WrapperNamespace = "http://TALSAVEL.CaterTabletWCF", IsWrapped = true)]
    public class WinCheckLoginRequest
    {
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCF", Order = 0), XmlElement(IsNullable = true)]
        public WifiPalmContract obj;
    }
    [MessageContract(WrapperName = "WinCheckLoginResponse", WrapperNamespace = "http://TALSAVEL.CaterTabletWCF", IsWrapped = true)]
    public class WinCheckLoginResponse
    {
        /// <summary>
        /// The login result is a table, so a null reply arrives as nil and must be checked before
        /// reading rows.
        /// </summary>
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCF", Order = 0), XmlElement(IsNullable = true)]
        public DataTable WinCheckLoginResult;
    }
    [MessageContract(WrapperName = "CopyCater", WrapperNamespace = "http://TALSAVEL.CaterTabletWCF", IsWrapped = true)]
    public class CopyCaterRequest
    {
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCF", Order = 0), XmlElement(IsNullable = true)]
        public string PalmNO;
    }
    [MessageContract(WrapperName = "CopyCaterResponse", WrapperNamespace = "http://TALSAVEL.CaterTabletWCF", IsWrapped = true)]
    public class CopyCaterResponse
    {
        /// <summary>
        /// A bool result is always present, and is false by default.
        /// </summary>
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCF", Order = 0)]
        public bool CopyCaterResult;
    }
    [MessageContract(WrapperName = "NewFiles", WrapperNamespace = "http://TALSAVEL.CaterTabletWCF", IsWrapped = true)]
    public class NewFilesRequest
    {
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCF", Order = 0), XmlElement(IsNullable = true)]
        public string PalmNO;
    }
    [MessageContract(WrapperName = "NewFilesResponse", WrapperNamespace = "http://TALSAVEL.CaterTabletWCF", IsWrapped = true)]
    public class NewFilesResponse
    {
        /// <summary>
        /// Array items use the namespace the DataContractSerializer gives string arrays, so each
        /// entry is a string element in that namespace. A null array is sent as nil, and an empty
        /// array as a wrapper with no items.
        /// </summary>
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCF", Order = 0), XmlArray(IsNullable = true), XmlArrayItem(Namespace = "http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public string[] NewFilesResult;
    }
    [MessageContract(WrapperName = "AllFileSize", WrapperNamespace = "http://TALSAVEL.CaterTabletWCF", IsWrapped = true)]
    public class AllFileSizeRequest
    {
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCF", Order = 0), XmlElement(IsNullable = true)]
        public string PalmNO;
    }
    [MessageContract(WrapperName = "AllFileSizeResponse", WrapperNamespace = "http://TALSAVEL.CaterTabletWCF", IsWrapped = true)]
    public class AllFileSizeResponse
    {
        /// <summary>
        /// The size is a signed int, so values above 2,147,483,647 bytes cannot be carried.
        /// </summary>
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCF", Order = 0)]
        public int AllFileSizeResult;
    }
    [MessageContract(WrapperName = "GetNewFile", WrapperNamespace = "http://TALSAVEL.CaterTabletWCF", IsWrapped = true)]
    public class GetNewFileRequest
    {
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCF", Order = 0), XmlElement(IsNullable = true)]
        public string requestFileName;
        /// <summary>
        /// Order sets the element sequence inside the wrapper: requestFileName, then PalmNO. Both
        /// sides must agree on it, so renumbering changes the wire format.
        /// </summary>
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCF", Order = 1), XmlElement(IsNullable = true)]
        public string PalmNO;
    }
    [MessageContract(WrapperName = "GetNewFileResponse", WrapperNamespace = "http://TALSAVEL.CaterTabletWCF", IsWrapped = true)]
    public class GetNewFileResponse
    {
        /// <summary>
        /// The whole file travels as one base64 text node, about four characters for every three
        /// bytes: a 30,000-byte file becomes 40,000 characters.
        /// </summary>
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCF", Order = 0), XmlElement(DataType = "base64Binary", IsNullable = true)]
        public byte[] GetNewFileResult;
    }
    [MessageContract(WrapperName = "WinGetComboFood", WrapperNamespace = "http://TALSAVEL.CaterTabletWCF", IsWrapped = true)]
    public class WinGetComboFoodRequest
    {
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCF", Order = 0), XmlElement(IsNullable = true)]
        public string foodno;
    }
    [MessageContract(WrapperName = "WinGetComboFoodResponse", WrapperNamespace = "http://TALSAVEL.CaterTabletWCF", IsWrapped = true)]
    public class WinGetComboFoodResponse
    {
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCF", Order = 0), XmlElement(IsNullable = true)]
        public DataTable WinGetComboFoodResult;
    }
    [MessageContract(WrapperName = "WinGetOrderFoodByTabId", WrapperNamespace = "http://TALSAVEL.CaterTabletWCF", IsWrapped = true)]
    public class WinGetOrderFoodByTabIdRequest
    {
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCF", Order = 0), XmlElement(IsNullable = true)]
        public string tblId;
    }
    [MessageContract(WrapperName = "WinGetOrderFoodByTabIdResponse", WrapperNamespace = "http://TALSAVEL.CaterTabletWCF", IsWrapped = true)]
    public class WinGetOrderFoodByTabIdResponse
    {
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCF", Order = 0), XmlElement(IsNullable = true)]
        public DataTable WinGetOrderFoodByTabIdResult;
    }
    [MessageContract(WrapperName = "WinSendOrderFood", WrapperNamespace = "http://TALSAVEL.CaterTabletWCF", IsWrapped = true)]
    public class WinSendOrderFoodRequest
    {
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCF", Order = 0), XmlElement(IsNullable = true)]
        public DataTable foodList;
        /// <summary>
        /// personNo cannot be nil, so it is always sent, between foodList (Order 0) and aLittleMsg
        /// (Order 2).
        /// </summary>
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCF", Order = 1)]
        public int personNo;
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCF", Order = 2), XmlArray(IsNullable = true), XmlArrayItem(Namespace = "http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public string[] aLittleMsg;
    }
    [MessageContract(WrapperName = "WinSendOrderFoodResponse", WrapperNamespace = "http://TALSAVEL.CaterTabletWCF", IsWrapped = true)]
    public class WinSendOrderFoodResponse
    {
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCF", Order = 0), XmlElement(IsNullable = true)]
        public string WinSendOrderFoodResult;
    }
    [MessageContract(WrapperName = "WinCancelOrderFood", WrapperNamespace = "http://TALSAVEL.CaterTabletWCF", IsWrapped = true)]
    public class WinCancelOrderFoodRequest
    {
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCF", Order = 0), XmlArray(IsNullable = true), XmlArrayItem(Namespace = "http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public string[] aLittleMsg;
    }
    [MessageContract(WrapperName = "WinCancelOrderFoodResponse", WrapperNamespace = "http://TALSAVEL.CaterTabletWCF", IsWrapped = true)]
    public class WinCancelOrderFoodResponse
    {
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCF", Order = 0), XmlElement(IsNullable = true)]
        public string WinCancelOrderFoodResult;
    }
    [MessageContract(WrapperName = "WinSetPrintState", WrapperNamespace = "http://TALSAVEL.CaterTabletWCF", IsWrapped = true)]
    public class WinSetPrintStateRequest
    {
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCF", Order = 0), XmlElement(IsNullable = true)]
        public string printState;
    }
    /// <summary>
    /// An empty response contract: the reply is just the wrapper element, with no result for the
    /// caller to read.
    /// </summary>
    [MessageContract(WrapperName = "WinSetPrintStateResponse", WrapperNamespace = "http://TALSAVEL.CaterTabletWCF", IsWrapped = true)]
    public class WinSetPrintStateResponse { }
    [MessageContract(WrapperName = "WinSetKCKZFoodKind", WrapperNamespace = "http://TALSAVEL.CaterTabletWCF", IsWrapped = true)]
    public class WinSetKCKZFoodKindRequest
    {
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCF", Order = 0), XmlElement(IsNullable = true)]
        public string FoodKinds;
    }
    [MessageContract(WrapperName = "WinSetKCKZFoodKindResponse", WrapperNamespace = "http://TALSAVEL.CaterTabletWCF", IsWrapped = true)]
    public class WinSetKCKZFoodKindResponse { }
    [MessageContract(WrapperName = "WinGetFoodFeel", WrapperNamespace = "http://TALSAVEL.CaterTabletWCF", IsWrapped = true)]
    public class WinGetFoodFeelRequest
    {
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCF", Order = 0), XmlElement(IsNullable = true)]
        public string foodFeelGroup_id;
    }
    [MessageContract(WrapperName = "WinGetFoodFeelResponse", WrapperNamespace = "http://TALSAVEL.CaterTabletWCF", IsWrapped = true)]
    public class WinGetFoodFeelResponse
    {
        /// <summary>
        /// The food feel data comes back as one string, not a table, unlike the DataTable results
        /// above.
        /// </summary>
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCF", Order = 0), XmlElement(IsNullable = true)]
        public string WinGetFoodFeelResult;
    }
    [MessageContract(WrapperName = "WinGetFoodKind", WrapperNamespace = "http://TALSAVEL.CaterTabletWCF", IsWrapped = true)]
    public class WinGetFoodKindRequest
    {
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCF", Order = 0), XmlElement(IsNullable = true)]
        public string foodKind_id;
    }
    [MessageContract(WrapperName = "WinGetFoodKindResponse", WrapperNamespace = "http://TALSAVEL.CaterTabletWCF", IsWrapped = true)]
    public class WinGetFoodKindResponse
    {
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCF", Order = 0), XmlElement(IsNullable = true)]
        public string WinGetFoodKindResult;
    }
    [MessageContract(WrapperName = "WinGetTableList", WrapperNamespace = "http://TALSAVEL.CaterTabletWCF", IsWrapped = true)]
    public class WinGetTableListRequest { }
    [MessageContract(WrapperName = "WinGetTableListResponse", WrapperNamespace = "http://TALSAVEL.CaterTabletWCF", IsWrapped = true)]
    public class WinGetTableListResponse
    {
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCF", Order = 0), XmlElement(IsNullable = true)]
        public DataTable WinGetTableListResult;
    }
    [MessageContract(WrapperName = "WinPrintMoment", WrapperNamespace = "http://TALSAVEL.CaterTabletWCF", IsWrapped = true)]
    public class WinPrintMomentRequest
    {
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCF", Order = 0), XmlArray(IsNullable = true), XmlArrayItem(Namespace = "http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public string[] aLittleMsg;
    }
    [MessageContract(WrapperName = "WinPrintMomentResponse", WrapperNamespace = "http://TALSAVEL.CaterTabletWCF", IsWrapped = true)]
    public class WinPrintMomentResponse
    {
        /// <summary>
        /// This is a bool and cannot be nil: false is indistinguishable from a reply that never set
        /// it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCF", Order = 0)]
        public bool WinPrintMomentResult;
    }

    #endregion

    #region ITabletIOS

    /// <summary>
    /// The ITabletIOS contracts use a namespace of their own, ending in WCFIOS, for wrappers and
    /// members alike. A body written in the ITablet namespace does not match these operations.
    /// </summary>
    [MessageContract(WrapperName = "SendOrderFood", WrapperNamespace = "http://TALSAVEL.CaterTabletWCFIOS", IsWrapped = true)]
    public class SendOrderFoodRequest
    {
        /// <summary>
        /// The request data goes as a single JSON string instead of typed members, so its fields
        /// are not described by this contract. A null string is sent as nil.
        /// </summary>
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCFIOS", Order = 0), XmlElement(IsNullable = true)]
        public string JsonInfo;
    }
    [MessageContract(WrapperName = "SendOrderFoodResponse", WrapperNamespace = "http://TALSAVEL.CaterTabletWCFIOS", IsWrapped = true)]
    public class SendOrderFoodResponse
    {
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCFIOS", Order = 0), XmlElement(IsNullable = true)]
        public string SendOrderFoodResult;
    }
    [MessageContract(WrapperName = "CancelOrderFood", WrapperNamespace = "http://TALSAVEL.CaterTabletWCFIOS", IsWrapped = true)]
    public class CancelOrderFoodRequest
    {
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCFIOS", Order = 0), XmlElement(IsNullable = true)]
        public string JsonInfo;
    }
    [MessageContract(WrapperName = "CancelOrderFoodResponse", WrapperNamespace = "http://TALSAVEL.CaterTabletWCFIOS", IsWrapped = true)]
    public class CancelOrderFoodResponse
    {
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCFIOS", Order = 0), XmlElement(IsNullable = true)]
        public string CancelOrderFoodResult;
    }
    [MessageContract(WrapperName = "SetPrintState", WrapperNamespace = "http://TALSAVEL.CaterTabletWCFIOS", IsWrapped = true)]
    public class SetPrintStateRequest
    {
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCFIOS", Order = 0), XmlElement(IsNullable = true)]
        public string printState;
    }
    /// <summary>
    /// Like its ITablet counterpart, this reply has no body member.
    /// </summary>
    [MessageContract(WrapperName = "SetPrintStateResponse", WrapperNamespace = "http://TALSAVEL.CaterTabletWCFIOS", IsWrapped = true)]
    public class SetPrintStateResponse { }
    [MessageContract(WrapperName = "SetKCKZFoodKind", WrapperNamespace = "http://TALSAVEL.CaterTabletWCFIOS", IsWrapped = true)]
    public class SetKCKZFoodKindRequest
    {
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCFIOS", Order = 0), XmlElement(IsNullable = true)]
        public string FoodKinds;
    }
    [MessageContract(WrapperName = "SetKCKZFoodKindResponse", WrapperNamespace = "http://TALSAVEL.CaterTabletWCFIOS", IsWrapped = true)]
    public class SetKCKZFoodKindResponse { }
    [MessageContract(WrapperName = "GetTableList", WrapperNamespace = "http://TALSAVEL.CaterTabletWCFIOS", IsWrapped = true)]
    public class GetTableListRequest { }
    /// <summary>
    /// The table list still comes back as a DataTable here, the only non-string result in this
    /// group.
    /// </summary>
    [MessageContract(WrapperName = "GetTableListResponse", WrapperNamespace = "http://TALSAVEL.CaterTabletWCFIOS", IsWrapped = true)]
    public class GetTableListResponse
    {
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCFIOS", Order = 0), XmlElement(IsNullable = true)]
        public DataTable GetTableListResult;
    }
    [MessageContract(WrapperName = "PrintMoment", WrapperNamespace = "http://TALSAVEL.CaterTabletWCFIOS", IsWrapped = true)]
    public class PrintMomentRequest
    {
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCFIOS", Order = 0), XmlElement(IsNullable = true)]
        public string JsonInfo;
    }
    [MessageContract(WrapperName = "PrintMomentResponse", WrapperNamespace = "http://TALSAVEL.CaterTabletWCFIOS", IsWrapped = true)]
    public class PrintMomentResponse
    {
        /// <summary>
        /// Unlike WinPrintMoment, which returns a bool, this returns a string.
        /// </summary>
        [MessageBodyMember(Namespace = "http://TALSAVEL.CaterTabletWCFIOS", Order = 0), XmlElement(IsNullable = true)]
        public string PrintMomentResult;
    }

    #endregion
}
