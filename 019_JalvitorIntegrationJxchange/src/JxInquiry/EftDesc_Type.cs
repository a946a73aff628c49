using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// Electronic-transfer description text with optional JHANull and Rstr attributes. All three
    /// are strings and are null when absent.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EftDesc_Type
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
