/*
 * Carries a decimal amount as element text plus an optional JHANull attribute; WireAcctIdRec_CType
 * uses it for WireDlyAmt.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    using Jalvitor.Integration.Jxchange;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireDlyAmt_Type {
        
        private string jHANullField;
        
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
        
        /// <summary>
        /// The decimal is written in invariant culture, so 1500.25m becomes the text 1500.25. An
        /// unset Value is 0 and is still written as 0.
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
