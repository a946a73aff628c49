/*
 * Defines the wrapped LnRateSchedSrchResponse body. It repeats the request's criteria fields with
 * the same names and Order numbers 3 to 7. InAcctId comes first, the result array sits at 8, and
 * Custom and Any move to 9 and 11. Members are written and read in ascending Order inside one
 * wrapper element.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry {
    [MessageContract(IsWrapped = true, WrapperName = "LnRateSchedSrchResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed class LnRateSchedSrchResponse {
        
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [XmlElement(IsNullable = true)]
        public AccountId_CType InAcctId;
        
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [XmlElement(IsNullable = true)]
        public RateRevStat_Type RateRevStat;
        
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [XmlElement(IsNullable = true)]
        public StartDt_Type RateRevStartDt;
        
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        [XmlElement(IsNullable = true)]
        public EndDt_Type RateRevEndDt;
        
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        [XmlElement(IsNullable = true)]
        public StartDt_Type RateChngEffStartDt;
        
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        [XmlElement(IsNullable = true)]
        public EndDt_Type RateChngEffEndDt;
        
        /// <summary>
        /// The array is written as one LnRateSchedSrchArray element with an LnRateSchedSrchRec
        /// child for each entry. A null array becomes a nil wrapper and an empty array becomes an
        /// empty wrapper. Null entries are skipped because the items are not nullable.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        [XmlArray(IsNullable = true)]
        [XmlArrayItem("LnRateSchedSrchRec", IsNullable = false)]
        public LnRateSchedSrchRec_CType[] LnRateSchedSrchArray;
        
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 9)]
        [XmlElement(IsNullable = true)]
        public Custom_CType Custom;
        
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 11)]
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
        
    }
}
