/*
 * Defines the reply body for LnBilInq, unwrapped from an LnBilInqResponse element in the TPG 2008
 * namespace. LnBilRsInfoRec comes first, then ActIntent, ActIntentKey, Custom and Any. ActIntent
 * has the same ActIntent_Type as in the request, so a caller can compare the sent and returned
 * values directly.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="LnBilInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class LnBilInqResponse {
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        public LnBilRsInfoRec_CType LnBilRsInfoRec;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public ActIntent_Type ActIntent;
        
        /// <summary>
        /// ActIntentKey has no counterpart in the request. A nil or absent element leaves it null,
        /// so callers should test it before use.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public ActIntentKey_Type ActIntentKey;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Any keeps unmatched TPG 2008 elements from the reply, which lets their content be
        /// inspected even though no named field binds them.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any;
    }
}
