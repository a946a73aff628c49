/*
 * Carries a long written as element text, so XmlSerializer emits it as plain decimal digits, plus
 * two optional string attributes, JHANull and Rstr. Every setter passes the new value and the
 * current one through Serializable.Utility.IsValidValue when a current value exists, stores the
 * result when the field was null or differs, and raises PropertyChanged with the property name.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NetWorthAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private long valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                // Null until first set, so that first JHANull assignment is stored without
                // IsValidValue.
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
                // Later Rstr assignments are compared after IsValidValue; a null Rstr is not
                // written as an attribute.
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
        public long Value {
            get {
                return this.valueField;
            }
            set {
                // A long can never be null, so this branch runs on every assignment.
                if ((this.valueField != null)) {
                    // Unboxing demands a boxed long exactly; a boxed int coming back would throw
                    // InvalidCastException.
                    value = ((long)(Serializable.Utility.IsValidValue(value, this.valueField)));
                }
                // The null half is always false, leaving Equals alone; a fresh instance holds 0,
                // so assigning 0 first stores nothing and raises no event.
                if ((this.valueField == null) 
                            || (this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Skips notification when no one is subscribed.
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
