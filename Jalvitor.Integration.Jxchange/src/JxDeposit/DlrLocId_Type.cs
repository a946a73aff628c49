/*
 * Describes an element with string text content and two string XML attributes, JHANull and Rstr.
 * It is marked Serializable, and XmlTypeAttribute places its XML type in the given namespace. Like
 * its sibling types, it implements INotifyPropertyChanged by declaring the PropertyChanged event.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlrLocId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// With no name passed to XmlAttributeAttribute, XmlSerializer uses the property name, so
        /// the attribute appears as JHANull on the element.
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
