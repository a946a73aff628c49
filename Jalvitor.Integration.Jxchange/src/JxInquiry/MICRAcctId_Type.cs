/*
 * Models a TPG 2008 XML element whose text is a 64-bit integer, plus two string attributes;
 * LnInfoRec_CType uses it for its MICRAcctId element.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MICRAcctId_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private long valueField;
        
        /// <summary>
        /// An attribute on the element; a null value omits it on output.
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
        
        /// <summary>
        /// The element's text, parsed as a long; text that is not an integer, or that exceeds the
        /// Int64 range such as 9223372036854775808, cannot be read into this property.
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
