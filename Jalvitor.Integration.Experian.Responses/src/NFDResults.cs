/*
 * Deserializes the NFDResults element into an empty object that records only that the element
 * existed. Its children are discarded.
 */
namespace Jalvitor.Integration.Experian.Responses
{
    using System.Xml.Serialization;

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    [XmlRootAttribute("NFDResults", Namespace = "http://www.experian.com/NetConnectResponse", IsNullable = false)]
    public sealed class NFDResults
    {
    }
}
