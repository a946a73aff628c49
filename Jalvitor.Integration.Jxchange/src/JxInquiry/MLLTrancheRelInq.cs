/*
 * Defines the request and response message contracts for a tranche relationship inquiry exchanged
 * through WCF. Each class is wrapped, so its public fields become child elements of a single
 * wrapper element named after the message, placed in the order their Order values give. The
 * request carries extension element options, an action intent, a custom block and a catch-all. The
 * response returns TrancheAcctId, a TrancheInqRec_CType record, the lending type, intent values, a
 * custom block and a catch-all.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.ServiceModel;
    using System.Xml.Serialization;

    
    [System.ServiceModel.MessageContractAttribute(WrapperName="MLLTrancheRelInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class MLLTrancheRelInqRequest {
        
        /// <summary>
        /// Request body parts start at Order 2 and skip 5. WCF sorts body members by Order value,
        /// so only their relative order matters, and a new member can take an unused number to land
        /// between existing ones.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=
            true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IncXtendElemInfo")]
        public IncXtendElemInfo_CType[] IncXtendElemArray;
        
        /// <summary>
        /// With IsNullable set, a null field is written as an element flagged xsi:nil instead of
        /// being dropped, provided the messages are serialized through XmlSerializer. The same
        /// holds for every other nullable field in both contracts.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElement(IsNullable=true)]
        public ActIntent_Type ActIntent;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElement(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Collects body elements in the declared XML namespace that match no other member, so
        /// extra content in a request is kept rather than lost.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="MLLTrancheRelInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class MLLTrancheRelInqResponse {
        
        /// <summary>
        /// Every response value is a public field rather than a property. The serializer reads and
        /// writes these fields directly, so whatever is assigned to them, including null, is what
        /// goes into the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType TrancheAcctId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElement(IsNullable=true)]
        public TrancheInqRec_CType TrancheInqRec;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElement(IsNullable=true)]
        public MultiLvlLndType_Type MultiLvlLndType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElement(IsNullable=true)]
        public ActIntent_Type ActIntent;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElement(IsNullable=true)]
        public ActIntentKey_Type ActIntentKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElement(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Order 8 places the catch-all last, after Custom at 6. Unmatched elements in the declared
        /// XML namespace land here on read.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
