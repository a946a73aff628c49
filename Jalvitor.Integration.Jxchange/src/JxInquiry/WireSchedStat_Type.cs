/*
 * Maps an element whose only content is string text, carried in Value through XmlText, in the
 * namespace shared by these types.
 */
using Jalvitor.Integration.Jxchange.JxInquiry;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireSchedStat_Type
    {
        private string valueField;
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }
}
