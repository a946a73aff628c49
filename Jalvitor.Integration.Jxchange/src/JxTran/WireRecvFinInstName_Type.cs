/*
 * Declares the XML mapping of a name element with string text and three string attributes,
 * JHANull, Rstr and SrchType, all in the TPG 2008 namespace. WireInstrFinInstName_Type has the
 * same four-member shape, but the two are separate classes, so changing one does not change the
 * other.
 */
namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// Name of the receiving financial institution, with the same attribute set as
    /// WireBenfName_Type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireRecvFinInstName_Type {

        private string jHANullField;

        private string rstrField;

        private string srchTypeField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set {}
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set {}
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SrchType
        {
            set {}
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set {}
        }
    }
}
