/*
 * Defines the wrapped response body for ODPrvlgHistSrch, held in one ODPrvlgHistSrchResponse
 * wrapper element in ascending Order. Its parts are an account id, the date range,
 * ODPrvlgAcctInfo, an array of history records, custom data and extension elements.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;

    [System.ServiceModel.MessageContractAttribute(WrapperName="ODPrvlgHistSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class ODPrvlgHistSrchResponse {
        
        /// <summary>
        /// Under XmlSerializer, IsNullable writes a null part as an element marked xsi:nil rather
        /// than dropping it, and a nil element reads back as null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType AccountId;
        
        /// <summary>
        /// StartDt and EndDt repeat the range sent in the request body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable= true)]
        public StartDt_Type StartDt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable= true)]
        public EndDt_Type EndDt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ODPrvlgAcctInfo_CType ODPrvlgAcctInfo;
        
        /// <summary>
        /// The array is written as an ODPrvlgHistSrchArray element with one ODPrvlgHistSrchRec
        /// child per entry. A null array becomes a nil wrapper, and an empty array gives an empty
        /// wrapper. Null entries are left out because items are not nullable.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ODPrvlgHistSrchRec", IsNullable=false)]
        public ODPrvlgHistSrchRec_CType[] ODPrvlgHistSrchArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// At Order 8, Any follows every named part and keeps unrecognised elements of the service
        /// namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
