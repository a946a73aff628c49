/*
 * Maps a string to element text for XmlSerializer, in the namespace given by the XmlType
 * attribute.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChkRiskAbbDesc_Type
    {

        private string valueField;

        [XmlText()]
        public string Value { set { } }
    }
}
