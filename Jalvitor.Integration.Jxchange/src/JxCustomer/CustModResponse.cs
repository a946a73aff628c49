/*
 * Defines the CustModResponse reply body, which WCF reads out of one wrapper element of that name:
 * Custom comes first, then any unmatched elements from the contract namespace land in Any. The
 * values 2 and 4 only set relative position, and neither field raises change notifications.
 */
#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Xml.Schema;
    
    
    [MessageContractAttribute(WrapperName="CustModResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CustModResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
#pragma warning restore 1591
