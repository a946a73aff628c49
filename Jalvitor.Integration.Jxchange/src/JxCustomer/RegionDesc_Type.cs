/*
 * Holds one string, written as its element's text, and raises PropertyChanged each time Value is
 * assigned.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RegionDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        /// <summary>
        /// Unlike RegionCode_Type, no JHANull or Rstr attributes are declared. Only the text is
        /// read and written, and attributes on an incoming element are not kept.
        /// </summary>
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
            // The delegate is read once, so a concurrent unsubscribe cannot null it between the
            // check and the call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
