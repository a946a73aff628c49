/*
 * Declares the XML shape of one string element in the jXchange TPG 2008 namespace: JHANull and
 * Rstr become attributes, Value becomes the element's text, and the type exposes a PropertyChanged
 * event for listeners.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// String text wrapper for a name. Special XML characters in Value are escaped by the
    /// serializer.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed  class OrigOwnName_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// XmlAttribute with no name uses the property name, so this maps to an attribute called
        /// JHANull.
        /// </summary>
        [XmlAttribute]
        public string JHANull {
            set {
                    }
        }
        
        [XmlAttribute]
        public string Rstr {
            set {
                    }
        }
        
        [XmlText()]
        public string Value {
            set {
                    }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
