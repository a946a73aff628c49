/*
 * Models one XML element for XmlSerializer: string text content with optional JHANull and Rstr
 * attributes, on a sealed class that declares INotifyPropertyChanged.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Serializable opts the class into runtime serialization, and XmlType places its XML schema
    /// type in the namespace given.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrtPastDueNotCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <summary>
        /// Lacking an explicit name, XmlAttribute falls back to the property name, so JHANull and
        /// the Rstr property below map to attributes on the element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }

        /// <summary>
        /// XmlText makes Value the element's text content rather than a nested element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
