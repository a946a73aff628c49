/*
 * Defines the wrapped reply to the account memo-post search, read from an AcctMemoPostSrchResponse
 * element in the TPG 2008 namespace. The matching records come in AcctMemoPostSrchRecArray. A
 * Custom element follows, and Any collects elements that no named member matches.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcctMemoPostSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class AcctMemoPostSrchResponse
    {
        
        /// <summary>
        /// Each entry is read from an AcctHistSrchRec child, not from an element named after the
        /// field. The container may be nil, which leaves the field null, and IsNullable=false on
        /// the items means null entries are not written as nil children.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AcctHistSrchRec", IsNullable=false)]
        public AcctHistSrchRec_CType[] AcctMemoPostSrchRecArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
