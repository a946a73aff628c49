/*
 * Maps a single XML element in the type's declared namespace. JHANull and Rstr are string
 * attributes, and Value is the element's text content. ACHPmtInfo_CType holds the class as its
 * ACHDrAcctId child element.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    using System.ComponentModel;
    using System.Xml.Serialization;
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHDrAcctId_Type : object, INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
        /// Because of XmlText, Value is read from and written to the element's inner text, not a
        /// child element named Value.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
