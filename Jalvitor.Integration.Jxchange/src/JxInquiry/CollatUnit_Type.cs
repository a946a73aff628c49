/*
 * Carries one decimal as element text for XmlSerializer, together with two optional string
 * attributes, JHANull and Rstr, on that element.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatUnit_Type {

        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        /// <summary>
        /// When JHANull or Rstr is null the serializer leaves that attribute off instead of writing
        /// it empty.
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
        /// As a value type, Value is always written: an unset object emits 0, and a value such as
        /// 3.25 is written with a dot regardless of culture.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
