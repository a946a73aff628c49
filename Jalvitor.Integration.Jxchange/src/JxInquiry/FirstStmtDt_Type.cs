/*
 * Maps one XML element for XmlSerializer: its text becomes a DateTime Value read as an xs:date,
 * and its JHANull and Rstr attributes stay strings, in the namespace named on the class.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;

#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxInquiry {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FirstStmtDt_Type {
        
        /// <summary>
        /// Null attribute strings here and in Rstr are omitted when the object is written.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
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
        /// DataType date writes only the yyyy-MM-dd part, so a time of day set on Value is dropped
        /// on a round trip; an unset Value writes as 0001-01-01.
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
