/*
 * Declares no members, so XmlSerializer builds an instance that carries none of its element's
 * content.
 */
namespace Jalvitor.Integration.Experian.Responses
{

    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    public sealed class CreditProfilePublicRecordBankruptcy
    {
    }
}
