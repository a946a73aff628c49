/*
 * Wraps one string, written as the text of its element, and raises PropertyChanged each time Value
 * is assigned.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MndtryIntWthdwl_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        /// <summary>
        /// Any string is stored as is. Nothing here limits it to a set of codes, so the caller
        /// decides what text is sent.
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
            // The handler is read into a local once, which avoids a null call if it is removed
            // between the check and the invoke.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
