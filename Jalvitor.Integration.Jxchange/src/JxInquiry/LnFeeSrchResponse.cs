/*
 * Defines the body of the LnFeeSrch reply, wrapped in a LnFeeSrchResponse element. It carries the
 * same seven input members at the same Order positions as LnFeeSrchRequest, then the list of fee
 * records, then Custom, and last an Any array for extra elements. Each entry of the list is a
 * LnFeeSrchRec_CType that maps one record.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using Jalvitor.Integration.Jxchange;
    
    
    [MessageContractAttribute(WrapperName="LnFeeSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class LnFeeSrchResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType LnAcctId;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LnUnitId_Type LnUnitId;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LnFeeCode_Type LnFeeCode;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public FeeSched_Type FeeSched;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public StartDt_Type StartDt;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EndDt_Type EndDt;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public IncPaidFee_Type IncPaidFee;
        
        /// <summary>
        /// The records are written inside one LnFeeSrchRecArray element, with one LnFeeSrchRec
        /// child per entry. A null array is written as that element flagged xsi:nil.
        /// IsNullable=false on the items means a null entry gets no element. An empty array yields
        /// the wrapper with no children.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LnFeeSrchRec", IsNullable=false)]
        public LnFeeSrchRec_CType[] LnFeeSrchRecArray;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Order 11 keeps Any last, after Custom at 9. When reading, unmatched elements from the
        /// service's namespace land here.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
