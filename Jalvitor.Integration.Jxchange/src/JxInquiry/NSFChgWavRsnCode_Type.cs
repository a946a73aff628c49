/*
 * Wraps a text value with two optional string attributes, JHANull and Rstr, and serves as the type
 * of the NSFChgWavRsnCode element in NSFItemTrnRec_CType.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NSFChgWavRsnCode_Type {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Holds the element's text content; JHANull and Rstr are written as attributes of the same
        /// element, not as children.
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
