/*
 * Carries a whole-number limit as element text with optional JHANull and Rstr attributes;
 * WireAcctIdRec_CType and WireCompInfoRec_CType each use it for WireOutgoingLmtAmt, at Order 2.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    using Jalvitor.Integration.Jxchange;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireOutgoingLmtAmt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private long valueField;
        
        /// <summary>
        /// A null JHANull or Rstr leaves that attribute out. The long Value has no such null state,
        /// so its text is always written, as 0 when unset.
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
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public long Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
