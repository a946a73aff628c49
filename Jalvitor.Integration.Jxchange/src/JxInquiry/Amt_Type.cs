/*
 * Maps an amount element whose text content is read into a decimal, with the optional JHANull and
 * Rstr strings carried as attributes on the same element. All three properties only store and
 * return their values.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Amt_Type
    {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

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

        /// <summary>
        /// Decimal cannot be null, so an unset amount is written as 0. Element text that is not a
        /// valid xsd:decimal makes deserialization fail.
        /// </summary>
        [XmlText()]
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
