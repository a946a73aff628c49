/*
 * Describes a record as a sequence of 54 ordered child elements in the TPG 2008 XML namespace,
 * each typed by a small wrapper such as AccrBal_Type, AcctStat_Type, IntBasis_Type,
 * MICRAcctId_Type, PastDueAmt_Type or AliasAcctName_Type, or by a composite _CType record.
 * XmlSerializer drives it: each member's Order fixes where its element sits, and IsNullable picks
 * between a nil element and an omitted one for a null value. Two members are wrapped arrays, Ver_1
 * through Ver_7 sit between groups of members, and a trailing Any member takes leftover elements
 * from the same namespace.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// XmlType sets only the schema type's namespace; the name of the element that wraps an
    /// instance comes from the member of the containing class that holds it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnInfoRec_CType {
        
        /// <summary>
        /// The field at position n in this list backs the property with Order n, from
        /// unusedCrAccrField at 0 to anyField at 53. XmlSerializer rejects a class in which some
        /// element, array or any members carry an Order and others do not, so a member added here
        /// also needs its own Order value.
        /// </summary>
        private UnusedCrAccr_Type unusedCrAccrField;
        
        private UEInsurAccr_Type uEInsurAccrField;
        
        private Term_CType termField;
        
        private SemiDay2_Type semiDay2Field;
        
        private SemiDay1_Type semiDay1Field;
        
        private RemPmtCnt_Type remPmtCntField;
        
        private PmtTermUnits_Type pmtTermUnitsField;
        
        private PmtTerm_Type pmtTermField;
        
        private PmtDayOfMonth_Type pmtDayOfMonthField;
        
        private PmtCode_Type pmtCodeField;
        
        private PmtAmtDue_Type pmtAmtDueField;
        
        private PmtAmt_Type pmtAmtField;
        
        private PIAmt_Type pIAmtField;
        
        private PayoffGoodThruDt_Type payoffGoodThruDtField;
        
        private PastDueAmt_Type pastDueAmtField;
        
        private PartPmtAmt_Type partPmtAmtField;
        
        private OrigBal_Type origBalField;
        
        private OpenDt_Type openDtField;
        
        private OffCode_Type offCodeField;
        
        private NxtSchedPmtDt_Type nxtSchedPmtDtField;
        
        private NxtPayDt_Type nxtPayDtField;
        
        private MatDt_Type matDtField;
        
        private LateChgAmt_Type lateChgAmtField;
        
        private LastPmtDt_Type lastPmtDtField;
        
        private IntRate_Type intRateField;
        
        private IntBasis_Type intBasisField;
        
        private CrLifeInsurAccr_Type crLifeInsurAccrField;
        
        private BrCode_Type brCodeField;
        
        private ProdCode_Type prodCodeField;
        
        private AvailCr_Type availCrField;
        
        private AHInsurAccr_Type aHInsurAccrField;
        
        private AcctTitleInfo_CType[] acctTitleArrayField;
        
        private AcctStat_Type acctStatField;
        
        private AccrBal_Type accrBalField;
        
        private Ver_1_CType ver_1Field;
        
        private CustId_Type custIdField;
        
        private SalesPerson_Type salesPersonField;
        
        private AcctLvlSecCode_Type acctLvlSecCodeField;
        
        private Ver_2_CType ver_2Field;
        
        private OddDaysIntBasis_Type oddDaysIntBasisField;
        
        private ShortPmtCode_Type shortPmtCodeField;
        
        private Ver_3_CType ver_3Field;
        
        private BatchNum_Type batchNumField;
        
        private OffInfoRec_CType[] offInfoArrayField;
        
        private TINInfo_CType tINInfoField;
        
        private Ver_4_CType ver_4Field;
        
        private MICRAcctId_Type mICRAcctIdField;
        
        private AliasAcctName_Type aliasAcctNameField;
        
        private Ver_5_CType ver_5Field;
        
        private PersonName_CType aliasCustNameField;
        
        private Ver_6_CType ver_6Field;
        
        private BrandCode_Type brandCodeField;
        
        private Ver_7_CType ver_7Field;

        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// With IsNullable=true, a null value is written as an empty UnusedCrAccr element with
        /// xsi:nil="true", and an incoming element with xsi:nil="true" reads back as null; Order=0
        /// makes this the first element of the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public UnusedCrAccr_Type UnusedCrAccr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public UEInsurAccr_Type UEInsurAccr {
            set {
            }
        }
        
        /// <summary>
        /// Term has no IsNullable, so a null value leaves the element out entirely instead of
        /// writing xsi:nil; it is the first composite _CType member in the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Term_CType Term {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public SemiDay2_Type SemiDay2 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public SemiDay1_Type SemiDay1 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public RemPmtCnt_Type RemPmtCnt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public PmtTermUnits_Type PmtTermUnits {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public PmtTerm_Type PmtTerm {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public PmtDayOfMonth_Type PmtDayOfMonth {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public PmtCode_Type PmtCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public PmtAmtDue_Type PmtAmtDue {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public PmtAmt_Type PmtAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public PIAmt_Type PIAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public PayoffGoodThruDt_Type PayoffGoodThruDt {
            set {
            }
        }
        
        /// <summary>
        /// PastDueAmt_Type parses the element's text as a decimal and reads JHANull and Rstr from
        /// its attributes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public PastDueAmt_Type PastDueAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public PartPmtAmt_Type PartPmtAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public OrigBal_Type OrigBal {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public OpenDt_Type OpenDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public OffCode_Type OffCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public NxtSchedPmtDt_Type NxtSchedPmtDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public NxtPayDt_Type NxtPayDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public MatDt_Type MatDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public LateChgAmt_Type LateChgAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public LastPmtDt_Type LastPmtDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public IntRate_Type IntRate {
            set {
            }
        }
        
        /// <summary>
        /// IntBasis_Type keeps the element's text as an unparsed string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public IntBasis_Type IntBasis {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public CrLifeInsurAccr_Type CrLifeInsurAccr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public BrCode_Type BrCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public ProdCode_Type ProdCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public AvailCr_Type AvailCr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public AHInsurAccr_Type AHInsurAccr {
            set {
            }
        }
        
        /// <summary>
        /// Serialized at position 31 as an AcctTitleArray wrapper element holding one AcctTitleInfo
        /// child per array item. XmlArray's IsNullable defaults to false, so a null array leaves
        /// the wrapper out, while an empty array writes an empty wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=31)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AcctTitleInfo")]
        public AcctTitleInfo_CType[] AcctTitleArray {
            set {
            }
        }
        
        /// <summary>
        /// AcctStat_Type keeps its text as a string, with JHANull and Rstr taken from the element's
        /// attributes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public AcctStat_Type AcctStat {
            set {
            }
        }
        
        /// <summary>
        /// AccrBal_Type parses the element's text as a decimal using XmlConvert.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public AccrBal_Type AccrBal {
            set {
            }
        }
        
        /// <summary>
        /// Ver_1 at position 34 has no IsNullable, so a null value omits it. Members with Order 35
        /// to 37 follow it, and Ver_2 through Ver_7 each come after their own group of members in
        /// the same way, so moving a member changes which marker it sits after.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=35)]
        public CustId_Type CustId {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=36)]
        public SalesPerson_Type SalesPerson {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=37)]
        public AcctLvlSecCode_Type AcctLvlSecCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public Ver_2_CType Ver_2 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=39)]
        public OddDaysIntBasis_Type OddDaysIntBasis {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=40)]
        public ShortPmtCode_Type ShortPmtCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public Ver_3_CType Ver_3 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=42)]
        public BatchNum_Type BatchNum {
            set {
            }
        }
        
        /// <summary>
        /// Wrapped like AcctTitleArray, but each child is named OffInfoRec; IsNullable=false on the
        /// item means a null entry inside the array is skipped rather than written as a nil
        /// OffInfoRec element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=43)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OffInfoRec", IsNullable=false)]
        public OffInfoRec_CType[] OffInfoArray {
            set {
            }
        }
        
        /// <summary>
        /// TINInfo has no IsNullable, so a null value drops the element rather than writing
        /// xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public TINInfo_CType TINInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public Ver_4_CType Ver_4 {
            set {
            }
        }
        
        /// <summary>
        /// MICRAcctId_Type holds a long, so the element's text must be an integer within the Int64
        /// range to be read back.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=46)]
        public MICRAcctId_Type MICRAcctId {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=47)]
        public AliasAcctName_Type AliasAcctName {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public Ver_5_CType Ver_5 {
            set {
            }
        }
        
        /// <summary>
        /// AliasCustName uses the PersonName_CType composite rather than a _Type wrapper and is not
        /// nullable, so a null value leaves no element at position 49.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=49)]
        public PersonName_CType AliasCustName {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public Ver_6_CType Ver_6 {
            set {
            }
        }
        
        /// <summary>
        /// BrandCode is the only _Type wrapper in this class without IsNullable, so a null value
        /// omits it instead of writing a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public BrandCode_Type BrandCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public Ver_7_CType Ver_7 {
            set {
            }
        }
        
        /// <summary>
        /// When reading, elements in the TPG 2008 namespace that match no named member are
        /// collected here as XmlElement objects, and elements from other namespaces are not
        /// captured by this member; Order=53 puts them after Ver_7 when written.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=53)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
    }
}
