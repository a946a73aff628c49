/*
 * Holds three strings: Value, serialized as element text, and JHANull and Rstr, serialized as
 * attributes. Each setter passes the new string and the current one to
 * Serializable.Utility.IsValidValue once the current one is non-null, stores the cast result when
 * the field was null or the text differs, and raises PropertyChanged with the property name.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OrigOwnCustId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                // The first JHANull assignment is stored as given, because the field starts null.
                if ((this.jHANullField != null)) {
                    value = ((string)(Serializable.Utility.IsValidValue(value, this.jHANullField)));
                }
                if ((this.jHANullField == null) 
                            || (this.jHANullField.Equals(value) != true)) {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                // Clearing Rstr sends null here; if null comes back, Equals(null) is false, so the
                // attribute is cleared, dropped from output, and the event fires.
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
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                // The result replaces the incoming string before the comparison below.
                if ((this.valueField != null)) {
                    value = ((string)(Serializable.Utility.IsValidValue(value, this.valueField)));
                }
                // Setting the same text again raises nothing, but setting null on a fresh instance
                // still raises PropertyChanged("Value").
                if ((this.valueField == null) 
                            || (this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The event is read once so it cannot become null between the check and the call.
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
