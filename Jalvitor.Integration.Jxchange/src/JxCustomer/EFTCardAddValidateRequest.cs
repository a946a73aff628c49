/*
 * Defines the wrapped body of the EFTCardAddValidate operation message. WCF places Custom and then
 * Any inside a single EFTCardAddValidate element, ordering body members by ascending Order. Any
 * collects extra elements in the body namespace that have no matching member.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ServiceModel;
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    [System.ServiceModel.MessageContractAttribute(WrapperName="EFTCardAddValidate", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class EFTCardAddValidateRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        public Custom_CType Custom;
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any;
    }
}
