/*
 * Wraps one integer element, ODPrvlgLTDOccurCnt, with an optional JHANull attribute. Value is
 * written as the element's text in invariant integer form.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODPrvlgLTDOccurCnt_Type {
        
        private string jHANullField;
        
        private int valueField;
        
        /// <summary>
        /// JHANull appears in output only when non-null.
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
        /// Value cannot be null, so reading element text that is not a valid int makes
        /// deserialization fail.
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
