/*
 * Carries a single date as element text for XmlSerializer, formatted as xs:date so any time part
 * is lost, alongside two optional string attributes, JHANull and Rstr, on the same element.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatDocExcDt_Type {

        private string jHANullField;

        private string rstrField;

        private System.DateTime valueField;

        /// <summary>
        /// The serializer omits a null attribute string, so leaving JHANull or Rstr unset keeps
        /// them off the element.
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
        /// As a value type, Value always has something to write; an unset object emits
        /// DateTime.MinValue, not an empty element.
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
