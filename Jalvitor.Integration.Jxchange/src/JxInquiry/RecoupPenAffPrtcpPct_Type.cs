/*
 * Maps one XML element for XmlSerializer: a decimal Value parsed from its text and string JHANull
 * and Rstr attributes, in the namespace named on the class.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxInquiry {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RecoupPenAffPrtcpPct_Type {
        
        /// <summary>
        /// A null attribute string, here or in Rstr, is not written to the element.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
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
        /// Being a non-nullable decimal, an unset percentage reads and writes as 0, the same as an
        /// explicit zero.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
