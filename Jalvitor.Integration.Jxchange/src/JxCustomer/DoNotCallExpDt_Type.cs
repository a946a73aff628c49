/*
 * Carries a DateTime as element text together with two optional string attributes, JHANull and
 * Rstr. DataType="date" makes XmlSerializer use xs:date form, so only the calendar date is written
 * and any time of day is dropped. Each of the three setters follows one rule: when the field
 * already holds a value, the new one goes with it through Serializable.Utility.IsValidValue; the
 * cast result is stored when the field was null or Equals reports a difference, and
 * RaisePropertyChanged then sends that property's name.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DoNotCallExpDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                // The field starts null, so the first JHANull assignment bypasses IsValidValue.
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
        
        /// <summary>
        /// As an attribute, a null Rstr is simply left out of the serialized element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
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
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                // valueField is a DateTime, a value type, so it never equals null: this branch
                // runs on every assignment, the first included.
                if ((this.valueField != null)) {
                    value = ((System.DateTime)(Serializable.Utility.IsValidValue(value, this.valueField)));
                }
                // Only Equals decides here; DateTime.Equals compares ticks and ignores Kind, and
                // an unset field holds DateTime.MinValue, so when IsValidValue yields
                // DateTime.MinValue on a fresh instance no event is raised.
                if ((this.valueField == null) 
                            || (this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // No subscribers means a null handler and no notification.
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
