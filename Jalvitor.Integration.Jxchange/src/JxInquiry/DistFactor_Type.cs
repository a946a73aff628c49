namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Carries a decimal factor as element text. A decimal keeps its exact scale, whereas a
    /// floating-point type could round.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DistFactor_Type : object, INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A decimal cannot be null, so a missing value reads back as 0 unless the JHANull
        /// attribute says otherwise.
        /// </summary>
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
        /// The text must parse as an xs:decimal, for example "0.25". Text that does not parse makes
        /// deserialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
