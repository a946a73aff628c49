/*
 * Sealed, serializable type with no members, so its element's content is not kept.
 */
namespace Jalvitor.Integration.Experian.Responses
{
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    public sealed class CreditProfileTradeLineAmount
    {
    }
}
