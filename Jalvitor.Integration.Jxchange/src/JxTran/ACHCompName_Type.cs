/*
 * Lays out one XML element in the service namespace: JHANull and Rstr are attributes and the
 * string Value is its text content. The class declares INotifyPropertyChanged for change
 * notification.
 */
namespace Jalvitor.Integration.Jxchange.JxTran
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHCompName_Type : object, System.ComponentModel.INotifyPropertyChanged {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set { }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set { }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set { }
        }

        /// <summary>
        /// Declared field-like, so the compiler provides the add and remove accessors and a
        /// delegate field.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
