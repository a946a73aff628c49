/*
 * Maps an element whose text is an integer and which has the string attributes JHANull and Rstr,
 * in the namespace set by XmlTypeAttribute. The using directives import serialization and
 * component-model namespaces, while the attributes themselves are fully qualified. The class is
 * sealed and declares PropertyChanged for INotifyPropertyChanged.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Jalvitor.Integration.Jxchange.JxDeposit {
    
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtsToFrftOnChgoff_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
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
        /// Because this member is an int, the element text must be a whole number in Int32 range.
        /// Text such as 2.5 makes XmlSerializer throw InvalidOperationException during
        /// deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
