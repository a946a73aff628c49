namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <summary>
    /// Holds one date with two optional XML attributes, JHANull and Rstr, in the TPG 2008
    /// namespace. Each setter raises PropertyChanged only when the stored value actually changes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastConDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            // On the first assignment the field is null, so the value is stored as given. After
            // that, the incoming value first goes through Serializable.Utility.IsValidValue along
            // with the current one.
            set {
                if ((this.jHANullField != null)) {
                    value = ((string)(Serializable.Utility.IsValidValue(value, this.jHANullField)));
                }
                // A notification fires when the field was unset or when string Equals reports a
                // difference. Setting the same text twice raises one event, not two.
                if ((this.jHANullField == null) 
                            || (this.jHANullField.Equals(value) != true)) {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                if ((this.rstrField != null)) {
                    value = ((string)(Serializable.Utility.IsValidValue(value, this.rstrField)));
                }
                if ((this.rstrField == null) 
                            || (this.rstrField.Equals(value) != true)) {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        /// <summary>
        /// DataType "date" makes XmlSerializer write and read only the calendar date, so any
        /// time-of-day part is not carried in the XML text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            set {
                if ((this.valueField != null)) {
                    value = ((System.DateTime)(Serializable.Utility.IsValidValue(value, this.valueField)));
                }
                if ((this.valueField == null) 
                            || (this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The handler is copied to a local so that a subscriber removed between the null check and
        /// the call cannot cause a null invocation.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
