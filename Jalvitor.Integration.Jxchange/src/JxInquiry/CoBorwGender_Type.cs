/*
 * Maps an element to string text in Value plus two optional string attributes, JHANull and Rstr,
 * that are left out when null.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CoBorwGender_Type
    {
        [XmlAttribute]
        public string JHANull { get; set; }

        [XmlAttribute]
        public string Rstr { get; set; }

        [XmlText]
        public string Value { get; set; }
    }
}
