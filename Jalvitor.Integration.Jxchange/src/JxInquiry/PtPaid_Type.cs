namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <summary>
    /// Unlike its sibling types, this one carries a decimal text value rather than a string. It is
    /// serialized under the 2008 TPG namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PtPaid_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <summary>
        /// JHANull stays a string attribute even though Value is numeric. A null JHANull is
        /// omitted.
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
        /// A decimal is a value type, so the field holds 0 until assigned. The text uses invariant
        /// format, so 1234.50 is written as "1234.50", with no group separators.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
