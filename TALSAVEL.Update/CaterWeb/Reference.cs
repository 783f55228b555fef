namespace TALSAVEL.CaterWeb {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StationContract", Namespace="http://schemas.datacontract.org/2004/07/TALSAVEL.CaterWeb")]
    [System.SerializableAttribute()]
    public partial class StationContract : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AreaIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BriefField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InstallTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PasswordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StationIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StationNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TelephoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VersionNumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WindowsBitsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WindowsVersionField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Address {
            get {
                return this.AddressField;
            }
            set {
                this.AddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AreaID {
            get {
                return this.AreaIDField;
            }
            set {
                this.AreaIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Brief {
            get {
                return this.BriefField;
            }
            set {
                this.BriefField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IP {
            get {
                return this.IPField;
            }
            set {
                this.IPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InstallTime {
            get {
                return this.InstallTimeField;
            }
            set {
                this.InstallTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                this.PasswordField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StationID {
            get {
                return this.StationIDField;
            }
            set {
                this.StationIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StationName {
            get {
                return this.StationNameField;
            }
            set {
                this.StationNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Telephone {
            get {
                return this.TelephoneField;
            }
            set {
                this.TelephoneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VersionNum {
            get {
                return this.VersionNumField;
            }
            set {
                this.VersionNumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WindowsBits {
            get {
                return this.WindowsBitsField;
            }
            set {
                this.WindowsBitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WindowsVersion {
            get {
                return this.WindowsVersionField;
            }
            set {
                this.WindowsVersionField = value;
            }
        }
    }
}


[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public partial class TalsavelServicesClient : System.ServiceModel.ClientBase<ITalsavelServices>, ITalsavelServices {
    
    public TalsavelServicesClient() {
    }
    
    public TalsavelServicesClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public TalsavelServicesClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public TalsavelServicesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public TalsavelServicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public bool AddStationInfo(TALSAVEL.CaterWeb.StationContract SC) {
        return base.Channel.AddStationInfo(SC);
    }
    
    public int NoUploadTime(TALSAVEL.CaterWeb.StationContract SC) {
        return base.Channel.NoUploadTime(SC);
    }
    
    public string ServerVersion() {
        return base.Channel.ServerVersion();
    }
    
    public string ServerVersionBuildTime() {
        return base.Channel.ServerVersionBuildTime();
    }
    
    public string ServerSystemTime() {
        return base.Channel.ServerSystemTime();
    }
    
    public string SoftLimit() {
        return base.Channel.SoftLimit();
    }
    
    public string[] NewFiles() {
        return base.Channel.NewFiles();
    }
    
    public int AllFileSize() {
        return base.Channel.AllFileSize();
    }
    
    public byte[] GetNewFile(string requestFileName) {
        return base.Channel.GetNewFile(requestFileName);
    }
}
