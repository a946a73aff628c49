#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    /// <summary>
    /// Master-level record written as PrincPmtMthd, Custom, Ver_1, then extension elements, in that
    /// sequence. Once Order is set on one element member, XmlSerializer requires an Order on every
    /// element member of the class. A new property must get one, or building the serializer fails
    /// with an InvalidOperationException.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MasterRec_CType
    {
        
        private PrincPmtMthd_Type princPmtMthdField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Stays null unless deserialization meets elements in the declared namespace that match
        /// none of the named members. XmlSerializer then fills it with those raw elements and
        /// writes them out again on serialization.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PrincPmtMthd_Type PrincPmtMthd
        {
            get { return this.princPmtMthdField; }
            set { this.princPmtMthdField = value; }
        }

        /// <summary>
        /// In every record class here that has element members, Custom precedes Ver_1 and both come
        /// before the Any extension member.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Custom_CType Custom
        {
            get { return this.customField; }
            set { this.customField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1
        {
            get { return this.ver_1Field; }
            set { this.ver_1Field = value; }
        }
        
        /// <summary>
        /// Only elements in the given namespace land here; an unknown element from any other
        /// namespace is not captured by this member. Order=3, the highest in the class, makes these
        /// extension elements follow the three named ones when written.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any
        {
            get { return this.anyField; }
            set { this.anyField = value; }
        }
    }
    
    /// <summary>
    /// Wraps a single text value with two optional attributes. For example, with JHANull null, Rstr
    /// set to "A" and Value "B", the element is written as PrincPmtMthd with attribute Rstr="A" and
    /// text B. No Order is used because attributes and text content are not part of the element
    /// sequence.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrincPmtMthd_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// A null string leaves the attribute out of the written element entirely rather than
        /// writing it empty; the same holds for Rstr.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return this.jHANullField; }
            set { this.jHANullField = value; }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return this.rstrField; }
            set { this.rstrField = value; }
        }
        
        /// <summary>
        /// Maps to the element's character content instead of to a child element. On reading, the
        /// text between the start and end tags lands here.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
    
    /// <summary>
    /// Aggregates one tranche's nested groups, each held in its own type, and writes them in the
    /// fixed sequence set by Order 0 through 9. Each group is optional: a null member is simply not
    /// written.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrancheInqRec_CType
    {
        
        /// <summary>
        /// Backing fields hold whatever was set or deserialized, and getters return them as is with
        /// no copy or default. A caller changing a returned object or array changes this record
        /// too.
        /// </summary>
        private TrancheRec_CType trancheRecField;
        
        private TrancheInqInfoRec_CType trancheInqInfoRecField;
        
        private TrancheInqAcctInfo_CType trancheInqAcctInfoField;
        
        private TrancheInqPmtInfo_CType trancheInqPmtInfoField;
        
        private TrancheInqRateInfo_CType trancheInqRateInfoField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private TrancheInqLOCInfo_CType trancheInqLOCInfoField;
        
        /// <summary>
        /// Second marker element, written at Order 8, after TrancheInqLOCInfo and before the
        /// extension elements.
        /// </summary>
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TrancheRec_CType TrancheRec
        {
            get { return this.trancheRecField; }
            set { this.trancheRecField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TrancheInqInfoRec_CType TrancheInqInfoRec
        {
            get { return this.trancheInqInfoRecField; }
            set { this.trancheInqInfoRecField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TrancheInqAcctInfo_CType TrancheInqAcctInfo
        {
            get { return this.trancheInqAcctInfoField; }
            set { this.trancheInqAcctInfoField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TrancheInqPmtInfo_CType TrancheInqPmtInfo
        {
            get { return this.trancheInqPmtInfoField; }
            set { this.trancheInqPmtInfoField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public TrancheInqRateInfo_CType TrancheInqRateInfo
        {
            get { return this.trancheInqRateInfoField; }
            set { this.trancheInqRateInfoField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Custom_CType Custom
        {
            get { return this.customField; }
            set { this.customField = value; }
        }
        
        /// <summary>
        /// Ver_1 sits at Order 6, between Custom and TrancheInqLOCInfo, so the written sequence is
        /// Custom, Ver_1, TrancheInqLOCInfo, Ver_2, then Any. Renumbering a member across these
        /// markers changes where it appears in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_1_CType Ver_1
        {
            get { return this.ver_1Field; }
            set { this.ver_1Field = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public TrancheInqLOCInfo_CType TrancheInqLOCInfo
        {
            get { return this.trancheInqLOCInfoField; }
            set { this.trancheInqLOCInfoField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_2_CType Ver_2
        {
            get { return this.ver_2Field; }
            set { this.ver_2Field = value; }
        }
        
        /// <summary>
        /// Order=9 keeps extension elements after Ver_2, the last named member.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        public System.Xml.XmlElement[] Any
        {
            get { return this.anyField; }
            set { this.anyField = value; }
        }
    }
    
    /// <summary>
    /// Core tranche record: the TrancheRmkArray list and MasterAcctId, followed by the Custom,
    /// Ver_1 and extension members found on the other record classes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrancheRec_CType
    {
        
        private RmkInfo_CType[] trancheRmkArrayField;
        
        private AccountId_CType masterAcctIdField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
     
        /// <summary>
        /// Written as a TrancheRmkArray wrapper holding one RmkInfo child per array entry. Because
        /// IsNullable=false on the items, null entries are skipped instead of written as nil
        /// elements. A null array leaves the wrapper out, while an empty array writes an empty
        /// wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo", IsNullable=false)]
        public RmkInfo_CType[] TrancheRmkArray
        {
            get { return this.trancheRmkArrayField; }
            set { this.trancheRmkArrayField = value; }
        }
        
        /// <summary>
        /// Uses AccountId_CType, the same type that the response's MasterAcctId body member
        /// carries.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AccountId_CType MasterAcctId
        {
            get { return this.masterAcctIdField; }
            set { this.masterAcctIdField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Custom_CType Custom
        {
            get { return this.customField; }
            set { this.customField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_1_CType Ver_1
        {
            get { return this.ver_1Field; }
            set { this.ver_1Field = value; }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public System.Xml.XmlElement[] Any
        {
            get { return this.anyField; }
            set { this.anyField = value; }
        }
    }
    
    /// <summary>
    /// Pairs the TrancheInfoRec_CType values with PersonName, CurBal and sibling members whose
    /// types end in Desc. The nested record comes first at Order 0, so its elements appear inside
    /// their own child element before the others.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrancheInqInfoRec_CType
    {
        
        /// <summary>
        /// The nested record is kept by reference, so one TrancheInfoRec_CType instance assigned to
        /// two parents is shared, and a change through one shows through the other.
        /// </summary>
        private TrancheInfoRec_CType trancheInfoRecField;
        
        private PersonName_CType personNameField;
        
        private CurBal_Type curBalField;
        
        private IntBasisDesc_Type intBasisDescField;
        
        private PmtCodeDesc_Type pmtCodeDescField;
        
        private AcctStatDesc_Type acctStatDescField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TrancheInfoRec_CType TrancheInfoRec
        {
            get { return this.trancheInfoRecField; }
            set { this.trancheInfoRecField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PersonName_CType PersonName
        {
            get { return this.personNameField; }
            set { this.personNameField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CurBal_Type CurBal
        {
            get { return this.curBalField; }
            set { this.curBalField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public IntBasisDesc_Type IntBasisDesc
        {
            get { return this.intBasisDescField; }
            set { this.intBasisDescField = value; }
        }
 
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public PmtCodeDesc_Type PmtCodeDesc
        {
            get { return this.pmtCodeDescField; }
            set { this.pmtCodeDescField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public AcctStatDesc_Type AcctStatDesc
        {
            get { return this.acctStatDescField; }
            set { this.acctStatDescField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Custom_CType Custom
        {
            get { return this.customField; }
            set { this.customField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_1_CType Ver_1
        {
            get { return this.ver_1Field; }
            set { this.ver_1Field = value; }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        public System.Xml.XmlElement[] Any
        {
            get { return this.anyField; }
            set { this.anyField = value; }
        }
    }
    
    /// <summary>
    /// Flat record of 21 members numbered Order 0 through 20 with no gaps. The Order values, not
    /// the field declarations, decide the written sequence, so inserting a member in the middle
    /// means renumbering every later one to keep the numbers distinct.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrancheInfoRec_CType
    {
        
        private CustId_Type custIdField;
        
        private OpenDt_Type openDtField;
        
        private Term_CType termField;
        
        private MatDt_Type matDtField;
        
        private OrigBal_Type origBalField;
        
        private IntRate_Type intRateField;
        
        private IntBasis_Type intBasisField;
        
        private PmtCode_Type pmtCodeField;
        
        private PmtAmt_Type pmtAmtField;
        
        private PIAmt_Type pIAmtField;
        
        private PmtTerm_Type pmtTermField;
        
        private PmtTermUnits_Type pmtTermUnitsField;
        
        private PmtDayOfMonth_Type pmtDayOfMonthField;
        
        private SemiDay1_Type semiDay1Field;
        
        private SemiDay2_Type semiDay2Field;
        
        private AcctStat_Type acctStatField;
        
        private RemPmtCnt_Type remPmtCntField;
        
        private OddDaysIntBasis_Type oddDaysIntBasisField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// CustId comes first in the written sequence. A null value here, as in any other member of
        /// these record classes, simply leaves its element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CustId_Type CustId
        {
            get { return this.custIdField; }
            set { this.custIdField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public OpenDt_Type OpenDt
        {
            get { return this.openDtField; }
            set { this.openDtField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Term_CType Term
        {
            get { return this.termField; }
            set { this.termField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public MatDt_Type MatDt
        {
            get { return this.matDtField; }
            set { this.matDtField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public OrigBal_Type OrigBal
        {
            get { return this.origBalField; }
            set { this.origBalField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public IntRate_Type IntRate
        {
            get { return this.intRateField; }
            set { this.intRateField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public IntBasis_Type IntBasis
        {
            get { return this.intBasisField; }
            set { this.intBasisField = value; }
        }
  
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public PmtCode_Type PmtCode
        {
            get { return this.pmtCodeField; }
            set { this.pmtCodeField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public PmtAmt_Type PmtAmt
        {
            get { return this.pmtAmtField; }
            set { this.pmtAmtField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public PIAmt_Type PIAmt
        {
            get { return this.pIAmtField; }
            set { this.pIAmtField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public PmtTerm_Type PmtTerm
        {
            get { return this.pmtTermField; }
            set { this.pmtTermField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public PmtTermUnits_Type PmtTermUnits
        {
            get { return this.pmtTermUnitsField; }
            set { this.pmtTermUnitsField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public PmtDayOfMonth_Type PmtDayOfMonth
        {
            get { return this.pmtDayOfMonthField; }
            set { this.pmtDayOfMonthField = value; }
        }
        
        /// <summary>
        /// SemiDay1 and SemiDay2 sit side by side at Order 13 and 14, so they are written next to
        /// each other between PmtDayOfMonth and AcctStat.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public SemiDay1_Type SemiDay1
        {
            get { return this.semiDay1Field; }
            set { this.semiDay1Field = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public SemiDay2_Type SemiDay2
        {
            get { return this.semiDay2Field; }
            set { this.semiDay2Field = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public AcctStat_Type AcctStat
        {
            get { return this.acctStatField; }
            set { this.acctStatField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public RemPmtCnt_Type RemPmtCnt
        {
            get { return this.remPmtCntField; }
            set { this.remPmtCntField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public OddDaysIntBasis_Type OddDaysIntBasis
        {
            get { return this.oddDaysIntBasisField; }
            set { this.oddDaysIntBasisField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public Custom_CType Custom
        {
            get { return this.customField; }
            set { this.customField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public Ver_1_CType Ver_1
        {
            get { return this.ver_1Field; }
            set { this.ver_1Field = value; }
        }
        
        /// <summary>
        /// Highest Order in the class, so matched extension elements are appended after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=20)]
        public System.Xml.XmlElement[] Any
        {
            get { return this.anyField; }
            set { this.anyField = value; }
        }
    }
   
    /// <summary>
    /// Groups the TrancheAcctInfo_CType record with four sibling members whose types end in Desc,
    /// then Custom, Ver_1 and the extensions, at Order 0 through 7.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrancheInqAcctInfo_CType
    {
        
        private TrancheAcctInfo_CType trancheAcctInfoField;
        
        private PrtBilNotDesc_Type prtBilNotDescField;
        
        private PrtPastDueNotDesc_Type prtPastDueNotDescField;
        
        private PrtcpDesc_Type prtcpDescField;
        
        private HldMailDesc_Type hldMailDescField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TrancheAcctInfo_CType TrancheAcctInfo
        {
            get { return this.trancheAcctInfoField; }
            set { this.trancheAcctInfoField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PrtBilNotDesc_Type PrtBilNotDesc
        {
            get { return this.prtBilNotDescField; }
            set { this.prtBilNotDescField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PrtPastDueNotDesc_Type PrtPastDueNotDesc
        {
            get { return this.prtPastDueNotDescField; }
            set { this.prtPastDueNotDescField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public PrtcpDesc_Type PrtcpDesc
        {
            get { return this.prtcpDescField; }
            set { this.prtcpDescField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public HldMailDesc_Type HldMailDesc
        {
            get { return this.hldMailDescField; }
            set { this.hldMailDescField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Custom_CType Custom
        {
            get { return this.customField; }
            set { this.customField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_1_CType Ver_1
        {
            get { return this.ver_1Field; }
            set { this.ver_1Field = value; }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        public System.Xml.XmlElement[] Any
        {
            get { return this.anyField; }
            set { this.anyField = value; }
        }
    }
    
    /// <summary>
    /// Sixteen element members, Order 0 through 15. None is a primitive, so each value is written
    /// through its own type's serialization mapping rather than as plain text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrancheAcctInfo_CType
    {
        
        private FirstPmtDt_Type firstPmtDtField;
        
        private StmtCycle_Type stmtCycleField;
        
        private PrtBilNotCode_Type prtBilNotCodeField;
        
        private ClsOnZeroBal_Type clsOnZeroBalField;
        
        private PrtPastDueNotCode_Type prtPastDueNotCodeField;
        
        private SynAgentId_Type synAgentIdField;
        
        private SynMemberId_Type synMemberIdField;
        
        private PartIdNum_Type partIdNumField;
        
        private PrtcpCode_Type prtcpCodeField;
        
        private HldMailCode_Type hldMailCodeField;
        
        private PrtcpAcctId_Type prtcpAcctIdField;
        
        private PrtcpAcctType_Type prtcpAcctTypeField;
        
        private FundLmt_Type fundLmtField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FirstPmtDt_Type FirstPmtDt
        {
            get { return this.firstPmtDtField; }
            set { this.firstPmtDtField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public StmtCycle_Type StmtCycle
        {
            get { return this.stmtCycleField; }
            set { this.stmtCycleField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PrtBilNotCode_Type PrtBilNotCode
        {
            get { return this.prtBilNotCodeField; }
            set { this.prtBilNotCodeField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ClsOnZeroBal_Type ClsOnZeroBal
        {
            get { return this.clsOnZeroBalField; }
            set { this.clsOnZeroBalField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public PrtPastDueNotCode_Type PrtPastDueNotCode
        {
            get { return this.prtPastDueNotCodeField; }
            set { this.prtPastDueNotCodeField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public SynAgentId_Type SynAgentId
        {
            get { return this.synAgentIdField; }
            set { this.synAgentIdField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public SynMemberId_Type SynMemberId
        {
            get { return this.synMemberIdField; }
            set { this.synMemberIdField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public PartIdNum_Type PartIdNum
        {
            get { return this.partIdNumField; }
            set { this.partIdNumField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public PrtcpCode_Type PrtcpCode
        {
            get { return this.prtcpCodeField; }
            set { this.prtcpCodeField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public HldMailCode_Type HldMailCode
        {
            get { return this.hldMailCodeField; }
            set { this.hldMailCodeField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public PrtcpAcctId_Type PrtcpAcctId
        {
            get { return this.prtcpAcctIdField; }
            set { this.prtcpAcctIdField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public PrtcpAcctType_Type PrtcpAcctType
        {
            get { return this.prtcpAcctTypeField; }
            set { this.prtcpAcctTypeField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public FundLmt_Type FundLmt
        {
            get { return this.fundLmtField; }
            set { this.fundLmtField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Custom_CType Custom
        {
            get { return this.customField; }
            set { this.customField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Ver_1_CType Ver_1
        {
            get { return this.ver_1Field; }
            set { this.ver_1Field = value; }
        }
        
        /// <summary>
        /// Order=15 places the extension elements after Ver_1 and every other named member of the
        /// class.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=15)]
        public System.Xml.XmlElement[] Any
        {
            get { return this.anyField; }
            set { this.anyField = value; }
        }
    }
        
    /// <summary>
    /// Request message: IsWrapped=true makes WCF put the body members inside one element named
    /// MLLMasterRelInq in the given namespace, rather than directly in the SOAP body. The members
    /// are public fields, so callers set them directly with no backing logic, and unset members
    /// stay null.
    /// </summary>
    [MessageContract(WrapperName="MLLMasterRelInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class MLLMasterRelInqRequest
    {
        /// <summary>
        /// Body member Order values set the sequence within the wrapper, and only their relative
        /// size counts: 2, 3, 4 and 6 write ActIntent, IncXtendElemArray, Custom, then Any.
        /// IsNullable=true means a null value is written as an empty element marked xsi:nil="true"
        /// rather than left out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntent_Type ActIntent;

        /// <summary>
        /// Serialized as an IncXtendElemArray wrapper with one IncXtendElemInfo child per entry.
        /// IsNullable=true on the wrapper writes a nil wrapper for a null array, while null entries
        /// inside are skipped.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IncXtendElemInfo", IsNullable=false)]
        public IncXtendElemInfo_CType[] IncXtendElemArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Collects unmatched elements in the declared namespace; Order=6 keeps them after Custom
        /// when written.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Response message, wrapped the same way in an element named MLLMasterRelInqResponse. Its
    /// members are written in Order 1, 2, 3, 4, 5 and 7, with extension elements last.
    /// </summary>
    [MessageContract(WrapperName="MLLMasterRelInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class MLLMasterRelInqResponse
    {
        /// <summary>
        /// MasterAcctId has the lowest Order, so it is the first child of the wrapper. As with the
        /// other nullable body members, a null here still appears as a nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType MasterAcctId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public MasterInqRec_CType MasterInqRec;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntent_Type ActIntent;

        /// <summary>
        /// ActIntentKey follows ActIntent at Order 4. Both are nullable, so either may arrive as a
        /// nil element and read back as null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntentKey_Type ActIntentKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;

        /// <summary>
        /// As in the request, the extension elements go last, here at Order 7 after Custom.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
