/*
 * Defines the body of the SafeDepAuditInqResponse message as a WCF message contract. The fields
 * are written in Order inside one SafeDepAuditInqResponse wrapper in the TPG 2008 namespace.
 * Account and intent identifiers lead, followed by the audit records in SafeDepAuditInqArray, then
 * Custom and any unmodeled elements.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    using System.ServiceModel;


    [System.ServiceModel.MessageContractAttribute(WrapperName="SafeDepAuditInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class SafeDepAuditInqResponse {
        
        /// <summary>
        /// With IsNullable=true each null field is written as a nil element rather than dropped,
        /// but these attributes only take effect when the contract is serialized with
        /// XmlSerializer.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AcctId_Type AcctId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AcctType_Type AcctType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntent_Type ActIntent;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntentKey_Type ActIntentKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SafeDepBoxAuditType_Type SafeDepBoxAuditType;
        
        /// <summary>
        /// Each record is a SafeDepAuditInqRec child of the SafeDepAuditInqArray element, and a nil
        /// wrapper reads back as null, so check for null before iterating.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SafeDepAuditInqRec")]
        public SafeDepAuditInqRec_CType[] SafeDepAuditInqArray;
        
        /// <summary>
        /// A null Custom goes out as a nil element, so its absence is still visible in the XML.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;

        /// <summary>
        /// Order 9 follows 7 with nothing at 8; only relative order counts, so Any still comes last
        /// and gathers TPG 2008 elements matched by no other field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
        
    
        /// <summary>
        /// All fields start null, so every one except Any is written as a nil element until it is
        /// set.
        /// </summary>
        public SafeDepAuditInqResponse() {
        }
    }
}
