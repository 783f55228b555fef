using System;
using System.ComponentModel;
namespace TALSAVEL.Cater.RENVOLIO
{
    /// <summary>
    /// 优惠信息
    /// </summary>
    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Runtime.Serialization.DataContractAttribute(Name = "salesdiscount", Namespace = "http://tempurl.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class salesdiscount : System.Runtime.Serialization.IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalField]
        private string discountapproveField;

        [System.Runtime.Serialization.OptionalField]
        private string discountmodeField;

        private decimal discountvalueField;

        private decimal discountlessField;

        [Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string discountapprove
        {
            get { return this.discountapproveField; }
            set
            {
                if (!object.ReferenceEquals(this.discountapproveField, value))
                {
                    this.discountapproveField = value;
                    this.RaisePropertyChanged("discountapprove");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string discountmode
        {
            get { return this.discountmodeField; }
            set
            {
                if (!object.ReferenceEquals(this.discountmodeField, value))
                {
                    this.discountmodeField = value;
                    this.RaisePropertyChanged("discountmode");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public decimal discountvalue
        {
            get { return this.discountvalueField; }
            set
            {
                if (!this.discountvalueField.Equals(value))
                {
                    this.discountvalueField = value;
                    this.RaisePropertyChanged("discountvalue");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Order = 3)]
        public decimal discountless
        {
            get { return this.discountlessField; }
            set
            {
                if (!this.discountlessField.Equals(value))
                {
                    this.discountlessField = value;
                    this.RaisePropertyChanged("discountless");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public salesdiscount()
        {
        }
    }

}
