/*
 * Maps a date element for XmlSerializer, with JHANull and Rstr as optional string attributes and
 * Value as the text, written in the year-month-day xsd:date form. The properties just read and
 * write their backing fields.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ApprDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// DateTime is a value type, so an unset Value holds DateTime.MinValue and is still written
        /// out as that date rather than being left off.
        /// </summary>
        private System.DateTime valueField;
        
        /// <summary>
        /// A null JHANull or Rstr leaves that attribute off the element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// This is written as xsd:date, so any time component set on Value is lost when serialized.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
