using  System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace Jalvitor.Integration.Jxchange.JxCustomer {
    /// <summary>
    /// Every element and attribute of this type is qualified with this namespace. Changing it means
    /// the type no longer matches messages in the existing namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class CRAStateCode_Type : System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        /// <summary>
        /// Binary serialization skips this field, so event subscribers are never carried along with
        /// a serialized copy.
        /// </summary>
        [field:NonSerialized()]
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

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
        /// The state code is the element's own text content, written between the tags, while
        /// JHANull and Rstr are attributes.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {            add {
            }            remove {
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
