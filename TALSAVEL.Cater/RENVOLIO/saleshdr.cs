namespace TALSAVEL.Cater.RENVOLIO {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// saleshdr
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="saleshdr", Namespace="http://tempurl.org")]
    [System.SerializableAttribute()]
    public class saleshdr : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string localstorecodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string reservedocnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string txdate_yyyymmddField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string txtime_hhmmssField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mallidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string storecodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tillidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string salestypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string txdocnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string orgtxdate_yyyymmddField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string orgstorecodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string orgtillidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string orgtxdocnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mallitemcodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cashierField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string vipcodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string salesmanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string demographiccodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string demographicdataField;
        
        private decimal netqtyField;
        
        private decimal originalamountField;
        
        private decimal sellingamountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string couponnumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string coupongroupField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string coupontypeField;
        
        private short couponqtyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArrayOfSalesdiscount totaldiscountField;
        
        private decimal ttltaxamount1Field;

        private decimal ttltaxamount2Field;

        private decimal netamountField;

        private decimal paidamountField;

        private decimal changeamountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string priceincludetaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string shoptaxgroupField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string extendparamField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string invoicetitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string invoicecontentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string issuebyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string issuedate_yyyymmddField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string issuetime_hhmmssField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ecordernoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string buyerremarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string orderremarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string statusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ttpossalesdocnoField;
        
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
        public string localstorecode {
            get {
                return this.localstorecodeField;
            }
            set {
                if ((object.ReferenceEquals(this.localstorecodeField, value) != true)) {
                    this.localstorecodeField = value;
                    this.RaisePropertyChanged("localstorecode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string reservedocno {
            get {
                return this.reservedocnoField;
            }
            set {
                if ((object.ReferenceEquals(this.reservedocnoField, value) != true)) {
                    this.reservedocnoField = value;
                    this.RaisePropertyChanged("reservedocno");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string txdate_yyyymmdd {
            get {
                return this.txdate_yyyymmddField;
            }
            set {
                if ((object.ReferenceEquals(this.txdate_yyyymmddField, value) != true)) {
                    this.txdate_yyyymmddField = value;
                    this.RaisePropertyChanged("txdate_yyyymmdd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string txtime_hhmmss {
            get {
                return this.txtime_hhmmssField;
            }
            set {
                if ((object.ReferenceEquals(this.txtime_hhmmssField, value) != true)) {
                    this.txtime_hhmmssField = value;
                    this.RaisePropertyChanged("txtime_hhmmss");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string mallid {
            get {
                return this.mallidField;
            }
            set {
                if ((object.ReferenceEquals(this.mallidField, value) != true)) {
                    this.mallidField = value;
                    this.RaisePropertyChanged("mallid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string storecode {
            get {
                return this.storecodeField;
            }
            set {
                if ((object.ReferenceEquals(this.storecodeField, value) != true)) {
                    this.storecodeField = value;
                    this.RaisePropertyChanged("storecode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string tillid {
            get {
                return this.tillidField;
            }
            set {
                if ((object.ReferenceEquals(this.tillidField, value) != true)) {
                    this.tillidField = value;
                    this.RaisePropertyChanged("tillid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string salestype {
            get {
                return this.salestypeField;
            }
            set {
                if ((object.ReferenceEquals(this.salestypeField, value) != true)) {
                    this.salestypeField = value;
                    this.RaisePropertyChanged("salestype");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string txdocno {
            get {
                return this.txdocnoField;
            }
            set {
                if ((object.ReferenceEquals(this.txdocnoField, value) != true)) {
                    this.txdocnoField = value;
                    this.RaisePropertyChanged("txdocno");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string orgtxdate_yyyymmdd {
            get {
                return this.orgtxdate_yyyymmddField;
            }
            set {
                if ((object.ReferenceEquals(this.orgtxdate_yyyymmddField, value) != true)) {
                    this.orgtxdate_yyyymmddField = value;
                    this.RaisePropertyChanged("orgtxdate_yyyymmdd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string orgstorecode {
            get {
                return this.orgstorecodeField;
            }
            set {
                if ((object.ReferenceEquals(this.orgstorecodeField, value) != true)) {
                    this.orgstorecodeField = value;
                    this.RaisePropertyChanged("orgstorecode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string orgtillid {
            get {
                return this.orgtillidField;
            }
            set {
                if ((object.ReferenceEquals(this.orgtillidField, value) != true)) {
                    this.orgtillidField = value;
                    this.RaisePropertyChanged("orgtillid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string orgtxdocno {
            get {
                return this.orgtxdocnoField;
            }
            set {
                if ((object.ReferenceEquals(this.orgtxdocnoField, value) != true)) {
                    this.orgtxdocnoField = value;
                    this.RaisePropertyChanged("orgtxdocno");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string mallitemcode {
            get {
                return this.mallitemcodeField;
            }
            set {
                if ((object.ReferenceEquals(this.mallitemcodeField, value) != true)) {
                    this.mallitemcodeField = value;
                    this.RaisePropertyChanged("mallitemcode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string cashier {
            get {
                return this.cashierField;
            }
            set {
                if ((object.ReferenceEquals(this.cashierField, value) != true)) {
                    this.cashierField = value;
                    this.RaisePropertyChanged("cashier");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string vipcode {
            get {
                return this.vipcodeField;
            }
            set {
                if ((object.ReferenceEquals(this.vipcodeField, value) != true)) {
                    this.vipcodeField = value;
                    this.RaisePropertyChanged("vipcode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string salesman {
            get {
                return this.salesmanField;
            }
            set {
                if ((object.ReferenceEquals(this.salesmanField, value) != true)) {
                    this.salesmanField = value;
                    this.RaisePropertyChanged("salesman");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public string demographiccode {
            get {
                return this.demographiccodeField;
            }
            set {
                if ((object.ReferenceEquals(this.demographiccodeField, value) != true)) {
                    this.demographiccodeField = value;
                    this.RaisePropertyChanged("demographiccode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
        public string demographicdata {
            get {
                return this.demographicdataField;
            }
            set {
                if ((object.ReferenceEquals(this.demographicdataField, value) != true)) {
                    this.demographicdataField = value;
                    this.RaisePropertyChanged("demographicdata");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=19)]
        public decimal netqty {
            get {
                return this.netqtyField;
            }
            set {
                if ((this.netqtyField.Equals(value) != true)) {
                    this.netqtyField = value;
                    this.RaisePropertyChanged("netqty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=20)]
        public decimal originalamount {
            get {
                return this.originalamountField;
            }
            set {
                if ((this.originalamountField.Equals(value) != true)) {
                    this.originalamountField = value;
                    this.RaisePropertyChanged("originalamount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=21)]
        public decimal sellingamount {
            get {
                return this.sellingamountField;
            }
            set {
                if ((this.sellingamountField.Equals(value) != true)) {
                    this.sellingamountField = value;
                    this.RaisePropertyChanged("sellingamount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=22)]
        public string couponnumber {
            get {
                return this.couponnumberField;
            }
            set {
                if ((object.ReferenceEquals(this.couponnumberField, value) != true)) {
                    this.couponnumberField = value;
                    this.RaisePropertyChanged("couponnumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=23)]
        public string coupongroup {
            get {
                return this.coupongroupField;
            }
            set {
                if ((object.ReferenceEquals(this.coupongroupField, value) != true)) {
                    this.coupongroupField = value;
                    this.RaisePropertyChanged("coupongroup");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=24)]
        public string coupontype {
            get {
                return this.coupontypeField;
            }
            set {
                if ((object.ReferenceEquals(this.coupontypeField, value) != true)) {
                    this.coupontypeField = value;
                    this.RaisePropertyChanged("coupontype");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=25)]
        public short couponqty {
            get {
                return this.couponqtyField;
            }
            set {
                if ((this.couponqtyField.Equals(value) != true)) {
                    this.couponqtyField = value;
                    this.RaisePropertyChanged("couponqty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=26)]
        public ArrayOfSalesdiscount totaldiscount {
            get {
                return this.totaldiscountField;
            }
            set {
                if ((object.ReferenceEquals(this.totaldiscountField, value) != true)) {
                    this.totaldiscountField = value;
                    this.RaisePropertyChanged("totaldiscount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=27)]
        public decimal ttltaxamount1 {
            get {
                return this.ttltaxamount1Field;
            }
            set {
                if ((this.ttltaxamount1Field.Equals(value) != true)) {
                    this.ttltaxamount1Field = value;
                    this.RaisePropertyChanged("ttltaxamount1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=28)]
        public decimal ttltaxamount2 {
            get {
                return this.ttltaxamount2Field;
            }
            set {
                if ((this.ttltaxamount2Field.Equals(value) != true)) {
                    this.ttltaxamount2Field = value;
                    this.RaisePropertyChanged("ttltaxamount2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=29)]
        public decimal netamount {
            get {
                return this.netamountField;
            }
            set {
                if ((this.netamountField.Equals(value) != true)) {
                    this.netamountField = value;
                    this.RaisePropertyChanged("netamount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=30)]
        public decimal paidamount {
            get {
                return this.paidamountField;
            }
            set {
                if ((this.paidamountField.Equals(value) != true)) {
                    this.paidamountField = value;
                    this.RaisePropertyChanged("paidamount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=31)]
        public decimal changeamount {
            get {
                return this.changeamountField;
            }
            set {
                if ((this.changeamountField.Equals(value) != true)) {
                    this.changeamountField = value;
                    this.RaisePropertyChanged("changeamount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=32)]
        public string priceincludetax {
            get {
                return this.priceincludetaxField;
            }
            set {
                if ((object.ReferenceEquals(this.priceincludetaxField, value) != true)) {
                    this.priceincludetaxField = value;
                    this.RaisePropertyChanged("priceincludetax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=33)]
        public string shoptaxgroup {
            get {
                return this.shoptaxgroupField;
            }
            set {
                if ((object.ReferenceEquals(this.shoptaxgroupField, value) != true)) {
                    this.shoptaxgroupField = value;
                    this.RaisePropertyChanged("shoptaxgroup");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=34)]
        public string extendparam {
            get {
                return this.extendparamField;
            }
            set {
                if ((object.ReferenceEquals(this.extendparamField, value) != true)) {
                    this.extendparamField = value;
                    this.RaisePropertyChanged("extendparam");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=35)]
        public string invoicetitle {
            get {
                return this.invoicetitleField;
            }
            set {
                if ((object.ReferenceEquals(this.invoicetitleField, value) != true)) {
                    this.invoicetitleField = value;
                    this.RaisePropertyChanged("invoicetitle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=36)]
        public string invoicecontent {
            get {
                return this.invoicecontentField;
            }
            set {
                if ((object.ReferenceEquals(this.invoicecontentField, value) != true)) {
                    this.invoicecontentField = value;
                    this.RaisePropertyChanged("invoicecontent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=37)]
        public string issueby {
            get {
                return this.issuebyField;
            }
            set {
                if ((object.ReferenceEquals(this.issuebyField, value) != true)) {
                    this.issuebyField = value;
                    this.RaisePropertyChanged("issueby");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=38)]
        public string issuedate_yyyymmdd {
            get {
                return this.issuedate_yyyymmddField;
            }
            set {
                if ((object.ReferenceEquals(this.issuedate_yyyymmddField, value) != true)) {
                    this.issuedate_yyyymmddField = value;
                    this.RaisePropertyChanged("issuedate_yyyymmdd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=39)]
        public string issuetime_hhmmss {
            get {
                return this.issuetime_hhmmssField;
            }
            set {
                if ((object.ReferenceEquals(this.issuetime_hhmmssField, value) != true)) {
                    this.issuetime_hhmmssField = value;
                    this.RaisePropertyChanged("issuetime_hhmmss");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=40)]
        public string ecorderno {
            get {
                return this.ecordernoField;
            }
            set {
                if ((object.ReferenceEquals(this.ecordernoField, value) != true)) {
                    this.ecordernoField = value;
                    this.RaisePropertyChanged("ecorderno");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=41)]
        public string buyerremark {
            get {
                return this.buyerremarkField;
            }
            set {
                if ((object.ReferenceEquals(this.buyerremarkField, value) != true)) {
                    this.buyerremarkField = value;
                    this.RaisePropertyChanged("buyerremark");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=42)]
        public string orderremark {
            get {
                return this.orderremarkField;
            }
            set {
                if ((object.ReferenceEquals(this.orderremarkField, value) != true)) {
                    this.orderremarkField = value;
                    this.RaisePropertyChanged("orderremark");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=43)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                if ((object.ReferenceEquals(this.statusField, value) != true)) {
                    this.statusField = value;
                    this.RaisePropertyChanged("status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=44)]
        public string ttpossalesdocno {
            get {
                return this.ttpossalesdocnoField;
            }
            set {
                if ((object.ReferenceEquals(this.ttpossalesdocnoField, value) != true)) {
                    this.ttpossalesdocnoField = value;
                    this.RaisePropertyChanged("ttpossalesdocno");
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
}
