/*
 * Pairs the JHANull and Rstr string attributes with a decimal text value, and serves as the type
 * of the NSFFeeAdjAmt element of AcctNSFTrnRecInfo_CType.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NSFFeeAdjAmt_Type {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// As a decimal value type this is never null; it is 0 until set, and when read the element
        /// text must parse as an XML decimal.
        /// </summary>
        private decimal valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
                this.valueField = value;
            }
        }
    }
}
