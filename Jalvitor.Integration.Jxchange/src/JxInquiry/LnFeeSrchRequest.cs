/*
 * Defines the body of the LnFeeSrch request message. The eight search inputs and an Any array are
 * wrapped in one LnFeeSrch element in the service's namespace, in the sequence given by each
 * member's Order value. LnFeeSrchResponse repeats the first seven inputs at the same positions and
 * then adds the matching fee records.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using Jalvitor.Integration.Jxchange;
    
    
    [MessageContractAttribute(WrapperName="LnFeeSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class LnFeeSrchRequest {
        
        /// <summary>
        /// With XmlSerializer formatting, IsNullable=true means a null member is still written, as
        /// an empty element flagged xsi:nil, instead of being dropped. The receiver therefore sees
        /// every criterion slot.
        /// </summary>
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
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Order 10 puts Any after Custom at 8. Message body order only compares the numbers, so
        /// the unused 9 changes nothing.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
