/*
 * Holds a date as element text plus the JHANull and Rstr attributes, in the shared XML namespace.
 * Each setter stores first and then raises PropertyChanged, without checking whether the value
 * changed, so listeners hear every assignment, including repeated equal ones.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Same date handling as PrevRenDt_Type: date only on write, midnight on read.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrevExtDt_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        [XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            // When written, a null value leaves the attribute off the element, and an absent
            // attribute reads back as null.
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// Being a value type, this is always written. Leaving it unset sends the DateTime.MinValue
        /// date rather than omitting the text.
        /// </summary>
        [XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                // Element text that is not a yyyy-MM-dd date makes deserialization fail rather
                // than leaving the field at its default.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Being protected in a sealed class, this is reachable only from within the class, and the
        /// three setters are its only callers.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
