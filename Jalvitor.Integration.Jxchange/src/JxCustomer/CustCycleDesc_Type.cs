/*
 * Holds one string as element text for XmlSerializer and raises PropertyChanged when it changes.
 * Once a value is present, each new string is passed with the current one to
 * Serializable.Utility.IsValidValue, and the cast result is what gets compared and stored.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CustCycleDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                if ((this.valueField != null)) {
                    value = ((string)(Serializable.Utility.IsValidValue(value, this.valueField)));
                }
                // A null field always passes this test, so assigning null to a fresh instance
                // still stores null and raises PropertyChanged("Value").
                if ((this.valueField == null) 
                            || (this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The event is read once, so a subscriber removed meanwhile cannot leave the
            // invocation with a null delegate.
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
