/*
 * Maps a string to the XML text content of an element, in the namespace set on the type.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChkHasAlerts_Type
    {

        private string valueField;

        [XmlText()]
        public string Value { set { } }
    }
}
