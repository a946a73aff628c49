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
    public sealed class CRACenTract_Type : System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;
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
        /// The tract is parsed as xs:decimal text, so a value such as 0101.02 reads back as 101.02
        /// and loses its leading zero. Non-numeric text makes deserialization throw.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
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
