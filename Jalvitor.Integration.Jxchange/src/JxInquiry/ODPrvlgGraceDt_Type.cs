/*
 * Wraps one date element, ODPrvlgGraceDt, with an optional JHANull attribute. Value is written as
 * the element's text in date form.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODPrvlgGraceDt_Type {
        
        private string jHANullField;
        
        private System.DateTime valueField;
        
        /// <summary>
        /// JHANull is written only when non-null, and it is null after reading an element without
        /// the attribute.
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
        /// With DataType date only the calendar date is kept. For example, a Value at 15:30 on some
        /// day reads back as midnight of that day.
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
