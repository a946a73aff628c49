/*
 * Wraps one integer element, ODPrvlgOccurCnt, with an optional JHANull attribute. Value becomes
 * the element's text, and JHANull becomes an attribute.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODPrvlgOccurCnt_Type {
        
        private string jHANullField;
        
        private int valueField;
        
        /// <summary>
        /// JHANull is written only when it holds a string.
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
        /// Value defaults to 0 when never set, and text that is not a valid int fails
        /// deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
