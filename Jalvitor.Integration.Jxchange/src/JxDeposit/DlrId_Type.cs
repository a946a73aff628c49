/*
 * Maps an XML element whose text content is a string and which carries two string attributes,
 * JHANull and Rstr, all declared in the namespace set by XmlTypeAttribute. The type is sealed and
 * exposes the PropertyChanged event that INotifyPropertyChanged requires.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlrId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        /// XmlTextAttribute binds this member to the element's character content rather than to a
        /// child element or an attribute.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
