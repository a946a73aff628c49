/*
 * Defines the request message body. WCF wraps the members in an AcctReconBatchSrch element and
 * writes them in ascending Order, with Custom before Any.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.ServiceModel.MessageContractAttribute(WrapperName="AcctReconBatchSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public partial class AcctReconBatchSrchRequest {
        
        /// <summary>
        /// IsNullable makes a null Custom go out as an element marked xsi:nil instead of being left
        /// out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
