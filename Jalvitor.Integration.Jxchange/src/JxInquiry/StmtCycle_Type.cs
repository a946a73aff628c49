/*
 * Describes an XML element carrying the string attributes JHANull and Rstr alongside string text
 * content, in the namespace set by XmlTypeAttribute.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtCycle_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string Rstr {
            set {
            }
        }
        
        /// <summary>
        /// Value is a plain string, so the text is taken as written, with none of the xs:date
        /// handling LastStmtDt_Type applies.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
}
