/*
 * Defines the wrapped reply body of the validate operation, read from an
 * EFTCardAddValidateResponse element that holds RsStat, Custom and Any in ascending Order. With
 * XmlSerializer formatting, IsNullable=true makes a null RsStat or Custom travel as an xsi:nil
 * element instead of being dropped. On read, a nil or absent element leaves the field null.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ServiceModel;
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    [System.ServiceModel.MessageContractAttribute(WrapperName="EFTCardAddValidateResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class EFTCardAddValidateResponse {
        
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
