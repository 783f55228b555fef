/*
 * Data contracts for the mall sales service: a request header, sale lines, tender lines, and a
 * response that wraps a response header. Every member has an explicit Order, which fixes the
 * element sequence that DataContractSerializer writes and reads. All of them share one contract
 * namespace with the message wrappers used by salesSoapClient.
 */
using System.Runtime.Serialization;

namespace TALSAVEL.Cater.RENVOLIO
{
    /// <summary>
    /// 请求头（会员号、用户、密码、方法名、请求编号、版本号）
    /// </summary>
    [DataContract(Namespace = "http://tempurl.org")]
    public class requestheader
    {
        /// <summary>
        /// Changing or reordering these Order values changes the element order of the XML on the
        /// wire.
        /// </summary>
        [DataMember(Order = 0)] public string licensekey { get; set; }
        [DataMember(Order = 1)] public string username { get; set; }
        [DataMember(Order = 2)] public string password { get; set; }
        [DataMember(Order = 3)] public string messagetype { get; set; }
        [DataMember(Order = 4)] public string messageid { get; set; }
        [DataMember(Order = 5)] public string version { get; set; }
    }

    /// <summary>
    /// 销售货品
    /// </summary>
    [DataContract(Namespace = "http://tempurl.org")]
    public class salesitem
    {
        [DataMember(Order = 0)] public string iscounteritemcode { get; set; }
        [DataMember(Order = 1)] public int lineno { get; set; }
        [DataMember(Order = 2)] public string storecode { get; set; }
        [DataMember(Order = 3)] public string mallitemcode { get; set; }
        [DataMember(Order = 4)] public string counteritemcode { get; set; }
        [DataMember(Order = 5)] public string itemcode { get; set; }
        [DataMember(Order = 6)] public string plucode { get; set; }
        /// <summary>
        /// Quantity and net amount are decimal, so fractional quantities and cent values serialize
        /// without floating-point rounding.
        /// </summary>
        [DataMember(Order = 7)] public decimal qty { get; set; }
        [DataMember(Order = 8)] public decimal netamount { get; set; }
    }

    /// <summary>
    /// 付款方式
    /// </summary>
    [DataContract(Namespace = "http://tempurl.org")]
    public class salestender
    {
        [DataMember(Order = 0)] public int lineno { get; set; }
        [DataMember(Order = 1)] public string tendercode { get; set; }
        [DataMember(Order = 2)] public decimal payamount { get; set; }
        [DataMember(Order = 3)] public decimal baseamount { get; set; }
    }

    /// <summary>
    /// 销售上传返回
    /// </summary>
    [DataContract(Namespace = "http://tempurl.org")]
    public class postsalescreateresponse
    {
        /// <summary>
        /// The reply holds only this header, so any upload result has to be read from responsecode
        /// and responsemessage.
        /// </summary>
        [DataMember(Order = 0)] public responseheader header { get; set; }
    }

    [DataContract(Namespace = "http://tempurl.org")]
    public class responseheader
    {
        [DataMember(Order = 0)] public int responsecode { get; set; }
        [DataMember(Order = 1)] public string responsemessage { get; set; }
    }
}
