/*
 * Carries one XML element in the jXchange TPG 2008 namespace through XmlSerializer, keeping its
 * text as Value and its JHANull and Rstr attributes alongside. CRARec_CType holds one as
 * CRAStateDesc.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRAStateDesc_Type : System.ComponentModel.INotifyPropertyChanged {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// Only a non-null string here produces the attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }

        /// <summary>
        /// Text of the element; when null the element is written with no content.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
