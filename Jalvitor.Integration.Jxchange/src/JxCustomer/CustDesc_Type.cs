/*
 * XmlText puts Value straight into the element body, with no child element, and the setter
 * notifies INotifyPropertyChanged listeners whenever the stored string changes. IsValidValue only
 * takes part once a first value has been stored.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CustDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
                // String.Equals compares characters exactly: if IsValidValue hands back the same
                // text as the stored string, nothing is stored and no event fires, but "abc"
                // against "ABC" counts as a change.
                if ((this.valueField == null) 
                            || (this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // With no listeners the event field is null and nothing is sent; the name passed in
            // becomes PropertyChangedEventArgs.PropertyName.
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
