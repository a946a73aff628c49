/*
 * Maps one XML element for XmlSerializer: its text becomes a DateTime Value read as an xs:date,
 * and its JHANull and Rstr attributes remain strings, in the namespace named on the class.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;

#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxInquiry {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StressRateDt_Type {
        
        /// <summary>
        /// A null attribute string here or in Rstr is omitted when the element is written.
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
        /// DataType date writes only yyyy-MM-dd, so a time of day on Value does not survive a round
        /// trip, and an unset Value writes as 0001-01-01.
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
