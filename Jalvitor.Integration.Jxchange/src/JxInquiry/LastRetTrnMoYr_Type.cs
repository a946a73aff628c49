/*
 * Maps an int to the text content of an XML element, in the namespace set on the type.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastRetTrnMoYr_Type
    {

        private int valueField;

        [XmlText()]
        public int Value { set { } }
    }
}
