/*
 * Binds one XML element in the jXchange TPG 2008 namespace to an object for XmlSerializer, keeping
 * its text as Value and its JHANull and Rstr attributes with it. CRARec_CType holds one as
 * CRAMilitaryDesc.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRAMilitaryDesc_Type : System.ComponentModel.INotifyPropertyChanged {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// The attribute is only written when this string is not null.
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
        /// Null here serializes as an element with no text.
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
