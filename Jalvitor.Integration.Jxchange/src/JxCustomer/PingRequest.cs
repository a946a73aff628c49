using System.ServiceModel;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// The body is wrapped in a Ping element in the schema namespace. Its only member captures any
    /// extension elements, so a null or empty array sends just the wrapper.
    /// </summary>
    [MessageContract(WrapperName = "Ping", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class PingRequest
    {
        /// <summary>
        ///Holds any extension element that is permitted in the Request/Response XML structure.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
