/*
 * Serializable XML value wrapper: a decimal amount as element text, with the string attributes
 * JHANull and Rstr, plus an INotifyPropertyChanged declaration.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TotOtherDebtAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// One of two string attribute fields that accompany the amount and do not change its
        /// formatting.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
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
        /// Written as invariant xs:decimal text with a period separator. Text with thousands
        /// separators, such as 1,000.00, fails when read.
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
