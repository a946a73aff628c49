using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// A WS-Security header whose content is kept only as raw elements. Order=0 with an
    /// unrestricted XmlAnyElement accepts child elements from any namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd")]
    public sealed class SecurityHeaderType {

        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlAnyElementAttribute(Order=0)]
        public System.Xml.XmlElement[] Any {
            set { this.anyField = value; }
        }
    }
}
