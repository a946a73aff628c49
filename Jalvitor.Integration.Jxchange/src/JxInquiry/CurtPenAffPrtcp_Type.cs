/*
 * Maps one XML element for XmlSerializer, keeping its text as the string Value and its JHANull and
 * Rstr attributes as strings, in the namespace named on the class.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxInquiry {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CurtPenAffPrtcp_Type {
        
        /// <summary>
        /// A null attribute string here or in Rstr is left out of the output rather than written
        /// empty.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
        /// The element's text content binds to Value with no parsing, so whatever text arrives
        /// passes through unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
