/*
 * Wraps one decimal amount as an XML element of the jXchange namespace for XmlSerializer, with the
 * number as element text and JHANull and Rstr as attributes. Because the class is sealed, the
 * protected RaisePropertyChanged is reachable only from inside it.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwPrtChkAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Same decimal formatting as the other amount types. Trailing zeros survive because
        /// decimal keeps its scale.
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
        /// XmlSerializer writes the number in invariant form with no group separators, whatever the
        /// thread's culture. For example, 1234.5 goes out as 1234.5.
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
