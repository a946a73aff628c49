using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// The amount is parsed as a decimal, so an empty or non-numeric text makes deserialization
    /// throw instead of yielding zero. JHANull and Rstr are read as strings.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Amt_Type
    {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [XmlAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
            }
        }

        [XmlAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }

        [XmlText()]
        public decimal Value {
            set {
                this.valueField = value;
            }
        }
    }
}
