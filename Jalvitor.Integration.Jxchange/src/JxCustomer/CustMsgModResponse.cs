/*
 * Defines the SOAP body of the CustMsgModResponse message. Its three public fields are written in
 * ascending Order inside a wrapper element of that name, in the namespace shown.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System.ServiceModel;
    using System.Xml.Serialization;

    [MessageContractAttribute(WrapperName="CustMsgModResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped= true)]
    public sealed class CustMsgModResponse
    {    
        [XmlElement(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        public RsStat_Type RsStat;
        
        [XmlElement(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Collects any child elements in the namespace that no other field matches. Order 4 only
        /// ranks this field after Custom, and the unused 3 leaves no gap in the output.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public System.Xml.XmlElement[] Any;
    }
}
