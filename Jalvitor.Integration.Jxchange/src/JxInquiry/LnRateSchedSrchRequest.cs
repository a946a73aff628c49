/*
 * Defines the body of the LnRateSchedSrch request as a wrapped WCF message contract. Its six
 * search criteria and the trailing Any array become child elements of one LnRateSchedSrch wrapper.
 * Body members are sorted by Order, so gaps such as the missing 9 only affect where each member
 * falls in that sequence.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry {
    [MessageContract(IsWrapped = true, WrapperName = "LnRateSchedSrch", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed class LnRateSchedSrchRequest {
        /// <summary>
        /// Under XmlSerializer, IsNullable means a null criterion is written as an element marked
        /// xsi:nil rather than left out. The other nullable members work the same way.
        /// </summary>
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
        
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        [XmlElement(IsNullable = true)]
        public Custom_CType Custom;
        
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 10)]
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
        
    }
}
