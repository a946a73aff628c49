using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// The original amount is decimal element text. A malformed number causes a deserialization
    /// error rather than a default value.
    /// </summary>
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCOrigAmt_Type
    {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        [XmlAttribute] public string JHANull { set { } }

        [XmlAttribute] public string Rstr { set { } }

        [XmlText] public decimal Value { set { } }
    }
}
