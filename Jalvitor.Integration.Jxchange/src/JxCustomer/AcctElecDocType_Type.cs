/*
 * Holds one XML element whose inner text is a string and which can carry two optional string
 * attributes, JHANull and Rstr, for XmlSerializer to read and write. Each setter stores the new
 * value and then calls RaisePropertyChanged, so PropertyChanged subscribers hear about every
 * assignment, even one that leaves the value unchanged.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctElecDocType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
        /// XmlAttribute with no name argument uses the property name, so this appears as an Rstr
        /// attribute; a null Rstr, like a null JHANull, is left out of the element.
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
        /// XmlText maps Value to the element's text content instead of a child element; a null
        /// Value writes an element with no text.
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
            // Copying the delegate into a local before the null check means an unsubscribe on
            // another thread in between cannot leave a null delegate to be invoked.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
