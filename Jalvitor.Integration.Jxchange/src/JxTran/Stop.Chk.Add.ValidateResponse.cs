/*
 * Maps the StopChkAddValidateResponse reply onto a wrapped message contract: RsStat, then Custom,
 * then unmatched elements of the shared namespace, read and written in ascending Order.
 */
namespace Jalvitor.Integration.Jxchange.JxTran
{
    using System.Xml.Serialization;
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="StopChkAddValidateResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class StopChkAddValidateResponse {
        
        /// <summary>
        /// Nullable, so a null status is written as an explicit nil element when the XmlSerializer
        /// formats the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RsStat_Type RsStat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Collects any elements of the namespace that match neither RsStat nor Custom.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;

    }
}
