/*
 * Defines the wrapped request body for ODPrvlgHistSrch. Its parts StartDt, EndDt, Custom and Any
 * are placed inside one ODPrvlgHistSrch wrapper element in the service namespace, sorted by their
 * Order values.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;

    [System.ServiceModel.MessageContractAttribute(WrapperName="ODPrvlgHistSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class ODPrvlgHistSrchRequest {
        
        /// <summary>
        /// Order values only sort the parts, so the numbers need not be contiguous. A new part
        /// lands wherever its value falls in that sort.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable= true)]
        public StartDt_Type StartDt;
        
        /// <summary>
        /// EndDt follows StartDt. Under XmlSerializer, IsNullable writes a null part as an element
        /// marked xsi:nil instead of leaving it out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable= true)]
        public EndDt_Type EndDt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Any holds extra elements of the service namespace and, at Order 6, follows every named
        /// part.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
