/*
 * Carries one ODPrvlgConDesc element. Its string Value is written as text, and an optional JHANull
 * is written as an attribute.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODPrvlgConDesc_Type {
        
        private string jHANullField;
        
        private string valueField;
        
        /// <summary>
        /// JHANull is omitted from output when null, and it is null after reading an element that
        /// lacks it.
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
        /// Value goes straight to the element's text, with no length or content check.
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
