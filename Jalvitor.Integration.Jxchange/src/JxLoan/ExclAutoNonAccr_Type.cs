/*
 * Holds one string as the text of an XML element, plus two string attributes, JHANull and Rstr, so
 * XmlSerializer can map them under the namespace in XmlTypeAttribute. The properties store and
 * return their fields unchanged, without trimming or checking values.
 */
using System.Xml.Serialization;
namespace Jalvitor.Integration.Jxchange.JxLoan {
    [System.Serializable]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExclAutoNonAccr_Type : System.ComponentModel.INotifyPropertyChanged {

        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// Serialized as attributes of the element. A null string causes the attribute to be left
        /// out instead of written as empty.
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
                this.rstrField = value;
            }
        }

        /// <summary>
        /// Becomes the element's text content. A null value produces no text between the tags.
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

        private event System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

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
