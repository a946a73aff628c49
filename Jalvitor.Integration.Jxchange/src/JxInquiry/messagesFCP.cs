/*
 * Declares the wrapped SvcFeeTrnInq request and SvcFeeTrnInqResponse message contracts, so a
 * service operation sends and receives those wrapper elements in the TPG/2008 namespace. Inside
 * each wrapper, body members are written in ascending Order value. The Any array has the highest
 * Order in each message, so extra elements in the same namespace come after the named ones.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    [System.ServiceModel.MessageContractAttribute(WrapperName="SvcFeeTrnInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class SvcFeeTrnInqRequest {
        
        /// <summary>
        /// Because IsNullable is true, a null Custom is written as a nil element rather than left
        /// out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SvcFeeTrnInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class SvcFeeTrnInqResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType InAcctId;
        
        /// <summary>
        /// The array serializes as one SvcFeeTrnInqRecArray element with a SvcFeeTrnInqRec child
        /// for each record; a null array becomes a nil wrapper element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SvcFeeTrnInqRec", IsNullable=false)]
        public SvcFeeTrnInqRec_CType[] SvcFeeTrnInqRecArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
