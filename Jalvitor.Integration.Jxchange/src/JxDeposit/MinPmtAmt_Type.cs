/*
 * Maps one decimal amount element to and from XML. The number is the element's text content, and
 * JHANull and Rstr are optional string attributes on the same element.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MinPmtAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        /// The text is read and written in xsd:decimal form, so the element text "25.50" maps to
        /// 25.50m and does not depend on the current culture.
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
