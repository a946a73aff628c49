/*
 * Sealed type that XmlSerializer can target; it declares no members, so none of its element's
 * content is kept.
 */
namespace Jalvitor.Integration.Experian.Responses
{
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    public sealed class CreditProfileAddressInformation
    {
    }
}
