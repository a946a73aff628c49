namespace Jalvitor.Integration.Experian.Responses
{
    /// <summary>
    /// Empty, so each FraudServices entry records only that the element occurred; its content is dropped.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    public sealed class CreditProfileFraudServices
    {
    }
}
