/*
 * Describes the body of an EFTCardMod call, wrapped in a single EFTCardMod element. It carries
 * error overrides, the card suffix, the modification record, a Dlt value, custom data, an
 * ActIntentKey and extension elements, which WCF writes in ascending Order. Every named member is
 * nillable under XmlSerializer formatting, so leaving a field null still sends its element, marked
 * xsi:nil.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ServiceModel;
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    [System.ServiceModel.MessageContractAttribute(WrapperName="EFTCardMod", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class EFTCardModRequest {
        
        /// <summary>
        /// A null array is sent as a nil ErrOvrRdInfoArray element. Null entries inside a non-null
        /// array are left out, because each ErrOvrRd item disallows nil.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public EFTCardSufxNum_Type EFTCardSufxNum;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public EFTCardModRec_CType EFTCardModRec;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public Dlt_Type Dlt;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public Custom_CType Custom;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        public ActIntentKey_Type ActIntentKey;
        
        /// <summary>
        /// Any has the highest Order, so extension elements are written after ActIntentKey, at the
        /// end of the wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        public System.Xml.XmlElement[] Any;
    }
}
