/*
 * Maps an XML element whose text is a date, with string attributes JHANull and Rstr stored without
 * interpretation.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxInquiry {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FutXferSuspEndDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// This field is never null: a new instance holds DateTime.MinValue, and that value is
        /// written if nothing replaces it.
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
        /// With DataType date, only the year, month and day are serialized, so a time of day on
        /// Value does not survive a write and a later read.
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
