/*
 * Wraps one date element, ODPrvlgLastCntDt, with an optional JHANull attribute. Value is written
 * as the element's text in date form.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODPrvlgLastCntDt_Type {
        
        private string jHANullField;
        
        private System.DateTime valueField;
        
        /// <summary>
        /// A null JHANull leaves the attribute out, and on read it stays null when the attribute is
        /// missing.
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
        /// Only the date part of Value is written; a time of day set here is dropped and reads back
        /// as midnight.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
