using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace TALSAVEL.Cater.RENVOLIO
{
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [DataContractAttribute(Name="postsalescreaterequest", Namespace="http://tempurl.org")]
    public class postsalescreaterequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        
        [NonSerializedAttribute()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private requestheader headerField;
        
        [OptionalFieldAttribute()]
        private saleshdr salestotalField;
        
        [OptionalFieldAttribute()]
        private ArrayOfSalesitem salesitemsField;
        
        [OptionalFieldAttribute()]
        private ArrayOfSalestender salestendersField;
        
        [OptionalFieldAttribute()]
        private salesdelivery salesdlvyField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false)]
        public requestheader header {
            get {
                return this.headerField;
            }
            set {
                if ((object.ReferenceEquals(this.headerField, value) != true)) {
                    this.headerField = value;
                    this.RaisePropertyChanged("header");
                }
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false)]
        public saleshdr salestotal {
            get {
                return this.salestotalField;
            }
            set {
                if ((object.ReferenceEquals(this.salestotalField, value) != true)) {
                    this.salestotalField = value;
                    this.RaisePropertyChanged("salestotal");
                }
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ArrayOfSalesitem salesitems {
            get {
                return this.salesitemsField;
            }
            set {
                if ((object.ReferenceEquals(this.salesitemsField, value) != true)) {
                    this.salesitemsField = value;
                    this.RaisePropertyChanged("salesitems");
                }
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public ArrayOfSalestender salestenders {
            get {
                return this.salestendersField;
            }
            set {
                if ((object.ReferenceEquals(this.salestendersField, value) != true)) {
                    this.salestendersField = value;
                    this.RaisePropertyChanged("salestenders");
                }
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public salesdelivery salesdlvy {
            get {
                return this.salesdlvyField;
            }
            set {
                if ((object.ReferenceEquals(this.salesdlvyField, value) != true)) {
                    this.salesdlvyField = value;
                    this.RaisePropertyChanged("salesdlvy");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
