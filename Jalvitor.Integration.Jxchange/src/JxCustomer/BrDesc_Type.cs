/*
 * Wraps one string that XmlSerializer reads and writes as the text of its element, and reports
 * changes through INotifyPropertyChanged. The Value setter may swap the incoming string for what
 * Serializable.Utility.IsValidValue returns, then stores it and raises PropertyChanged when the
 * field was null or the string differs.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BrDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                // While the field is still null this call is skipped, so the first assignment is
                // stored exactly as given.
                if ((this.valueField != null)) {
                    value = ((string)(Serializable.Utility.IsValidValue(value, this.valueField)));
                }
                if ((this.valueField == null) 
                            || (this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate first means a listener that unsubscribes between the null test
            // and the call cannot cause a null dereference.
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
