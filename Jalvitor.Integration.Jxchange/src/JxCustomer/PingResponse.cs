/*
 * Receives a ping reply: the body is wrapped in a PingResponse element, and its target-namespace
 * children are kept as raw XML elements.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Runtime.CompilerServices;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [MessageContractAttribute(WrapperName="PingResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class PingResponse {
        
        /// <summary>
        /// Order 2 only ranks body members, and this is the sole one.
        /// </summary>
        [XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public System.Xml.XmlElement[] Any;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PingResponse() {
        }
    }
}
