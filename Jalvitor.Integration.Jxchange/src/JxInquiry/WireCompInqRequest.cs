/*
 * Describes a wrapped WCF request message whose wrapper element is WireCompInq. Its public fields
 * are written as body elements in ascending Order.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.ServiceModel.MessageContractAttribute(WrapperName="WireCompInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class WireCompInqRequest
    {
        
        /// <summary>
        /// IsNullable=true on Custom and WireCompType means a null value goes out as an xsi:nil
        /// element instead of being dropped.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public WireCompType_Type WireCompType;
        
        /// <summary>
        /// This carries any extra body elements in the declared namespace that no named field
        /// matches.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
