namespace Jalvitor.Integration.Jxchange.JxTran
{
    using System.Xml.Serialization;
    
    /// <summary>
    /// Wrapped contract for TrnAddValidate. Members are serialized by ascending Order, and the gaps
    /// in the numbers are harmless.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="TrnAddValidate", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class TrnAddValidateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Keeps unknown elements in the service namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;

    }
}
