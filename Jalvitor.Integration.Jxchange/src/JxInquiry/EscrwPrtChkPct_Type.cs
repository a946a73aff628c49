/*
 * Wraps one decimal percentage as an XML element of the jXchange namespace for XmlSerializer: the
 * number becomes the element text, and JHANull and Rstr become attributes. Since decimal has no
 * null, Value's text is written on every serialization; absence can only be marked through
 * JHANull.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwPrtChkPct_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Stored as decimal rather than double, so a value such as 12.345 keeps every digit
        /// through a round trip instead of picking up binary rounding.
        /// </summary>
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
            }
        }
        
        /// <summary>
        /// Culture plays no part in the text. A value such as 7.25 is written with a dot even where
        /// the local decimal separator is a comma.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
