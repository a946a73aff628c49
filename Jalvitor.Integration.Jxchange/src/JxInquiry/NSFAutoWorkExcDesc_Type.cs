/*
 * Wraps a text value with two optional string attributes, JHANull and Rstr, and serves as the type
 * of the NSFAutoWorkExcDesc element in AcctNSFTrnRecInfo_CType.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NSFAutoWorkExcDesc_Type {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Holds the element's text content; the other two fields map to attributes on the same
        /// element, not to child elements.
        /// </summary>
        private string valueField;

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
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
}
