/*
 * Defines the body of an account search reply, wrapped in an AcctSrchResponse element in the
 * service namespace. The matched records come first, followed by customer, account type, name,
 * tax, balance-code and brand fields that share their types with AcctSrchRequest. As in the
 * request, each single field sets IsNullable=true, so a null value is written as a nil element.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcctSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class AcctSrchResponse {
        
        /// <summary>
        /// Each entry becomes an AcctSrchRec element inside an AcctSrchRecArray wrapper.
        /// IsNullable=false on the item means null entries are not written as nil elements, while a
        /// null array itself is written as a nil wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AcctSrchRec", IsNullable=false)]
        public AcctSrchRec_CType[] AcctSrchRecArray;
        
        /// <summary>
        /// Unlike in the request, Custom comes right after the record array here, at Order 2 ahead
        /// of CustId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CustId_Type CustId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AcctType_Type AcctType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PersonName_CType PersonName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TaxId_Type TaxId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AvlBalCalcCode_Type AvlBalCalcCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BrandCode_Type BrandCode;
        
        /// <summary>
        /// Catches unmatched elements in the service namespace after all named members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
