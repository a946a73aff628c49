/*
 * Maps a decimal to the text content of an XML element for XmlSerializer, in the type's namespace.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChkHoldAmt_Type
    {

        private decimal valueField;

        [XmlText()]
        public decimal Value { set { } }
    }
}
