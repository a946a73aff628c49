/*
 * Holds one date element for the serializer: Value becomes the element text in xs:date form, so
 * only the day survives, and JHANull and Rstr become optional attributes on that element.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatRcptDt_Type {

        private string jHANullField;

        private string rstrField;

        private System.DateTime valueField;

        /// <summary>
        /// Null JHANull or Rstr strings are omitted from the output instead of being written as
        /// empty attributes.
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }

        /// <summary>
        /// DateTime is a value type, so an unset object still writes DateTime.MinValue, and any
        /// time of day is dropped when written.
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
