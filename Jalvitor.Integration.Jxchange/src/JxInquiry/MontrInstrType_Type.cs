/*
 * Carries a string as element text, plus two string attributes, JHANull and Rstr, that
 * XmlSerializer reads and writes on that same element.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MontrInstrType_Type
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [XmlAttribute()]
        public string JHANull { set { } }

        [XmlAttribute()]
        public string Rstr { set { } }

        [XmlText()]
        public string Value { set { } }

    }
}
