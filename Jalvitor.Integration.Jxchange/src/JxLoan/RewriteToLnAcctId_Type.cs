/*
 * Maps an XML element whose string text is Value and whose JHANull and Rstr strings are
 * attributes, using plain stored get/set properties. The class declares INotifyPropertyChanged,
 * but the event's add and remove accessors are empty and no setter calls RaisePropertyChanged.
 * Attaching a handler therefore has no effect.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    /// <summary>
    /// Serializable matters only to runtime formatters, and XmlSerializer ignores it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RewriteToLnAcctId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <summary>
        /// JHANull becomes an attribute on the element. A null value omits it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                // Stored as given, since no setter here validates its input.
                this.rstrField = value;
            }
        }

        /// <summary>
        /// Element text content. Only one XmlText member is permitted per type.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // The handler passed in is discarded, not kept.
            add {
            }
            remove {
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
