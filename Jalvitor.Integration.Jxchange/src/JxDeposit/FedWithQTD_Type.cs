using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// An XML-serializable decimal wrapper. JHANull and Rstr are written as attributes and Value as
    /// the element text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FedWithQTD_Type : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Written as the JHANull attribute. A null value leaves the attribute out.
        /// </summary>
        private string jHANullField;
        /// <summary>
        /// Written as the Rstr attribute. A null value leaves it out.
        /// </summary>
        private string rstrField;
        /// <summary>
        /// A non-nullable decimal, so an element with no text deserializes to 0.
        /// </summary>
        private decimal valueField;
        
        /// <summary>
        /// Raises PropertyChanged on every set, even when the value has not changed.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// Raises PropertyChanged on every set, even when the value has not changed.
        /// </summary>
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
        /// The element's text content. XmlSerializer parses it as an xs:decimal.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Copies the delegate to a local before checking it, so a listener that unsubscribes
        /// between the null check and the call cannot cause a null invocation.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
