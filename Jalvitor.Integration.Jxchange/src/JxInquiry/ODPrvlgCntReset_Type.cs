/*
 * Carries one ODPrvlgCntReset string element. Value becomes the element's text, and JHANull
 * becomes an optional attribute on that element.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODPrvlgCntReset_Type {
        
        private string jHANullField;
        
        private string valueField;
        
        /// <summary>
        /// JHANull is written only when it is not null, and on read it stays null if the attribute
        /// is absent.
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
        
        /// <summary>
        /// Value is passed through unchanged, with no check on length or content.
        /// </summary>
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
