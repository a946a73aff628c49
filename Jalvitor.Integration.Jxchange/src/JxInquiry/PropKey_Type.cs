/*
 * Describes an XML element that holds only text content, mapped to Value, and is used as the
 * PropKey element of RealEstatePropSrchRec_CType.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PropKey_Type
    {
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { set {} }
    }
}
