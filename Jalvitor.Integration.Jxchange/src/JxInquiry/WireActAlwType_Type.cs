/*
 * Carries a string value as element text plus an optional JHANull attribute; WireAcctIdRec_CType
 * uses it for its WireActAlwType element.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    using Jalvitor.Integration.Jxchange;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireActAlwType_Type {
        
        private string jHANullField;
        
        private string valueField;
        
        /// <summary>
        /// A null JHANull leaves the attribute out of the element entirely rather than writing it
        /// empty.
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
