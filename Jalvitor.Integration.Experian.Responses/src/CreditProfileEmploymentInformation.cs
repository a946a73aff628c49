/*
 * Sealed, serializable type with no members, so its element deserializes to an object holding no
 * data.
 */
namespace Jalvitor.Integration.Experian.Responses
{

    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    public sealed class CreditProfileEmploymentInformation
    {
    }
}
