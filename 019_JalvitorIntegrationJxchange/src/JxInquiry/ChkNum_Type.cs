using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// The check number is kept as a string, so a value like 000123 keeps its leading zeros.
    /// JHANull and Rstr are optional string attributes.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChkNum_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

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
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
}
