namespace TALSAVEL.Cater.RENVOLIO {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempurl.org", ConfigurationName="RENVOLIO.salesSoap")]
    public interface salesSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempurl.org/test_a_plus_b", ReplyAction="*")]
        int test_a_plus_b(int al_value1, int al_value2);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempurl.org/getversion", ReplyAction="*")]
        getversionResponse getversion(getversionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempurl.org/getcompanyname", ReplyAction="*")]
        getcompanynameResponse getcompanyname(getcompanynameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempurl.org/postsalescreate", ReplyAction="*")]
        postsalescreateResponse1 postsalescreate(postsalescreateRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempurl.org/postdailysalessummary", ReplyAction="*")]
        postdailysalessummaryResponse1 postdailysalessummary(postdailysalessummaryRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempurl.org/postdailysalessummary2", ReplyAction="*")]
        postdailysalessummary2Response1 postdailysalessummary2(postdailysalessummary2Request1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempurl.org/postdailysalesestimatecreate", ReplyAction="*")]
        postdailysalesestimatecreateResponse1 postdailysalesestimatecreate(postdailysalesestimatecreateRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempurl.org/postmalldailysalessummary", ReplyAction="*")]
        postmalldailysalessummaryResponse1 postmalldailysalessummary(postmalldailysalessummaryRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempurl.org/postposconnectcreate", ReplyAction="*")]
        postposconnectcreateResponse1 postposconnectcreate(postposconnectcreateRequest1 request);
    }
}
