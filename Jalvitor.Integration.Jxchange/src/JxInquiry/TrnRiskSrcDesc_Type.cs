/*
 * Carries a string as element text alongside a JHANull attribute, so one element holds both its
 * text and that attribute.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnRiskSrcDesc_Type
    {

        private string jHANullField;

        private string valueField;

        [XmlAttribute()]
        public string JHANull { set { } }

        [XmlText()]
        public string Value { set { } }
    }
}
