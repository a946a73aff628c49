/*
 * Maps one XML element in the jXchange TPG 2008 namespace for XmlSerializer. The element's text is
 * parsed into the decimal Value, and its JHANull and Rstr attributes are carried on the same
 * object. CRARec_CType uses it for CRACenTract.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRACenTract_Type : System.ComponentModel.INotifyPropertyChanged {

        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        /// <summary>
        /// A null string here leaves the attribute off the written element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }

        /// <summary>
        /// As a decimal, Value is always written, as 0 when unset, and text that is not a valid
        /// xsd:decimal makes deserialization throw.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get;
            set;
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
