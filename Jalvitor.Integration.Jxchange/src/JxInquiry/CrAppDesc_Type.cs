/*
 * Carries one element's text content in the 2008 TPG namespace as a string.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrAppDesc_Type
    {
        [XmlText]
        public string Value { get; set; }
    }
}
