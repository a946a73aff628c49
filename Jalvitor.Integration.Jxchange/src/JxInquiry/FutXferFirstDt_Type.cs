/*
 * Maps an XML element holding one date as its text, with JHANull and Rstr carried as raw string
 * attributes.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxInquiry {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FutXferFirstDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Because this is a value type, an instance always writes some date, and an unset instance
        /// writes DateTime.MinValue.
        /// </summary>
        private System.DateTime valueField;
        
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
        /// Because DataType is date, serialization keeps only the calendar date. A time of day set
        /// on Value is dropped, and deserialized values have a zero time component.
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
    }
}

#pragma warning restore 1591
