/*
 * Carries one ODPrvlgConCode element. The string Value is its text, and JHANull is an optional
 * attribute on the same element.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODPrvlgConCode_Type {
        
        private string jHANullField;
        
        private string valueField;
        
        /// <summary>
        /// The attribute appears in output only while JHANull holds a non-null string.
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
        /// Value is stored and returned as given, with no trimming or validation.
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
