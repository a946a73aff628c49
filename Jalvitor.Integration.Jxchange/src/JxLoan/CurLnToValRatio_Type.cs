/*
 * Holds one decimal as the text of an XML element, plus two string attributes, JHANull and Rstr,
 * for XmlSerializer under the namespace set in XmlTypeAttribute. The properties only get and set
 * their backing fields, with no range checks or rounding.
 */
using System.Xml.Serialization;
namespace Jalvitor.Integration.Jxchange.JxLoan {
    [System.Serializable]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CurLnToValRatio_Type : System.ComponentModel.INotifyPropertyChanged {

        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        /// <summary>
        /// Both string properties serialize as attributes. A null one is dropped from the output.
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
        /// Maps to the element text in invariant form, so 0.85 is written as 0.85 under any
        /// culture. An unset value writes 0, and text that is not a decimal makes deserialization
        /// throw.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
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
