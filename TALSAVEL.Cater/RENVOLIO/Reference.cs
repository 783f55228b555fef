namespace TALSAVEL.Cater.RENVOLIO {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="salesdelivery", Namespace="http://tempurl.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class salesdelivery : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string receiver_nameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string receiver_countryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string receiver_provinceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string receiver_cityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string receiver_districtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string receiver_address1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string receiver_address2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string receiver_address3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string receiver_address4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string receiver_postalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string receiver_mobileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string receiver_phoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string logisticscompanyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string logisticsdocnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string expectdeliverydate_yyyymmddField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string deliveryremarksField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string receiver_name {
            get {
                return this.receiver_nameField;
            }
            set {
                if ((object.ReferenceEquals(this.receiver_nameField, value) != true)) {
                    this.receiver_nameField = value;
                    this.RaisePropertyChanged("receiver_name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string receiver_country {
            get {
                return this.receiver_countryField;
            }
            set {
                if ((object.ReferenceEquals(this.receiver_countryField, value) != true)) {
                    this.receiver_countryField = value;
                    this.RaisePropertyChanged("receiver_country");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string receiver_province {
            get {
                return this.receiver_provinceField;
            }
            set {
                if ((object.ReferenceEquals(this.receiver_provinceField, value) != true)) {
                    this.receiver_provinceField = value;
                    this.RaisePropertyChanged("receiver_province");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string receiver_city {
            get {
                return this.receiver_cityField;
            }
            set {
                if ((object.ReferenceEquals(this.receiver_cityField, value) != true)) {
                    this.receiver_cityField = value;
                    this.RaisePropertyChanged("receiver_city");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string receiver_district {
            get {
                return this.receiver_districtField;
            }
            set {
                if ((object.ReferenceEquals(this.receiver_districtField, value) != true)) {
                    this.receiver_districtField = value;
                    this.RaisePropertyChanged("receiver_district");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string receiver_address1 {
            get {
                return this.receiver_address1Field;
            }
            set {
                if ((object.ReferenceEquals(this.receiver_address1Field, value) != true)) {
                    this.receiver_address1Field = value;
                    this.RaisePropertyChanged("receiver_address1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string receiver_address2 {
            get {
                return this.receiver_address2Field;
            }
            set {
                if ((object.ReferenceEquals(this.receiver_address2Field, value) != true)) {
                    this.receiver_address2Field = value;
                    this.RaisePropertyChanged("receiver_address2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string receiver_address3 {
            get {
                return this.receiver_address3Field;
            }
            set {
                if ((object.ReferenceEquals(this.receiver_address3Field, value) != true)) {
                    this.receiver_address3Field = value;
                    this.RaisePropertyChanged("receiver_address3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string receiver_address4 {
            get {
                return this.receiver_address4Field;
            }
            set {
                if ((object.ReferenceEquals(this.receiver_address4Field, value) != true)) {
                    this.receiver_address4Field = value;
                    this.RaisePropertyChanged("receiver_address4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string receiver_postal {
            get {
                return this.receiver_postalField;
            }
            set {
                if ((object.ReferenceEquals(this.receiver_postalField, value) != true)) {
                    this.receiver_postalField = value;
                    this.RaisePropertyChanged("receiver_postal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string receiver_mobile {
            get {
                return this.receiver_mobileField;
            }
            set {
                if ((object.ReferenceEquals(this.receiver_mobileField, value) != true)) {
                    this.receiver_mobileField = value;
                    this.RaisePropertyChanged("receiver_mobile");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string receiver_phone {
            get {
                return this.receiver_phoneField;
            }
            set {
                if ((object.ReferenceEquals(this.receiver_phoneField, value) != true)) {
                    this.receiver_phoneField = value;
                    this.RaisePropertyChanged("receiver_phone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string logisticscompany {
            get {
                return this.logisticscompanyField;
            }
            set {
                if ((object.ReferenceEquals(this.logisticscompanyField, value) != true)) {
                    this.logisticscompanyField = value;
                    this.RaisePropertyChanged("logisticscompany");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string logisticsdocno {
            get {
                return this.logisticsdocnoField;
            }
            set {
                if ((object.ReferenceEquals(this.logisticsdocnoField, value) != true)) {
                    this.logisticsdocnoField = value;
                    this.RaisePropertyChanged("logisticsdocno");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string expectdeliverydate_yyyymmdd {
            get {
                return this.expectdeliverydate_yyyymmddField;
            }
            set {
                if ((object.ReferenceEquals(this.expectdeliverydate_yyyymmddField, value) != true)) {
                    this.expectdeliverydate_yyyymmddField = value;
                    this.RaisePropertyChanged("expectdeliverydate_yyyymmdd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string deliveryremarks {
            get {
                return this.deliveryremarksField;
            }
            set {
                if ((object.ReferenceEquals(this.deliveryremarksField, value) != true)) {
                    this.deliveryremarksField = value;
                    this.RaisePropertyChanged("deliveryremarks");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfSalesitem", Namespace="http://tempurl.org", ItemName="salesitem")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class ArrayOfSalesitem : System.Collections.Generic.List<salesitem> {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfSalestender", Namespace="http://tempurl.org", ItemName="salestender")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class ArrayOfSalestender : System.Collections.Generic.List<salestender> {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfSalesdiscount", Namespace="http://tempurl.org", ItemName="salesdiscount")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class ArrayOfSalesdiscount : System.Collections.Generic.List<salesdiscount> {
    }
}
