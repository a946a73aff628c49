/*
 * Declares the XML shape of a loan payment information complex type for System.Xml.Serialization,
 * and turns off the missing-XML-documentation warning for the file until the matching restore at
 * the end. Each of the 115 public properties carries an attribute with an Order from 0 to 114,
 * which fixes its element's place in the sequence. Most properties are marked nillable. Ver_1
 * through Ver_9 elements sit between groups of members. Two properties map to wrapped arrays, and
 * the last one collects extra elements from the type's namespace. A private field of the matching
 * type is declared for each property, in the same order.
 */
#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The namespace set here applies to the type's elements. The same URI is repeated on the Any
    /// member at the end, so changing one and not the other would change which extra elements Any
    /// accepts. The class is sealed, so it cannot be extended by subclassing.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnPmtInfo_CType {
        
        /// <summary>
        /// The private fields run in the same order as the Order values of the properties, one per
        /// property. Keep that pairing when members are added, so field and property lists can be
        /// checked against each other.
        /// </summary>
        private YrFeeAmt_Type yrFeeAmtField;

        private UsePmtSusp_Type usePmtSuspField;

        private UnusedCrPerDiem_Type unusedCrPerDiemField;

        private UnusedCrIntBase_Type unusedCrIntBaseField;

        private UnusedCrAccrRate_Type unusedCrAccrRateField;

        private UnusedCrAccrIdxNum_Type unusedCrAccrIdxNumField;

        private UnpaidChgs_Type unpaidChgsField;

        private UEInsurPerDiem_Type uEInsurPerDiemField;

        private UEInsurIdxRate_Type uEInsurIdxRateField;

        private UEInsurAccrRate_Type uEInsurAccrRateField;

        private UEInsurAccrBase_Type uEInsurAccrBaseField;

        private SplitPmtAsBil_Type splitPmtAsBilField;

        private SecdAccr_Type secdAccrField;

        private RstrAutoPmt_Type rstrAutoPmtField;

        private ReAmrtzPmt_Type reAmrtzPmtField;

        private PrevPmtAmt_Type prevPmtAmtField;

        private PrePmtPenYTD_Type prePmtPenYTDField;

        private PrePmtPenPYTD_Type prePmtPenPYTDField;

        private PrePmtPenLTD_Type prePmtPenLTDField;

        private PostShortPmts_Type postShortPmtsField;

        /// <summary>
        /// The five posting sequence code fields are declared from 5 down to 1, which matches the
        /// descending order of their elements.
        /// </summary>
        private PostSeq5Code_Type postSeq5CodeField;

        private PostSeq4Code_Type postSeq4CodeField;

        private PostSeq3Code_Type postSeq3CodeField;

        private PostSeq2Code_Type postSeq2CodeField;

        private PostSeq1Code_Type postSeq1CodeField;

        private PmtTotAmt_Type pmtTotAmtField;

        private PmtSuspPostCode_Type pmtSuspPostCodeField;

        private PmtReAmrtzPeriodCode_Type pmtReAmrtzPeriodCodeField;

        private PmtReAmrtzPeriod_Type pmtReAmrtzPeriodField;

        private PmtReAmrtzDt_Type pmtReAmrtzDtField;

        private PmtReAmrtzCap_Type pmtReAmrtzCapField;

        private PctBalReAmrtz_Type pctBalReAmrtzField;

        private OvrLineFeeAmt_Type ovrLineFeeAmtField;

        private OvrLineFeeAddNxtBil_Type ovrLineFeeAddNxtBilField;

        private NSFFeeAmt_Type nSFFeeAmtField;

        private NewPrinIntPmtEffDt_Type newPrinIntPmtEffDtField;

        private NewPrinIntPmt_Type newPrinIntPmtField;

        private NewPmtAmt_Type newPmtAmtField;

        private NegAmrtzCapPct_Type negAmrtzCapPctField;

        private MinChkTolr_Type minChkTolrField;

        private MinChkAdva_Type minChkAdvaField;

        private LastPmtAmt_Type lastPmtAmtField;

        private IgnrLateChgMulti_Type ignrLateChgMultiField;

        private DefrIntPaidTo_Type defrIntPaidToField;

        private DefrInt_Type defrIntField;

        private CrLifeInsurPerDiem_Type crLifeInsurPerDiemField;

        private CrLifeInsurIdxNum_Type crLifeInsurIdxNumField;

        private CrLifeInsurAccrRate_Type crLifeInsurAccrRateField;

        private CrLifeInsurAccrBase_Type crLifeInsurAccrBaseField;

        private BilPrincAmt_Type bilPrincAmtField;

        private BilOtherChgAmt_Type bilOtherChgAmtField;

        private BilLeadDays_Type bilLeadDaysField;

        private BilLateChgAmt_Type bilLateChgAmtField;

        private BilIntAmt_Type bilIntAmtField;

        /// <summary>
        /// The field name bilEsrcwAmtField follows the property name BilEsrcwAmt, while its type is
        /// BilEscrwAmt_Type.
        /// </summary>
        private BilEscrwAmt_Type bilEsrcwAmtField;

        private BallPmtAmt_Type ballPmtAmtField;

        private AmrtzPmtSusp_Type amrtzPmtSuspField;

        private AmrtzInt_Type amrtzIntField;

        private AHInsurPerDiem_Type aHInsurPerDiemField;

        private AHInsurIdxNum_Type aHInsurIdxNumField;

        private AHInsurAccrRate_Type aHInsurAccrRateField;

        private AHInsurAccrBase_Type aHInsurAccrBaseField;

        /// <summary>
        /// Ver_1_CType is the first of nine version-group types, Ver_1 through Ver_9, that are
        /// declared between groups of ordinary members.
        /// </summary>
        private Ver_1_CType ver_1Field;

        private PostPmtPastDueCode_Type postPmtPastDueCodeField;

        private PostPmtPrePaidCode_Type postPmtPrePaidCodeField;

        private FundPct_Type fundPctField;

        private FundSeqId_Type fundSeqIdField;

        private GradPmtCode_Type gradPmtCodeField;

        private PostPmtPastDueDay_Type postPmtPastDueDayField;

        private PrePaidAmt_Type prePaidAmtField;

        private PrePaidPct_Type prePaidPctField;

        private PrePaidNum_Type prePaidNumField;

        private PrePaidAmtCode_Type prePaidAmtCodeField;

        private PostPrincCurtCode_Type postPrincCurtCodeField;

        private PrtcpFirstPmtCode_Type prtcpFirstPmtCodeField;

        private PrtcpPmtSplitCode_Type prtcpPmtSplitCodeField;

        private PrtcpSeqId_Type prtcpSeqIdField;

        private YrPmtIncrPct_Type yrPmtIncrPctField;

        private CrLifeCompCode_Type crLifeCompCodeField;

        private AHInsurCompCode_Type aHInsurCompCodeField;

        private UEInsurCompCode_Type uEInsurCompCodeField;

        private PrtcpPrincPmtPct_Type prtcpPrincPmtPctField;

        private PrtcpIntPmtPct_Type prtcpIntPmtPctField;

        private Ver_2_CType ver_2Field;

        private CrLifeInsurStartDt_Type crLifeInsurStartDtField;

        /// <summary>
        /// TermCnt_Type is shared by this field and aHInsurTermField, and TermUnits_Type is shared
        /// by the two units fields. The pairs are told apart only by their names.
        /// </summary>
        private TermCnt_Type crLifeInsurTermField;

        private TermUnits_Type crLifeInsurTermUnitsField;

        private AHInsurStartDt_Type aHInsurStartDtField;

        private TermCnt_Type aHInsurTermField;

        private TermUnits_Type aHInsurTermUnitsField;

        private IntPmtPostCode_Type intPmtPostCodeField;

        private PmtReAmrtzDayOfMonth_Type pmtReAmrtzDayOfMonthField;

        private PmtReAmrtzFreq_Type pmtReAmrtzFreqField;

        private PmtReAmrtzFreqCode_Type pmtReAmrtzFreqCodeField;

        private PmtGraceDays_Type pmtGraceDaysField;

        private ChgYrFeeCode_Type chgYrFeeCodeField;

        /// <summary>
        /// This field and othInsurArrayField are the only array-typed fields apart from anyField at
        /// the end.
        /// </summary>
        private LnFeeInfoRec_CType[] lnFeeArrayField;

        private OthInsurInfoRec_CType[] othInsurArrayField;

        private Ver_3_CType ver_3Field;

        private LastIntPmtDt_Type lastIntPmtDtField;

        private Ver_4_CType ver_4Field;

        private AnnDebtPmt_Type annDebtPmtField;

        private Ver_5_CType ver_5Field;

        private NegAmrtzOrignBal_Type negAmrtzOrignBalField;

        private Ver_6_CType ver_6Field;

        private OthChgAmt_Type othChgAmtField;

        private BilCrLifeAmt_Type bilCrLifeAmtField;

        private BilAHAmt_Type bilAHAmtField;

        private Ver_7_CType ver_7Field;

        private CrtBilDOM_Type crtBilDOMField;

        private Ver_8_CType ver_8Field;

        private PenIncmAmt_Type penIncmAmtField;

        private NonPenIncmAmt_Type nonPenIncmAmtField;

        private Ver_9_CType ver_9Field;

        /// <summary>
        /// anyField holds raw XmlElement nodes rather than a typed value, matching the Any
        /// property.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order=0 makes YrFeeAmt the first child element. IsNullable=true marks the element as
        /// nillable, so a null value maps to an element with xsi:nil="true" instead of an absent
        /// element. Every property up to AHInsurAccrBase at Order 61 uses the same settings.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public YrFeeAmt_Type YrFeeAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public UsePmtSusp_Type UsePmtSusp {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public UnusedCrPerDiem_Type UnusedCrPerDiem {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public UnusedCrIntBase_Type UnusedCrIntBase {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public UnusedCrAccrRate_Type UnusedCrAccrRate {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public UnusedCrAccrIdxNum_Type UnusedCrAccrIdxNum {
            set {
            }
        }
        
        /// <summary>
        /// Like every XmlElementAttribute here that names no element, the element name is taken
        /// from the property name, UnpaidChgs. Renaming the property changes the name on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public UnpaidChgs_Type UnpaidChgs {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public UEInsurPerDiem_Type UEInsurPerDiem {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public UEInsurIdxRate_Type UEInsurIdxRate {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public UEInsurAccrRate_Type UEInsurAccrRate {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public UEInsurAccrBase_Type UEInsurAccrBase {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public SplitPmtAsBil_Type SplitPmtAsBil {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public SecdAccr_Type SecdAccr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public RstrAutoPmt_Type RstrAutoPmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public ReAmrtzPmt_Type ReAmrtzPmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public PrevPmtAmt_Type PrevPmtAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public PrePmtPenYTD_Type PrePmtPenYTD {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public PrePmtPenPYTD_Type PrePmtPenPYTD {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public PrePmtPenLTD_Type PrePmtPenLTD {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public PostShortPmts_Type PostShortPmts {
            set {
            }
        }
        
        /// <summary>
        /// The posting sequence codes take Orders 20 to 24 in reverse numeric order. The element
        /// for sequence 5 therefore comes before the one for sequence 1, and renumbering them would
        /// reorder the elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public PostSeq5Code_Type PostSeq5Code {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public PostSeq4Code_Type PostSeq4Code {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public PostSeq3Code_Type PostSeq3Code {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public PostSeq2Code_Type PostSeq2Code {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public PostSeq1Code_Type PostSeq1Code {
            set {
            }
        }
        
        /// <summary>
        /// PmtTotAmt sits at Order 25, directly after the five posting sequence codes and before
        /// the payment suspense and re-amortization members at Orders 26 to 31.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public PmtTotAmt_Type PmtTotAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public PmtSuspPostCode_Type PmtSuspPostCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public PmtReAmrtzPeriodCode_Type PmtReAmrtzPeriodCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public PmtReAmrtzPeriod_Type PmtReAmrtzPeriod {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public PmtReAmrtzDt_Type PmtReAmrtzDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public PmtReAmrtzCap_Type PmtReAmrtzCap {
            set {
            }
        }
        
        /// <summary>
        /// PctBalReAmrtz at Order 31 closes the run of re-amortization members, which start with
        /// PmtReAmrtzPeriodCode at Order 27.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public PctBalReAmrtz_Type PctBalReAmrtz {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public OvrLineFeeAmt_Type OvrLineFeeAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public OvrLineFeeAddNxtBil_Type OvrLineFeeAddNxtBil {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
        public NSFFeeAmt_Type NSFFeeAmt {
            set {
            }
        }
        
        /// <summary>
        /// NewPrinIntPmtEffDt at Order 35 comes before NewPrinIntPmt at Order 36, so the effective
        /// date element precedes the payment it goes with.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=35)]
        public NewPrinIntPmtEffDt_Type NewPrinIntPmtEffDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=36)]
        public NewPrinIntPmt_Type NewPrinIntPmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=37)]
        public NewPmtAmt_Type NewPmtAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=38)]
        public NegAmrtzCapPct_Type NegAmrtzCapPct {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=39)]
        public MinChkTolr_Type MinChkTolr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=40)]
        public MinChkAdva_Type MinChkAdva {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=41)]
        public LastPmtAmt_Type LastPmtAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=42)]
        public IgnrLateChgMulti_Type IgnrLateChgMulti {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=43)]
        public DefrIntPaidTo_Type DefrIntPaidTo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=44)]
        public DefrInt_Type DefrInt {
            set {
            }
        }
        
        /// <summary>
        /// The credit life insurance members take Orders 45 to 48. The accident and health group at
        /// 58 to 61 has the same pattern, and UEInsur at 7 to 10 and UnusedCr at 2 to 5 are
        /// similar. A member added to one group must get an Order that keeps the others' positions.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=45)]
        public CrLifeInsurPerDiem_Type CrLifeInsurPerDiem {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=46)]
        public CrLifeInsurIdxNum_Type CrLifeInsurIdxNum {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=47)]
        public CrLifeInsurAccrRate_Type CrLifeInsurAccrRate {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=48)]
        public CrLifeInsurAccrBase_Type CrLifeInsurAccrBase {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=49)]
        public BilPrincAmt_Type BilPrincAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=50)]
        public BilOtherChgAmt_Type BilOtherChgAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=51)]
        public BilLeadDays_Type BilLeadDays {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=52)]
        public BilLateChgAmt_Type BilLateChgAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=53)]
        public BilIntAmt_Type BilIntAmt {
            set {
            }
        }
        
        /// <summary>
        /// The element name comes from the property name, BilEsrcwAmt, not from the name of its
        /// type BilEscrwAmt_Type. Renaming the property to match the type would change the element
        /// name that is read and written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=54)]
        public BilEscrwAmt_Type BilEsrcwAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=55)]
        public BallPmtAmt_Type BallPmtAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=56)]
        public AmrtzPmtSusp_Type AmrtzPmtSusp {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=57)]
        public AmrtzInt_Type AmrtzInt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=58)]
        public AHInsurPerDiem_Type AHInsurPerDiem {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=59)]
        public AHInsurIdxNum_Type AHInsurIdxNum {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=60)]
        public AHInsurAccrRate_Type AHInsurAccrRate {
            set {
            }
        }
        
        /// <summary>
        /// AHInsurAccrBase at Order 61 is the last member before the first version group.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=61)]
        public AHInsurAccrBase_Type AHInsurAccrBase {
            set {
            }
        }
        
        /// <summary>
        /// Ver_1 has no IsNullable setting, so it keeps the default of false. A null value here
        /// maps to an absent element rather than a nil one. Its Order of 62 places it between the
        /// accident and health insurance members and PostPmtPastDueCode.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=62)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=63)]
        public PostPmtPastDueCode_Type PostPmtPastDueCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=64)]
        public PostPmtPrePaidCode_Type PostPmtPrePaidCode {
            set {
            }
        }
        
        /// <summary>
        /// FundPct at Order 65 is followed by FundSeqId at 66. These two and the participation
        /// members at Orders 74 to 76 and 81 to 82 are separate runs, not one group.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=65)]
        public FundPct_Type FundPct {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=66)]
        public FundSeqId_Type FundSeqId {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=67)]
        public GradPmtCode_Type GradPmtCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=68)]
        public PostPmtPastDueDay_Type PostPmtPastDueDay {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=69)]
        public PrePaidAmt_Type PrePaidAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=70)]
        public PrePaidPct_Type PrePaidPct {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=71)]
        public PrePaidNum_Type PrePaidNum {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=72)]
        public PrePaidAmtCode_Type PrePaidAmtCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=73)]
        public PostPrincCurtCode_Type PostPrincCurtCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=74)]
        public PrtcpFirstPmtCode_Type PrtcpFirstPmtCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=75)]
        public PrtcpPmtSplitCode_Type PrtcpPmtSplitCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=76)]
        public PrtcpSeqId_Type PrtcpSeqId {
            set {
            }
        }
        
        /// <summary>
        /// YrPmtIncrPct at Order 77 comes between the participation sequence id and the three
        /// insurance company codes at Orders 78 to 80.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=77)]
        public YrPmtIncrPct_Type YrPmtIncrPct {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=78)]
        public CrLifeCompCode_Type CrLifeCompCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=79)]
        public AHInsurCompCode_Type AHInsurCompCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=80)]
        public UEInsurCompCode_Type UEInsurCompCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=81)]
        public PrtcpPrincPmtPct_Type PrtcpPrincPmtPct {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=82)]
        public PrtcpIntPmtPct_Type PrtcpIntPmtPct {
            set {
            }
        }
        
        /// <summary>
        /// Ver_2 at Order 83 is non-nillable like Ver_1. It separates the Order 63 to 82 group from
        /// the insurance start and term members that follow it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=83)]
        public Ver_2_CType Ver_2 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=84)]
        public CrLifeInsurStartDt_Type CrLifeInsurStartDt {
            set {
            }
        }
        
        /// <summary>
        /// The element is named CrLifeInsurTerm after the property, although its type is
        /// TermCnt_Type. AHInsurTerm at Order 88 uses the same type, so only the name and position
        /// tell the two elements apart.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=85)]
        public TermCnt_Type CrLifeInsurTerm {
            set {
            }
        }
        
        /// <summary>
        /// CrLifeInsurTermUnits shares TermUnits_Type with AHInsurTermUnits at Order 89. Each units
        /// element directly follows its term element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=86)]
        public TermUnits_Type CrLifeInsurTermUnits {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=87)]
        public AHInsurStartDt_Type AHInsurStartDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=88)]
        public TermCnt_Type AHInsurTerm {
            set {
            }
        }
        
        /// <summary>
        /// AHInsurTermUnits at Order 89 ends the pair of insurance start, term and units triples
        /// that run from Order 84 to 89.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=89)]
        public TermUnits_Type AHInsurTermUnits {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=90)]
        public IntPmtPostCode_Type IntPmtPostCode {
            set {
            }
        }
        
        /// <summary>
        /// PmtReAmrtzDayOfMonth, PmtReAmrtzFreq and PmtReAmrtzFreqCode take Orders 91 to 93, apart
        /// from the earlier re-amortization members at Orders 27 to 31.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=91)]
        public PmtReAmrtzDayOfMonth_Type PmtReAmrtzDayOfMonth {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=92)]
        public PmtReAmrtzFreq_Type PmtReAmrtzFreq {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=93)]
        public PmtReAmrtzFreqCode_Type PmtReAmrtzFreqCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=94)]
        public PmtGraceDays_Type PmtGraceDays {
            set {
            }
        }
        
        /// <summary>
        /// ChgYrFeeCode at Order 95 is the last nillable single element before the two arrays.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=95)]
        public ChgYrFeeCode_Type ChgYrFeeCode {
            set {
            }
        }
        
        /// <summary>
        /// XmlArrayAttribute maps the property to a wrapper element named LnFeeArray, and
        /// XmlArrayItemAttribute names each child LnFeeInfoRec. IsNullable=false on the item means
        /// a null entry is left out instead of being written as a nil item. The wrapper also uses
        /// the default non-nillable setting, so a null array leaves out the wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=96)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LnFeeInfoRec", IsNullable=false)]
        public LnFeeInfoRec_CType[] LnFeeArray {
            set {
            }
        }
        
        /// <summary>
        /// OthInsurArray uses the same wrapped-array form as LnFeeArray at Order 97, with children
        /// named OthInsurInfoRec. The two arrays must keep their adjacent Orders so that fee
        /// records come before other insurance records.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=97)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OthInsurInfoRec", IsNullable=false)]
        public OthInsurInfoRec_CType[] OthInsurArray {
            set {
            }
        }
        
        /// <summary>
        /// Ver_3 at Order 98 follows the two arrays and is the third non-nillable version group.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=98)]
        public Ver_3_CType Ver_3 {
            set {
            }
        }
        
        /// <summary>
        /// LastIntPmtDt is the last nillable member. Every member from Ver_4 at Order 100 onward
        /// leaves IsNullable at its default of false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=99)]
        public LastIntPmtDt_Type LastIntPmtDt {
            set {
            }
        }
        
        /// <summary>
        /// From Ver_4 on, each version group at Orders 100, 102, 104, 108, 110 and 113 is followed
        /// by one to three ordinary members. So the ordinary and version-group Orders interleave
        /// until Any.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=100)]
        public Ver_4_CType Ver_4 {
            set {
            }
        }
        
        /// <summary>
        /// Because IsNullable is not set, a null AnnDebtPmt maps to an absent element and cannot be
        /// sent as an explicit nil, unlike the members before Order 100.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=101)]
        public AnnDebtPmt_Type AnnDebtPmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=102)]
        public Ver_5_CType Ver_5 {
            set {
            }
        }
        
        /// <summary>
        /// NegAmrtzOrignBal at Order 103 is the only member between Ver_5 and Ver_6. The same
        /// non-nillable rule as AnnDebtPmt applies.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=103)]
        public NegAmrtzOrignBal_Type NegAmrtzOrignBal {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=104)]
        public Ver_6_CType Ver_6 {
            set {
            }
        }
        
        /// <summary>
        /// OthChgAmt, BilCrLifeAmt and BilAHAmt take Orders 105 to 107, forming the largest group
        /// between two version groups after Ver_3.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=105)]
        public OthChgAmt_Type OthChgAmt {
            set {
            }
        }
        
        /// <summary>
        /// BilCrLifeAmt and BilAHAmt at Order 107 sit next to each other, giving the credit life
        /// and accident and health billing amounts adjacent positions.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=106)]
        public BilCrLifeAmt_Type BilCrLifeAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=107)]
        public BilAHAmt_Type BilAHAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=108)]
        public Ver_7_CType Ver_7 {
            set {
            }
        }
        
        /// <summary>
        /// CrtBilDOM at Order 109 is the only member between Ver_7 and Ver_8.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=109)]
        public CrtBilDOM_Type CrtBilDOM {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=110)]
        public Ver_8_CType Ver_8 {
            set {
            }
        }
        
        /// <summary>
        /// PenIncmAmt and NonPenIncmAmt at Orders 111 and 112 make up the last group before Ver_9.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=111)]
        public PenIncmAmt_Type PenIncmAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=112)]
        public NonPenIncmAmt_Type NonPenIncmAmt {
            set {
            }
        }
        
        /// <summary>
        /// Ver_9 at Order 113 is the last typed member. A new typed member placed after it would
        /// need Order 114, and Any would have to move up to stay last.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=113)]
        public Ver_9_CType Ver_9 {
            set {
            }
        }
        
        /// <summary>
        /// XmlAnyElementAttribute makes this member collect child elements in the given namespace
        /// that no other member matches. Order=114 keeps them after every typed element. Because
        /// only this namespace is named, elements from other namespaces are not matched by this
        /// member.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=114)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
    }
}

#pragma warning restore 1591
