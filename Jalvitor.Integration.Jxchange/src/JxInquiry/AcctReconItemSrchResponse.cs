/*
 * Receives the item search reply. Within an AcctReconItemSrchResponse wrapper, the account id, the
 * batch id, the array of item records, Custom and leftover elements follow in Order 1, 2, 3, 4 and
 * 6.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.ServiceModel.MessageContractAttribute(WrapperName="AcctReconItemSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public partial class AcctReconItemSrchResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType AccountId;
        
        /// <summary>
        /// Reuses AcctReconBatchId_Type, the same wrapper the batch records carry, so a value taken
        /// from an AcctReconBatchSrchRec has the same shape here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AcctReconBatchId_Type AcctReconBatchId;
        
        /// <summary>
        /// Null is sent as a nil AcctReconItemSrchArray element. Each record is an
        /// AcctReconItemSrchRec child, and null records are not written.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AcctReconItemSrchRec", IsNullable=false)]
        public AcctReconItemSrchRec_CType[] AcctReconItemSrchArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
