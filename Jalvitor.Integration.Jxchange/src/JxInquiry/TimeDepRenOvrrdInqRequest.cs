/*
 * Defines the wrapped request body for TimeDepRenOvrrdInq. It has only a Custom part and trailing
 * extension elements, both inside one TimeDepRenOvrrdInq wrapper element in the service namespace.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;

    [System.ServiceModel.MessageContractAttribute(WrapperName="TimeDepRenOvrrdInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class TimeDepRenOvrrdInqRequest {
        
        /// <summary>
        /// Under XmlSerializer, a null Custom is written as an element marked xsi:nil.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// At Order 4, Any comes after Custom in the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
