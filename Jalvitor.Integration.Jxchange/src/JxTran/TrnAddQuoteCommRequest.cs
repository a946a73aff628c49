/*
 * Defines the request message whose body sits inside a TrnAddQuoteComm wrapper element, holding
 * error overrides, custom data and extension elements as public fields.
 */
namespace Jalvitor.Integration.Jxchange.JxTran
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "TrnAddQuoteComm", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class TrnAddQuoteCommRequest
    {
        
        /// <summary>
        /// When null this array is serialized as a nil element rather than omitted; null ErrOvrRd
        /// entries are not written.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public Custom_CType Custom;
        
        /// <summary>
        /// The numbering 1, 3, 5 only sets relative order in the body, so the missing numbers have
        /// no effect.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any;
    }
}
