/*
 * Maps one percentage element to and from XML. The percentage is a decimal held in the element
 * text, and JHANull and Rstr are optional string attributes.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtPct_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        /// <summary>
        /// A null value for this attribute leaves it off the element.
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
        /// The text is read in xsd:decimal form, so "12.5" becomes 12.5m. The number is kept
        /// exactly as written and is not scaled.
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
