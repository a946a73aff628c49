/*
 * Declares a sealed XML value type for the ACHCompName element. Unlike the other three-member
 * wrappers here, it has a third attribute, SrchType, next to JHANull and Rstr, and holds the name
 * itself as element text.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHCompName_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string srchTypeField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SrchType {
            // SrchType is declared as an attribute like JHANull and Rstr, so all three sit on the
            // opening tag.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // The name string is the element's text content and sits between the tags.
            set {
            }
        }
    }
}
