/*
 * Defines the reply message wrapped in a TrnAddQuoteCanResponse element, returning a status
 * element plus custom and extension content as public fields.
 */
namespace Jalvitor.Integration.Jxchange.JxTran
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "TrnAddQuoteCanResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class TrnAddQuoteCanResponse
    {
        
        /// <summary>
        /// With IsNullable set, a null status is written as a nil element instead of being left
        /// out, so the element appears in the serialized reply either way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        public RsStat_Type RsStat;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public Custom_CType Custom;
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public System.Xml.XmlElement[] Any;
    }
}
