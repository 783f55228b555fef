namespace CaterClient.TalsavelServices
{
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TalsavelServices.ITalsavelServices")]
    public interface ITalsavelServices
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalsavelServices/AddStationInfo", ReplyAction="http://tempuri.org/ITalsavelServices/AddStationInfoResponse")]
        bool AddStationInfo(TALSAVEL.CaterWeb.StationContract SC);
        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalsavelServices/NoUploadTime", ReplyAction="http://tempuri.org/ITalsavelServices/NoUploadTimeResponse")]
        int NoUploadTime(TALSAVEL.CaterWeb.StationContract SC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalsavelServices/ServerVersion", ReplyAction="http://tempuri.org/ITalsavelServices/ServerVersionResponse")]
        string ServerVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalsavelServices/ServerVersionBuildTime", ReplyAction="http://tempuri.org/ITalsavelServices/ServerVersionBuildTimeResponse")]
        string ServerVersionBuildTime();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalsavelServices/ServerSystemTime", ReplyAction="http://tempuri.org/ITalsavelServices/ServerSystemTimeResponse")]
        string ServerSystemTime();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalsavelServices/SoftLimit", ReplyAction="http://tempuri.org/ITalsavelServices/SoftLimitResponse")]
        string SoftLimit();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalsavelServices/NewFiles", ReplyAction="http://tempuri.org/ITalsavelServices/NewFilesResponse")]
        string[] NewFiles();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalsavelServices/AllFileSize", ReplyAction="http://tempuri.org/ITalsavelServices/AllFileSizeResponse")]
        int AllFileSize();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITalsavelServices/GetNewFile", ReplyAction="http://tempuri.org/ITalsavelServices/GetNewFileResponse")]
        byte[] GetNewFile(string requestFileName);
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TalsavelServicesClient : System.ServiceModel.ClientBase<ITalsavelServices>, ITalsavelServices
    {
        public TalsavelServicesClient()
        {
        }
        
        public TalsavelServicesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public TalsavelServicesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public TalsavelServicesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public TalsavelServicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }

        public bool AddStationInfo(TALSAVEL.CaterWeb.StationContract SC)
        {
            return base.Channel.AddStationInfo(SC);
        }

        public int NoUploadTime(TALSAVEL.CaterWeb.StationContract SC)
        {
            return base.Channel.NoUploadTime(SC);
        }
        
        public string ServerVersion()
        {
            return base.Channel.ServerVersion();
        }
        
        public string ServerVersionBuildTime()
        {
            return base.Channel.ServerVersionBuildTime();
        }
        
        public string ServerSystemTime()
        {
            return base.Channel.ServerSystemTime();
        }
        
        public string SoftLimit()
        {
            return base.Channel.SoftLimit();
        }
        
        public string[] NewFiles()
        {
            return base.Channel.NewFiles();
        }
        
        public int AllFileSize()
        {
            return base.Channel.AllFileSize();
        }
        
        public byte[] GetNewFile(string requestFileName)
        {
            return base.Channel.GetNewFile(requestFileName);
        }
    }
}
