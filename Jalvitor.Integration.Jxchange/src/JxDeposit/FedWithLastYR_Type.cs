/*
 * Carries a decimal as XML element text, with optional JHANull and Rstr string attributes, for
 * XmlSerializer in the TPG/2008 namespace. Each setter first stores into its backing field and
 * then calls RaisePropertyChanged with the property's name, so a bound listener hears of every
 * assignment.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// The same layout as FedWithQTD_Type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FedWithLastYR_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                // The field is written before the event is raised, so a handler that reads JHANull
                // back sees the new value.
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// An empty element gives 0.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            // There is no equality test, so assigning the current value again still notifies
            // listeners.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Copies the delegate to a local before invoking it, so an unsubscribe between check and
        /// call is safe.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // The sender is this instance and the argument carries the literal from the
                // setter, such as "Rstr", so those strings must match the property names for
                // bindings to refresh.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
