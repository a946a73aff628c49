/*
 * Maps an int to the text content of an XML element for XmlSerializer, in the type's namespace.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChkHoldDays_Type
    {

        private int valueField;

        [XmlText()]
        public int Value { set { } }
    }
}
