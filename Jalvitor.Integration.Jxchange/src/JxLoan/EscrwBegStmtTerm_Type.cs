/*
 * Represents one integer element of jXchange loan XML in the TPG 2008 namespace. Value is an int
 * held as the element's text, while JHANull and Rstr remain string attributes on the same element.
 * Each getter returns its private field, and the type is marked [Serializable] and declares
 * PropertyChanged.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwBegStmtTerm_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Same int rules as EscrwShtLTPmtTerm_Type: always written, "0" when unset, and empty text
        /// fails on read.
        /// </summary>
        private int valueField;
        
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
        /// XmlSerializer writes the int in XML invariant form, so 12 appears as "12", with no
        /// grouping separators and no culture-specific digits.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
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
