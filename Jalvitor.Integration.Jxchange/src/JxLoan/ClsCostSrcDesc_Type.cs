using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ClsCostSrcDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Serialized as an attribute of the element.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// The string is written as the element's text. A null value gives an empty element rather
        /// than dropping it.
        /// </summary>
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The handler is copied so that the delegate checked for null is the same one that
            // gets invoked.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
