/*
 * Defines the reply body for ACHActFraudStatInq, which is read from an ACHActFraudStatInqResponse
 * wrapper in the TPG 2008 namespace. The scalar fields reuse FraudRefId_Type, FraudBatchStat_Type,
 * SusRecCnt_Type and the date and time wrappers, and ACHFraudRsArray holds ACHFraudRsRec_CType
 * records. Members are matched in ascending Order, and unmatched elements in the same namespace
 * are gathered into Any.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ACHActFraudStatInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class ACHActFraudStatInqResponse {
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        public FraudRefId_Type FraudRefId;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public BatchNum_Type ACHBatchNum;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public FraudBatchStat_Type FraudBatchStat;
        
        /// <summary>
        /// RecCnt and SusRecCnt are independent fields, and nothing here ties either of them to the
        /// length of ACHFraudRsArray. A caller that compares them has to allow for a mismatch.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public RecCnt_Type RecCnt;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public SusRecCnt_Type SusRecCnt;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public CmpltTimeDt_Type CmpltTimeDt;
        
        /// <summary>
        /// The file creation moment arrives in two parts: ACHFileCrtDt carries only the date and
        /// ACHFileCrtTime only the time of day. A single timestamp is therefore
        /// ACHFileCrtDt.Value.Date plus ACHFileCrtTime.Value.TimeOfDay.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        public ACHFileCrtDt_Type ACHFileCrtDt;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        public ACHFileCrtTime_Type ACHFileCrtTime;
        
        /// <summary>
        /// IsNullable=true on the array writes a null array as a nil ACHFraudRsArray element.
        /// IsNullable=false on the items skips null entries instead of writing them as nil
        /// ACHFraudRsRec elements. For example, an array of three entries with one null entry is
        /// written as two records.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ACHFraudRsRec", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        public ACHFraudRsRec_CType[] ACHFraudRsArray;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        public Custom_CType Custom;
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
        public System.Xml.XmlElement[] Any;
    }
}
