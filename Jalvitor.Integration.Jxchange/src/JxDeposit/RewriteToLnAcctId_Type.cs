/*
 * Models one XML element for XmlSerializer: string text content plus optional JHANull and Rstr
 * attributes, on a sealed class that declares INotifyPropertyChanged.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Serializable allows runtime serialization, and XmlType places the class's XML schema type in
    /// the namespace given.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RewriteToLnAcctId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <summary>
        /// Because no name is supplied, XmlAttribute reuses the property name, so JHANull and the
        /// Rstr property below map to attributes on the element itself.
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
        /// XmlText maps Value to the text between the element's start and end tags.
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
