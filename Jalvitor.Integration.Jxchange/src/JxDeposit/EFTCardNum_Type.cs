/*
 * Models a card-number element whose text content is the Value string, with four optional string
 * attributes: JHANull, MaskVal, SrchType and Rstr. Unlike most of the other string element types
 * here, it adds MaskVal and SrchType. The class is sealed and marked serializable.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTCardNum_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;

        private string maskValField;

        private string srchTypeField;

        private string rstrField;

        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        /// <summary>
        /// MaskVal and SrchType are XML attributes on the same element as Value, so they travel
        /// with the number rather than as separate child elements.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaskVal {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SrchType {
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
