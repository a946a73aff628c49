using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    ///	 Types as defined by response.xsd:schema//complexType
    ///</summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FaultAuditWsId_Type {

        /// <summary>
        /// XmlText makes Value the element's text content; a null Value writes the element
        /// with no text.
        /// </summary>
        [System.Xml.Serialization.XmlText] public string Value { get; set; }
    }
}
