/*
 * Holds one integer as the text of an XML element, plus two string attributes, JHANull and Rstr,
 * for XmlSerializer under the namespace set in XmlTypeAttribute. The getters and setters only
 * touch their backing fields, with no validation.
 */
using System.Xml.Serialization;
namespace Jalvitor.Integration.Jxchange.JxLoan {
    [System.Serializable]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PartIdNum_Type : System.ComponentModel.INotifyPropertyChanged {

        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        /// <summary>
        /// Both string properties serialize as attributes. A null one does not appear in the
        /// output.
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
        /// Becomes the element's text. Since an int is never null, an unset value is written as 0,
        /// and text that is not an integer makes deserialization throw.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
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
