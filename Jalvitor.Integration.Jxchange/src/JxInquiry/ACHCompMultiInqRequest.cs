/*
 * Defines the wrapped request body for the multi-record company inquiry: WCF places ActIntent,
 * Custom and Any inside an ACHCompMultiInq element in the service namespace, sequenced by their
 * Order values. Both named members are marked nullable for the XML serializer.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="ACHCompMultiInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class ACHCompMultiInqRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntent_Type ActIntent;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Only relative Order matters, so the values 2, 3 and 5 yield the sequence ActIntent,
        /// Custom, Any.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
