/*
 * Maps the EFTCardModResponse reply, whose wrapper element holds a status, custom data, the card
 * number and suffix, and extension elements in ascending Order. Every named member is nullable, so
 * a nil or absent element deserializes to a null field. Callers should test RsStat and the card
 * fields for null before using them.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ServiceModel;
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    [System.ServiceModel.MessageContractAttribute(WrapperName="EFTCardModResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class EFTCardModResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        public RsStat_Type RsStat;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public Custom_CType Custom;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public EFTCardNum_Type EFTCardNum;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public EFTCardSufxNum_Type EFTCardSufxNum;
        
        /// <summary>
        /// Receives reply elements in the body namespace that match none of the named members.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        public System.Xml.XmlElement[] Any;
    }
}
