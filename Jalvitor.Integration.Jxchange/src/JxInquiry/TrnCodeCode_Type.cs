/*
 * Maps an element whose code text is kept as a string, with the JHANull and Rstr strings written
 * as attributes of that element. The properties hold exactly what is assigned.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnCodeCode_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// This attribute is emitted only when the value is non-null. On reading, it is null
        /// whenever the attribute is missing from the element.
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
