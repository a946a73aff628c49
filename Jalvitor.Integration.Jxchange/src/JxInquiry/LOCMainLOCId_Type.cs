/*
 * Declares the XML shape of an element in the XmlType namespace: string attributes JHANull and
 * Rstr, with string text as its content.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCMainLOCId_Type
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute] public string JHANull { set { } }

        [XmlAttribute] public string Rstr { set { } }

        [XmlText] public string Value { set { } }
    }
}
