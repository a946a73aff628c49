/*
 * Defines the CRMActInq request body, wrapped in a CRMActInq element, with ActIntent, Custom and
 * extra TPG/2008 elements sent in ascending Order.
 */
#pragma warning disable CS1591

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CRMActInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CRMActInqRequest {
        
        /// <summary>
        /// A null ActIntent is still written, as a nil element, because IsNullable is true.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntent_Type ActIntent;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// TPG/2008 elements in the body that match no named member land here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
#pragma warning restore CS1591
