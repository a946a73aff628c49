/*
 * Defines the wrapped LtrOfCrInqResponse body: LOCAcctId, CustId, the LtrOfCrInqRec record,
 * Custom, ActIntent with ActIntentKey, and an Any array. Each is a nullable child of one wrapper
 * element, written in ascending Order. ActIntent uses the same type as in LtrOfCrInqRequest, but
 * at Order 6 rather than 5.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry {
    [MessageContract(IsWrapped = true, WrapperName = "LtrOfCrInqResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed class LtrOfCrInqResponse {
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [XmlElement(IsNullable = true)]
        public LOCAcctId_Type LOCAcctId;
        
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [XmlElement(IsNullable = true)]
        public CustId_Type CustId;
        
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [XmlElement(IsNullable = true)]
        public LtrOfCrInqRec_CType LtrOfCrInqRec;
        
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [XmlElement(IsNullable = true)]
        public Custom_CType Custom;
        
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        [XmlElement(IsNullable = true)]
        public ActIntent_Type ActIntent;
        
        /// <summary>
        /// ActIntentKey follows ActIntent at Order 7. A null value is written as an xsi:nil
        /// element, not omitted.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        [XmlElement(IsNullable = true)]
        public ActIntentKey_Type ActIntentKey;
        
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 9)]
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
        
    }
}
