/*
 * Defines the body of the MLLRelSrchResponse message as a WCF message contract wrapped in one
 * MLLRelSrchResponse element in the TPG 2008 namespace. It starts with the same three identifying
 * fields as MLLRelSrchRequest and carries the found records in CommitSrchRecArray, whose items
 * nest master and then tranche records.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    using System.ServiceModel;
    

    [System.ServiceModel.MessageContractAttribute(WrapperName="MLLRelSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class MLLRelSrchResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CustId_Type CustId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LOCAcctId_Type CommitAcctId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType AcctId;
        
        /// <summary>
        /// A nil wrapper reads back as null, so callers must check for null as well as for an empty
        /// array; each item is a CommitSrchRec element, and null items are not written.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CommitSrchRec", IsNullable=false)]
        public CommitSrchRec_CType[] CommitSrchRecArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;

        /// <summary>
        /// Only relative Order matters, so this member still comes last even though no member uses
        /// 6.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
        
    
        /// <summary>
        /// A field whose element is absent from the reply stays null after deserialization.
        /// </summary>
        public MLLRelSrchResponse() {
        }
    }
}
