/*
 * Wraps a single string as the text content of an XML element with no attributes, so XmlSerializer
 * writes the string between the element's tags and leaves the element empty when Value is null.
 * Assigning Value raises PropertyChanged with the name Value, whether or not the string changed.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctRelDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy keeps the null test and the invocation on the same delegate instance.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
