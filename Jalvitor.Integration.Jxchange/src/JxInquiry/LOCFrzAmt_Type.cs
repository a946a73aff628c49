using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// The frozen amount is parsed as decimal text. JHANull and Rstr travel as attributes beside
    /// the value.
    /// </summary>
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCFrzAmt_Type
    {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        [XmlAttribute] public string JHANull { set { } }

        [XmlAttribute] public string Rstr { set { } }

        [XmlText] public decimal Value { set { } }
    }
}
