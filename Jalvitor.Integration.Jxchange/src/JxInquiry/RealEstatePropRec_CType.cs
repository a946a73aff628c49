/*
 * Describes a property record as a fixed sequence of child elements whose positions are set by
 * Order values 0 to 13. Most children are small element types from this namespace that pair text
 * content with JHANull and Rstr attributes, while PropAddr, Ver_1 and Ver_2 are complex types. Any
 * collects unmatched elements at the end of the sequence. RealEstatePropSrchRec_CType nests this
 * type as its RealEstatePropRec element, so each search record carries one of these.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RealEstatePropRec_CType
    {
        private Addr_CType propAddrField;

        private ApprVal_Type apprValField;

        private ApprDt_Type apprDtField;

        private PropDesc_Type propInfoField;

        private PropPurchaseAmt_Type propPurchaseAmtField;

        private LeadLnAcctId_Type leadLnAcctIdField;

        private LeadLnAcctType_Type leadLnAcctTypeField;

        private PriorLienAmt_Type priorLienAmtField;

        private LnRecourseAmt_Type lnRecourseAmtField;

        private CrossCollatLnCode_Type crossCollatLnCodeField;

        private Ver_1_CType ver_1Field;

        private ProjectLnPhase_Type projectLnPhaseField;

        private Ver_2_CType ver_2Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// PropAddr, Ver_1, ProjectLnPhase and Ver_2 do not set IsNullable, so they are left out of
        /// the XML when null; the members with IsNullable = true are written as empty elements with
        /// xsi:nil="true" instead.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Addr_CType PropAddr { set {} }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
        public ApprVal_Type ApprVal { set {} }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 2)]
        public ApprDt_Type ApprDt { set {} }
        
        /// <summary>
        /// The element is named PropInfo even though its type is PropDesc_Type, because XmlElement
        /// takes the element name from the property when no name is given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 3)]
        public PropDesc_Type PropInfo { set {} }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 4)]
        public PropPurchaseAmt_Type PropPurchaseAmt { set {} }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 5)]
        public LeadLnAcctId_Type LeadLnAcctId { set {} }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 6)]
        public LeadLnAcctType_Type LeadLnAcctType { set {} }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 7)]
        public PriorLienAmt_Type PriorLienAmt { set {} }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 8)]
        public LnRecourseAmt_Type LnRecourseAmt { set {} }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 9)]
        public CrossCollatLnCode_Type CrossCollatLnCode { set {} }
        
        /// <summary>
        /// Ver_1 sits at Order 10, between CrossCollatLnCode and ProjectLnPhase, and Ver_2 at Order
        /// 12 after ProjectLnPhase; changing these values changes where the elements are written in
        /// the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public Ver_1_CType Ver_1 { set {} }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public ProjectLnPhase_Type ProjectLnPhase { set {} }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public Ver_2_CType Ver_2 { set {} }
        
        /// <summary>
        /// XmlAnyElement with a namespace takes elements of that namespace that match no other
        /// member, and it keeps the highest Order. Once any element member has an Order,
        /// XmlSerializer requires one on every element member, so a new member needs an Order too.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 13)]
        public System.Xml.XmlElement[] Any { set {} }
    }
}
