/*
 * Maps its response element to a sealed object with no members, so nothing inside it is read.
 */
namespace Jalvitor.Integration.Experian.Responses
{
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    public sealed class CreditProfileConsumerIdentityDriverLicense
    {
    }
}
