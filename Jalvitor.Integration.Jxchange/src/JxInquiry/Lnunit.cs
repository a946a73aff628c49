/*
 * Declares XmlSerializer-mapped classes for an LnUnit inquiry record and its account,
 * balance-date, payment and protection sub-records, all typed in one shared XML namespace. The
 * classes hold only auto-properties and no logic: XmlSerializer takes each element name from the
 * property name and reads or writes the elements in the sequence set by each Order value. Each x_
 * class puts one core record at Order 0, followed by its own extra elements, Custom, Ver_1 and
 * Any. Every class except the two amount types ends with an Any array that holds extra elements
 * from the same namespace, so a document can carry elements these classes do not name and still
 * deserialize and serialize back. The two amount types pair a decimal text value with an optional
 * JHANull attribute.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The namespace given here applies to the type's schema and to its child elements. Changing it
    /// in one class but not in the others would make documents produced with the other classes no
    /// longer match this one. The class is sealed, so it cannot be subclassed.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnUnitInfoRec_CType {
        
        private CustId_Type custIdField;
        
        private AcctTitleInfo_CType[] acctTitleArrayField;
        
        private ProdCode_Type prodCodeField;
        
        private AvailCr_Type availCrField;
        
        private OffInfoRec_CType[] offInfoArrayField;
        
        private OrigBal_Type origBalField;
        
        private OpenDt_Type openDtField;
        
        private Term_CType termField;
        
        private LateChgAmt_Type lateChgAmtField;
        
        private MatDt_Type matDtField;
        
        private NxtPayDt_Type nxtPayDtField;
        
        private PayoffGoodThruDt_Type payoffGoodThruDtField;
        
        private NxtSchedPmtDt_Type nxtSchedPmtDtField;
        
        private PartPmtAmt_Type partPmtAmtField;
        
        private PmtAmt_Type pmtAmtField;
        
        private IntBasis_Type intBasisField;
        
        private PmtCode_Type pmtCodeField;
        
        private PmtTerm_Type pmtTermField;
        
        private PmtTermUnits_Type pmtTermUnitsField;
        
        private IntRate_Type intRateField;
        
        private SemiDay1_Type semiDay1Field;
        
        private SemiDay2_Type semiDay2Field;
        
        private LastPmtDt_Type lastPmtDtField;
        
        private AccrBal_Type accrBalField;
        
        private PastDueAmt_Type pastDueAmtField;
        
        private AcctStat_Type acctStatField;
        
        private LnUnitRptMthd_Type lnUnitRptMthdField;
        
        private LnUnitMaster_Type lnUnitMasterField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Once any member uses Order, XmlSerializer requires an Order on every element, array and
        /// any-element member of the class, or it refuses to build the serializer. A new property
        /// therefore needs its own Order value, and reading expects the elements in this numbered
        /// sequence. A reference-typed property left null is simply not written, because these
        /// attributes do not set IsNullable.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CustId_Type CustId {
            get;
            set;
        }
        
        /// <summary>
        /// XmlArray and XmlArrayItem together produce a wrapper element named AcctTitleArray that
        /// holds one AcctTitleInfo child per array entry. An empty array writes an empty wrapper,
        /// while a null array writes no wrapper at all.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AcctTitleInfo")]
        public AcctTitleInfo_CType[] AcctTitleArray {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ProdCode_Type ProdCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public AvailCr_Type AvailCr {
            get;
            set;
        }
        
        /// <summary>
        /// The wrapper is OffInfoArray and each entry is an OffInfoRec child. With
        /// IsNullable=false, a null entry in the array produces no element and no xsi:nil marker,
        /// so the count read back can be smaller than the count written.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OffInfoRec", IsNullable=false)]
        public OffInfoRec_CType[] OffInfoArray {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public OrigBal_Type OrigBal {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public OpenDt_Type OpenDt {
            get;
            set;
        }
        
        /// <summary>
        /// Term is one of the complex-typed members here (a _CType rather than a _Type). It
        /// serializes as a nested element with its own children, not as a single value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Term_CType Term {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public LateChgAmt_Type LateChgAmt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public MatDt_Type MatDt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public NxtPayDt_Type NxtPayDt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public PayoffGoodThruDt_Type PayoffGoodThruDt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public NxtSchedPmtDt_Type NxtSchedPmtDt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public PartPmtAmt_Type PartPmtAmt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public PmtAmt_Type PmtAmt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public IntBasis_Type IntBasis {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public PmtCode_Type PmtCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public PmtTerm_Type PmtTerm {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public PmtTermUnits_Type PmtTermUnits {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public IntRate_Type IntRate {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public SemiDay1_Type SemiDay1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public SemiDay2_Type SemiDay2 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public LastPmtDt_Type LastPmtDt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public AccrBal_Type AccrBal {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public PastDueAmt_Type PastDueAmt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public AcctStat_Type AcctStat {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public LnUnitRptMthd_Type LnUnitRptMthd {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public LnUnitMaster_Type LnUnitMaster {
            get;
            set;
        }
        
        /// <summary>
        /// Ver_1 sits after all the named data elements and before Any. Data elements added later
        /// have to take Order values that keep this relative position, or documents that follow the
        /// existing sequence will no longer map.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public Ver_1_CType Ver_1 {
            get;
            set;
        }
        
        /// <summary>
        /// The namespace filter means only unrecognised elements in this same namespace are
        /// collected here. Unknown elements from other namespaces are not stored in this array.
        /// Because it holds the last Order, only extra elements that follow the named ones are
        /// captured. On output the stored elements are written back after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=29)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
    }
    
    /// <summary>
    /// This wrapper carries an LnUnitAcctInfo record along with PrtBilNotDesc and PrePmtPenDesc.
    /// Those two names match the PrtBilNotCode and PrePmtPenCode members inside the wrapped record.
    /// A caller that builds this wrapper must populate the inner record through the LnUnitAcctInfo
    /// property. Values do not move between the inner and outer levels on their own.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_LnUnitAcctInfo_CType {
        
        private LnUnitAcctInfo_CType lnUnitAcctInfoField;
        
        private PrtBilNotDesc_Type prtBilNotDescField;
        
        private PrePmtPenDesc_Type prePmtPenDescField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order 0 places the wrapped record first inside the wrapper, ahead of the description
        /// elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LnUnitAcctInfo_CType LnUnitAcctInfo {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PrtBilNotDesc_Type PrtBilNotDesc {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PrePmtPenDesc_Type PrePmtPenDesc {
            get;
            set;
        }
        
        /// <summary>
        /// Custom comes after the wrapper-specific elements and before Ver_1. The other three x_
        /// classes place it the same way, directly after their core record.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Custom_CType Custom {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            get;
            set;
        }
        
        /// <summary>
        /// Any collects trailing elements at the wrapper level. Elements that belong inside the
        /// wrapped record are instead stored in LnUnitAcctInfo_CType.Any.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
    }
    
    /// <summary>
    /// This is the core account record wrapped by x_LnUnitAcctInfo_CType. It holds the ClsOnZeroBal
    /// flag, the two code elements and MinBilAmt, followed by the usual Ver_1 and Any tail.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnUnitAcctInfo_CType {
        
        private ClsOnZeroBal_Type clsOnZeroBalField;
        
        private PrtBilNotCode_Type prtBilNotCodeField;
        
        private PrePmtPenCode_Type prePmtPenCodeField;
        
        private MinBilAmt_Type minBilAmtField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ClsOnZeroBal_Type ClsOnZeroBal {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PrtBilNotCode_Type PrtBilNotCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PrePmtPenCode_Type PrePmtPenCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public MinBilAmt_Type MinBilAmt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
    }
    
    /// <summary>
    /// This wrapper adds only Custom, Ver_1 and Any around one LnUnitBalDtInfo record. It has the
    /// same shape as the payment and protection wrappers.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_LnUnitBalDtInfo_CType {
        
        private LnUnitBalDtInfo_CType lnUnitBalDtInfoField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LnUnitBalDtInfo_CType LnUnitBalDtInfo {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Custom_CType Custom {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
    }
    
    /// <summary>
    /// This record contains a single data element, ClsDt. Its Ver_1 and Any members still need
    /// Orders 1 and 2 to satisfy the all-or-none Order rule.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnUnitBalDtInfo_CType {
        
        private ClsDt_Type clsDtField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ClsDt_Type ClsDt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
    }
    
    /// <summary>
    /// This wrapper puts one LnUnitPmtInfo record first, then Custom, Ver_1 and Any.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_LnUnitPmtInfo_CType {
        
        private LnUnitPmtInfo_CType lnUnitPmtInfoField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LnUnitPmtInfo_CType LnUnitPmtInfo {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Custom_CType Custom {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Unlike the other records in this namespace block, this one holds two version markers. The
    /// elements are numbered 0 to 7, then Ver_1 at 8, CrtBilDOM at 9, Ver_2 at 10 and Any at 11.
    /// Reading expects that exact order.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnUnitPmtInfo_CType {
        
        private OthChgAmt_Type othChgAmtField;
        
        private UnpaidChgs_Type unpaidChgsField;
        
        private BilPrincAmt_Type bilPrincAmtField;
        
        private BilIntAmt_Type bilIntAmtField;
        
        private BilLateChgAmt_Type bilLateChgAmtField;
        
        private BilOtherChgAmt_Type bilOtherChgAmtField;
        
        private BilLeadDays_Type bilLeadDaysField;
        
        private SecdAccr_Type secdAccrField;
        
        private Ver_1_CType ver_1Field;
        
        private CrtBilDOM_Type crtBilDOMField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public OthChgAmt_Type OthChgAmt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UnpaidChgs_Type UnpaidChgs {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public BilPrincAmt_Type BilPrincAmt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public BilIntAmt_Type BilIntAmt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public BilLateChgAmt_Type BilLateChgAmt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public BilOtherChgAmt_Type BilOtherChgAmt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public BilLeadDays_Type BilLeadDays {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public SecdAccr_Type SecdAccr {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_1_CType Ver_1 {
            get;
            set;
        }
        
        /// <summary>
        /// CrtBilDOM comes after Ver_1, so a document must place it between the Ver_1 and Ver_2
        /// elements. If it appears before Ver_1, it will not bind to this property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public CrtBilDOM_Type CrtBilDOM {
            get;
            set;
        }
        
        /// <summary>
        /// Ver_2 is the second marker in the sequence. Elements after it, other than Any, would
        /// need an Order above 10.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Ver_2_CType Ver_2 {
            get;
            set;
        }
        
        /// <summary>
        /// At Order 11, Any only captures extra same-namespace elements that follow Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
    }
    
    /// <summary>
    /// This wrapper puts one LnUnitProtInfo record first, then Custom, Ver_1 and Any, in the same
    /// layout as the balance-date and payment wrappers.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_LnUnitProtInfo_CType {
        
        private LnUnitProtInfo_CType lnUnitProtInfoField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LnUnitProtInfo_CType LnUnitProtInfo {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Custom_CType Custom {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
    }
    
    /// <summary>
    /// The record's two amounts use LastAdvaAmt_Type and MinAdvaAmt_Type, which are declared below.
    /// DrAcctId and DrAcctType are separate elements that are written as a pair.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnUnitProtInfo_CType {
        
        private LastAdvaDt_Type lastAdvaDtField;
        
        private DrAcctId_Type drAcctIdField;
        
        private DrAcctType_Type drAcctTypeField;
        
        private LastAdvaAmt_Type lastAdvaAmtField;
        
        private MinAdvaAmt_Type minAdvaAmtField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LastAdvaDt_Type LastAdvaDt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DrAcctId_Type DrAcctId {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DrAcctType_Type DrAcctType {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public LastAdvaAmt_Type LastAdvaAmt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public MinAdvaAmt_Type MinAdvaAmt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_1_CType Ver_1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
    }
    
    /// <summary>
    /// This class is a simple-content element: its text is a decimal and it may carry one
    /// attribute. MinAdvaAmt_Type below has the identical shape.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastAdvaAmt_Type {
        
        private string jHANullField;
        
        private decimal valueField;
        
        /// <summary>
        /// JHANull maps to an XML attribute rather than a child element. When the property is null,
        /// XmlSerializer leaves the attribute out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        /// <summary>
        /// The decimal is written and parsed as the element's text using XmlSerializer's
        /// culture-invariant number format, so 1234.50 reads back as 1234.50 whatever the thread
        /// culture is. Because decimal is a value type, an unset Value is written as 0. An element
        /// whose text is empty or not a number fails to deserialize.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get;
            set;
        }
    }
    
    /// <summary>
    /// This class has the same layout as LastAdvaAmt_Type: a decimal text value plus a JHANull
    /// attribute. It is used for the MinAdvaAmt element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MinAdvaAmt_Type {
        
        private string jHANullField;
        
        private decimal valueField;
        
        /// <summary>
        /// Like LastAdvaAmt_Type.JHANull, this attribute is only emitted when the string is not
        /// null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        /// <summary>
        /// The text content must parse as an xs:decimal. Since the property is not nullable, an
        /// element that has the attribute but no number still needs some numeric text to read back.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get;
            set;
        }
    }
}
