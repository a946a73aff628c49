/*
 * Defines the body of the MLLRelSrch request as a WCF message contract: the public fields are
 * written in Order inside one MLLRelSrch wrapper element in the TPG 2008 namespace. Its first
 * three fields match those of MLLRelSrchResponse.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    using System.ServiceModel;
    

    [System.ServiceModel.MessageContractAttribute(WrapperName="MLLRelSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class MLLRelSrchRequest {
        
        /// <summary>
        /// The XmlElement and XmlArray attributes shape members only when the contract goes through
        /// XmlSerializer; with IsNullable=true a null field is sent as a nil element instead of
        /// being dropped.
        /// </summary>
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
        /// A null array is sent as a nil IncXtendElemArray element, and each entry is written as an
        /// IncXtendElemInfo child.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IncXtendElemInfo")]
        public IncXtendElemInfo_CType[] IncXtendElemArray;
		        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;

        /// <summary>
        /// Body members are sorted by Order, so the jump from 5 to 7 still puts Any last; it
        /// gathers TPG 2008 elements matched by no other field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
        
    
        /// <summary>
        /// Fields start null, so an unfilled request sends every field but Any as a nil element.
        /// </summary>
        public MLLRelSrchRequest() {
        }
    }
}
