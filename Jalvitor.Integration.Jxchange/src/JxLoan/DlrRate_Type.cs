/*
 * Declares an XML element whose decimal text maps to Value, with string attributes JHANull and
 * Rstr, in the XML namespace that every type here uses.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlrRate_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// The decimal matches xs:decimal text, which is read with a period as the decimal point
        /// whatever the culture, for example 5.125.
        /// </summary>
        private decimal valueField;
        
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
        /// Value is a decimal, so the element text must be a number.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
