/*
 * WCF client proxy for the mall sales SOAP service, built on ClientBase over the salesSoap
 * contract with a plain BasicHttpBinding. Its one operation wraps the caller's
 * postsalescreaterequest in a wrapped message contract, sends it through the channel, and unwraps
 * the postsalescreateresponse from the reply wrapper. The other message contracts declare wrapper
 * elements for further service operations and carry no body members.
 */
using System.ServiceModel;
using TALSAVEL.Cater.BaseClass;

namespace TALSAVEL.Cater.RENVOLIO
{
    /// <summary>
    /// 商城销售接口代理类（地址取 UploadConfig.xml 的 NBKDUrl）
    /// </summary>
    public class salesSoapClient : ClientBase<salesSoap>
    {
        /// <summary>
        /// The endpoint address is read from the NBKDUrl setting each time a client is constructed,
        /// so a changed setting applies to the next client. BasicHttpBinding's default timeouts and
        /// message-size limits apply.
        /// </summary>
        public salesSoapClient()
            : base(new BasicHttpBinding(), new EndpointAddress(XmlUploadHelper.GetXmlValue("NBKDUrl")))
        {
        }

        public postsalescreateresponse postsalescreate(postsalescreaterequest request)
        {
            // The call goes through the channel that ClientBase opens on first use. Nothing is
            // caught here, so communication errors and SOAP faults reach the caller.
            return base.Channel.postsalescreate(new postsalescreateRequest1 { astr_request = request }).postsalescreateResult;
        }
    }

    /// <summary>
    /// Because the message is wrapped, the request body is a postsalescreate element in the
    /// contract namespace, and its only child is the astr_request field.
    /// </summary>
    [MessageContract(WrapperName = "postsalescreate", WrapperNamespace = "http://tempurl.org", IsWrapped = true)]
    public class postsalescreateRequest1
    {
        [MessageBodyMember(Namespace = "http://tempurl.org", Order = 0)]
        public postsalescreaterequest astr_request;
    }

    [MessageContract(WrapperName = "postsalescreateResponse", WrapperNamespace = "http://tempurl.org", IsWrapped = true)]
    public class postsalescreateResponse1
    {
        /// <summary>
        /// The field name sets the element expected inside the reply wrapper, so it has to match
        /// the service's response.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempurl.org", Order = 0)]
        public postsalescreateresponse postsalescreateResult;
    }

    //以下接口本系统未调用
    [MessageContract(WrapperName = "getversion", WrapperNamespace = "http://tempurl.org", IsWrapped = true)]
    public class getversionRequest { }
    /// <summary>
    /// Like the getversion request above, each of these wrappers has no members, so a message built
    /// from one holds only an empty wrapper element.
    /// </summary>
    [MessageContract(WrapperName = "getversionResponse", WrapperNamespace = "http://tempurl.org", IsWrapped = true)]
    public class getversionResponse { }
    [MessageContract(WrapperName = "getcompanyname", WrapperNamespace = "http://tempurl.org", IsWrapped = true)]
    public class getcompanynameRequest { }
    [MessageContract(WrapperName = "getcompanynameResponse", WrapperNamespace = "http://tempurl.org", IsWrapped = true)]
    public class getcompanynameResponse { }
    [MessageContract(WrapperName = "postdailysalessummary", WrapperNamespace = "http://tempurl.org", IsWrapped = true)]
    public class postdailysalessummaryRequest1 { }
    [MessageContract(WrapperName = "postdailysalessummaryResponse", WrapperNamespace = "http://tempurl.org", IsWrapped = true)]
    public class postdailysalessummaryResponse1 { }
    [MessageContract(WrapperName = "postdailysalessummary2", WrapperNamespace = "http://tempurl.org", IsWrapped = true)]
    public class postdailysalessummary2Request1 { }
    [MessageContract(WrapperName = "postdailysalessummary2Response", WrapperNamespace = "http://tempurl.org", IsWrapped = true)]
    public class postdailysalessummary2Response1 { }
    [MessageContract(WrapperName = "postdailysalesestimatecreate", WrapperNamespace = "http://tempurl.org", IsWrapped = true)]
    public class postdailysalesestimatecreateRequest1 { }
    [MessageContract(WrapperName = "postdailysalesestimatecreateResponse", WrapperNamespace = "http://tempurl.org", IsWrapped = true)]
    public class postdailysalesestimatecreateResponse1 { }
    [MessageContract(WrapperName = "postmalldailysalessummary", WrapperNamespace = "http://tempurl.org", IsWrapped = true)]
    public class postmalldailysalessummaryRequest1 { }
    [MessageContract(WrapperName = "postmalldailysalessummaryResponse", WrapperNamespace = "http://tempurl.org", IsWrapped = true)]
    public class postmalldailysalessummaryResponse1 { }
    [MessageContract(WrapperName = "postposconnectcreate", WrapperNamespace = "http://tempurl.org", IsWrapped = true)]
    public class postposconnectcreateRequest1 { }
    [MessageContract(WrapperName = "postposconnectcreateResponse", WrapperNamespace = "http://tempurl.org", IsWrapped = true)]
    public class postposconnectcreateResponse1 { }
}
