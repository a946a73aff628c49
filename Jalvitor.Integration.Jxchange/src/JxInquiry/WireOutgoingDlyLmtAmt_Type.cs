/*
 * Carries a whole-number limit as element text plus optional JHANull and Rstr attributes; both
 * WireAcctIdRec_CType and WireCompInfoRec_CType use it for WireOutgoingDlyLmtAmt.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    using Jalvitor.Integration.Jxchange;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireOutgoingDlyLmtAmt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private long valueField;
        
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
        /// Value is a long, so text such as 25000 reads in, but a fractional amount like 25000.50
        /// fails to parse. An unset Value is written as 0.
        /// </summary>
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
