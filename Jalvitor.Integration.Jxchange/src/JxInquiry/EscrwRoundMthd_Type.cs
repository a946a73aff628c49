/*
 * Carries a rounding-method code as one XML element of the jXchange namespace for XmlSerializer.
 * The code is element text, and JHANull and Rstr are attributes on the same element. The class is
 * sealed, so its protected RaisePropertyChanged behaves as private.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwRoundMthd_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Rounding method text is passed through unchanged. This class does no rounding of its own
        /// and does not interpret the value.
        /// </summary>
        private string valueField;
        
        /// <summary>
        /// A null JHANull is left out of the output entirely; XmlSerializer writes no empty
        /// attribute for it.
        /// </summary>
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
        /// With XmlText, a null Value writes the element with its attributes and no text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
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
