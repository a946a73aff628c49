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
    public sealed class DoNotCallCode_Type : System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        /// <summary>
        /// Binary serialization skips this field, so event subscribers are never carried along with
        /// a serialized copy.
        /// </summary>
        [field:NonSerialized()]
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// JHANull and Rstr are written as XML attributes on the element, not as child elements.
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
        /// The code string is the element's own text content, so it sits between the tags rather
        /// than in a child node.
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
