/*
 * Serializable XML value wrapper: an integer as element text, with the string attributes JHANull
 * and Rstr. It also declares INotifyPropertyChanged for observers.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NumBorw_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backs the JHANull attribute, which travels beside the numeric text but is not part of
        /// it.
        /// </summary>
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
        /// Read from and written to the element's text as an xs:int, so the accepted values are
        /// those of a 32-bit signed integer. An out-of-range number such as 3000000000 fails when
        /// XmlSerializer reads it.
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
