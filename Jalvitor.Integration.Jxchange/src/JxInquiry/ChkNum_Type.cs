/*
 * Maps an element whose text content stays a string, with JHANull and Rstr written as attributes
 * of that element. No value is parsed or validated.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChkNum_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// A null attribute value is left off the element when serializing, so an unset JHANull or
        /// Rstr drops the attribute rather than writing an empty one.
        /// </summary>
        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }

        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }

        [XmlText()]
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
