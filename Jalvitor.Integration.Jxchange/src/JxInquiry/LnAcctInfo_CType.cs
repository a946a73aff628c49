/*
 * Maps one LnAcctInfo_CType XML record onto a flat set of public properties that XmlSerializer
 * reads and writes. Each property only stores and returns its own private field, with no
 * validation, defaults or computed values. All XML behavior comes from the attributes. Order
 * values 0 to 108 fix the element sequence. IsNullable decides whether a null becomes an xsi:nil
 * element or is left out. The array properties write a wrapper element around named children, and
 * Any keeps leftover elements from the type's namespace. Calls to the properties may come in any
 * order, because only the Order attributes shape the XML; the Ver_1 to Ver_14 members sit between
 * groups of fields, so a new member's Order value decides which side of them it lands on.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    
    
    /// <summary>
    /// Puts the type in the given XML namespace, and its child elements, which name no namespace of
    /// their own, are qualified with it as well. XmlSerializer needs a public parameterless
    /// constructor, and the implicit default constructor serves as one, so adding a constructor
    /// with parameters would also require an explicit parameterless one. Sealed means no derived
    /// type can take part in serialization through this class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnAcctInfo_CType {
        
        /// <summary>
        /// The private fields are invisible to XmlSerializer, which handles only public members.
        /// Each field matters for XML only through the property that exposes it, and a field with
        /// no property would never be read or written.
        /// </summary>
        private WatchListCode_Type watchListCodeField;
        
        private VehicleId_Type vehicleIdField;
        
        /// <summary>
        /// Null and an empty array differ here: null means no wrapper element is written, and an
        /// empty array means an empty wrapper is written. Reading back gives null when the wrapper
        /// was absent and an array when it was present, so the difference survives a round trip.
        /// </summary>
        private UserDefInfo_CType[] userDefInfoArrayField;
        
        private TitleNeeded_Type titleNeededField;
        
        private SubPrimeLnCode_Type subPrimeLnCodeField;
        
        private StudentLnCode_Type studentLnCodeField;
        
        private State_Type stateField;
        
        private RstrAdvaOvrLmt_Type rstrAdvaOvrLmtField;
        
        private RstrAdva_Type rstrAdvaField;
        
        private RewriteToLnAcctId_Type rewriteToLnAcctIdField;
        
        private RestructuredDr_Type restructuredDrField;
        
        private RelAcctType_Type relAcctTypeField;
        
        private RelAcctId_Type relAcctIdField;
        
        private PurpCode_Type purpCodeField;
        
        private PtPaid_Type ptPaidField;
        
        private PrtRcpt_Type prtRcptField;
        
        private PrtPastDueNotCode_Type prtPastDueNotCodeField;
        
        private PrtCouponBook_Type prtCouponBookField;
        
        private PrtBilNotCode_Type prtBilNotCodeField;
        
        private PrevStat_Type prevStatField;
        
        private PrePmtPenCode_Type prePmtPenCodeField;
        
        private PayoffPend_Type payoffPendField;
        
        private PartIdNum_Type partIdNumField;
        
        private OrigPartPct_Type origPartPctField;
        
        private OrigLnToValRatio_Type origLnToValRatioField;
        
        private LateChgCode_Type lateChgCodeField;
        
        private IncCombStmt_Type incCombStmtField;
        
        private HldMailCode_Type hldMailCodeField;
        
        private HighRiskCust_Type highRiskCustField;
        
        private ForcedPlaceInsur_Type forcedPlaceInsurField;
        
        private ExmnrClsfCode_Type exmnrClsfCodeField;
        
        private ExclAutoNonAccr_Type exclAutoNonAccrField;
        
        private DeptCode_Type deptCodeField;
        
        private CurLnToValRatio_Type curLnToValRatioField;
        
        private CrRatingCode_Type crRatingCodeField;
        
        private CouponBookTerm_Type couponBookTermField;
        
        private CollatCode_Type collatCodeField;
        
        private ClsOnZeroBal_Type clsOnZeroBalField;
        
        private CalcPartPct_Type calcPartPctField;
        
        private BadChkRecv_Type badChkRecvField;
        
        private AnnIncmAmt_Type annIncmAmtField;
        
        private AcctClsfCode_Type acctClsfCodeField;
        
        private HldAcctType_Type hldAcctTypeField;
        
        private HldAcctId_Type hldAcctIdField;
        
        /// <summary>
        /// The Ver_N fields are stored like any other member. Their effect on the XML comes only
        /// from where their Order values place them between the surrounding groups of elements.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private BorwInfo_CType[] borwInfoArrayField;
        
        private LnClsInfo_CType[] lnClsInfoArrayField;
        
        private LOCAcctId_Type lOCAcctIdField;
        
        private LOCCustId_Type lOCCustIdField;
        
        private CombLTV_Type combLTVField;
        
        private CurrencyCode_Type currencyCodeField;
        
        private CrScoreId_Type crScoreIdField;
        
        private CrScoreCode_Type crScoreCodeField;
        
        private TotDownPmtAmt_Type totDownPmtAmtField;
        
        private ExcLndPlcyCode_Type excLndPlcyCodeField;
        
        private LnPmtToIncmPct_Type lnPmtToIncmPctField;
        
        private InvrInsurCode_Type invrInsurCodeField;
        
        private InvrPurpCode_Type invrPurpCodeField;
        
        private ATMCard_Type aTMCardField;
        
        private MoDebtAmt_Type moDebtAmtField;
        
        private MinBilAmt_Type minBilAmtField;
        
        private MoIncmAmt_Type moIncmAmtField;
        
        private NumBorw_Type numBorwField;
        
        private PrtcpCode_Type prtcpCodeField;
        
        private PrtcpAcctId_Type prtcpAcctIdField;
        
        private PrtcpAcctType_Type prtcpAcctTypeField;
        
        private TotDebtPct_Type totDebtPctField;
        
        private TotOtherDebtAmt_Type totOtherDebtAmtField;
        
        private Ver_2_CType ver_2Field;
        
        private EndorNum_Type endorNumField;
        
        private CrBureauRptCode_Type crBureauRptCodeField;
        
        private FirstStmtFeeCode_Type firstStmtFeeCodeField;
        
        private FirstStmtDt_Type firstStmtDtField;
        
        private PrePmtPenInfoRec_CType prePmtPenInfoRecField;
        
        /// <summary>
        /// Unlike the first two array fields, the item attribute on this field's property sets
        /// IsNullable=false, so any null slots it holds are not written as nil entries.
        /// </summary>
        private LnGuarInfoRec_CType[] lnGuarArrayField;
        
        private Ver_3_CType ver_3Field;
        
        private AllowTrnActInfo_CType[] allowTrnActArrayField;
        
        private LangType_Type langTypeField;
        
        private Ver_4_CType ver_4Field;
        
        private BorwDebtIncmPct_Type borwDebtIncmPctField;
        
        private CoBorwDebtIncmPct_Type coBorwDebtIncmPctField;
        
        private BorwLiqAssetAmt_Type borwLiqAssetAmtField;
        
        private NetWorth_Type netWorthField;
        
        private StressRateCode_Type stressRateCodeField;
        
        private StressRateDt_Type stressRateDtField;
        
        private Ver_5_CType ver_5Field;
        
        private SecdCrScoreId_Type secdCrScoreIdField;
        
        private Ver_6_CType ver_6Field;
        
        private CurApprLTVRatio_Type curApprLTVRatioField;
        
        private Ver_7_CType ver_7Field;
        
        private PrePmtPenBillDt_Type prePmtPenBillDtField;
        
        private PrePmtPenDueDt_Type prePmtPenDueDtField;
        
        private InvrPropType_Type invrPropTypeField;
        
        private Ver_8_CType ver_8Field;
        
        private NetWorthAmt_Type netWorthAmtField;
        
        private Ver_9_CType ver_9Field;
        
        private NumProp_Type numPropField;
        
        private Ver_10_CType ver_10Field;
        
        private PersonName_CType estbPersonNameField;
        
        private EmplTitle_Type estbPersonTitleField;
        
        private Ver_11_CType ver_11Field;
        
        private RestructuredDt_Type restructuredDtField;
        
        /// <summary>
        /// This field has the same type as totDebtPctField but is serialized as a separate element
        /// named TotDebtPctV2, so the two values are independent and both can be present in one
        /// record.
        /// </summary>
        private TotDebtPct_Type totDebtPctV2Field;
        
        private Ver_12_CType ver_12Field;
        
        /// <summary>
        /// This field is the second LnPmtToIncmPct_Type holder and is written as its own element at
        /// Order 104. Setting it leaves LnPmtToIncmPct at Order 55 untouched.
        /// </summary>
        private LnPmtToIncmPct_Type lnPmtToIncmPctV2Field;
        
        private Ver_13_CType ver_13Field;
        
        private CrRatingInfo_CType[] crRatingInfoArrayField;
        
        private Ver_14_CType ver_14Field;
        
        /// <summary>
        /// This field holds raw DOM elements, not typed objects. They pass through serialization
        /// unchanged, so content the typed members don't cover can still be kept on a round trip.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Because IsNullable=true, a null value is written as an empty element marked xsi:nil at
        /// position 0 instead of being left out. Every member carries an Order, so XmlSerializer
        /// demands one on any new member as well, and it throws when the serializer is built if one
        /// is missing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public WatchListCode_Type WatchListCode {
            // The getter returns the stored reference itself, so changing the returned object's
            // members changes this record's state directly.
            get {
                return this.watchListCodeField;
            }
            // The setter takes any value, including null, with no checks. Whatever it holds is
            // only checked against the schema later, if at all, by the consumer of the XML.
            set {
                this.watchListCodeField = value;
            }
        }
        
        /// <summary>
        /// On reading, a nil element and a missing element both leave this property null. After
        /// deserialization a caller can't tell whether the sender wrote nothing or wrote an
        /// explicit nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public VehicleId_Type VehicleId {
            get {
                return this.vehicleIdField;
            }
            set {
                this.vehicleIdField = value;
            }
        }
        
        /// <summary>
        /// Written as a UserDefInfoArray wrapper holding one UserDefInfo element per entry. For
        /// example, three entries give a wrapper with three children, and an empty array gives the
        /// wrapper alone. A null array writes nothing, because the array attribute leaves
        /// IsNullable at its default.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("UserDefInfo")]
        public UserDefInfo_CType[] UserDefInfoArray {
            // The same array instance is returned with no copy, so replacing an element through
            // the returned array changes what is serialized next.
            get {
                return this.userDefInfoArrayField;
            }
            // The array is stored by reference, so a caller that keeps and later changes the array
            // it passed in also changes this record.
            set {
                this.userDefInfoArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public TitleNeeded_Type TitleNeeded {
            get {
                return this.titleNeededField;
            }
            set {
                this.titleNeededField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public SubPrimeLnCode_Type SubPrimeLnCode {
            get {
                return this.subPrimeLnCodeField;
            }
            set {
                this.subPrimeLnCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public StudentLnCode_Type StudentLnCode {
            get {
                return this.studentLnCodeField;
            }
            set {
                this.studentLnCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public State_Type State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public RstrAdvaOvrLmt_Type RstrAdvaOvrLmt {
            get {
                return this.rstrAdvaOvrLmtField;
            }
            set {
                this.rstrAdvaOvrLmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public RstrAdva_Type RstrAdva {
            get {
                return this.rstrAdvaField;
            }
            set {
                this.rstrAdvaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public RewriteToLnAcctId_Type RewriteToLnAcctId {
            get {
                return this.rewriteToLnAcctIdField;
            }
            set {
                this.rewriteToLnAcctIdField = value;
            }
        }
        
        /// <summary>
        /// This element is kept apart from RestructuredDt at Order 101. The two have different
        /// types and names, and setting one never affects the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public RestructuredDr_Type RestructuredDr {
            get {
                return this.restructuredDrField;
            }
            set {
                this.restructuredDrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public RelAcctType_Type RelAcctType {
            get {
                return this.relAcctTypeField;
            }
            set {
                this.relAcctTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public RelAcctId_Type RelAcctId {
            get {
                return this.relAcctIdField;
            }
            set {
                this.relAcctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public PurpCode_Type PurpCode {
            get {
                return this.purpCodeField;
            }
            set {
                this.purpCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public PtPaid_Type PtPaid {
            get {
                return this.ptPaidField;
            }
            set {
                this.ptPaidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public PrtRcpt_Type PrtRcpt {
            get {
                return this.prtRcptField;
            }
            set {
                this.prtRcptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public PrtPastDueNotCode_Type PrtPastDueNotCode {
            get {
                return this.prtPastDueNotCodeField;
            }
            set {
                this.prtPastDueNotCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public PrtCouponBook_Type PrtCouponBook {
            get {
                return this.prtCouponBookField;
            }
            set {
                this.prtCouponBookField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public PrtBilNotCode_Type PrtBilNotCode {
            get {
                return this.prtBilNotCodeField;
            }
            set {
                this.prtBilNotCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public PrevStat_Type PrevStat {
            get {
                return this.prevStatField;
            }
            set {
                this.prevStatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public PrePmtPenCode_Type PrePmtPenCode {
            get {
                return this.prePmtPenCodeField;
            }
            set {
                this.prePmtPenCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public PayoffPend_Type PayoffPend {
            get {
                return this.payoffPendField;
            }
            set {
                this.payoffPendField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public PartIdNum_Type PartIdNum {
            get {
                return this.partIdNumField;
            }
            set {
                this.partIdNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public OrigPartPct_Type OrigPartPct {
            get {
                return this.origPartPctField;
            }
            set {
                this.origPartPctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public OrigLnToValRatio_Type OrigLnToValRatio {
            get {
                return this.origLnToValRatioField;
            }
            set {
                this.origLnToValRatioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public LateChgCode_Type LateChgCode {
            get {
                return this.lateChgCodeField;
            }
            set {
                this.lateChgCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public IncCombStmt_Type IncCombStmt {
            get {
                return this.incCombStmtField;
            }
            set {
                this.incCombStmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public HldMailCode_Type HldMailCode {
            get {
                return this.hldMailCodeField;
            }
            set {
                this.hldMailCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public HighRiskCust_Type HighRiskCust {
            get {
                return this.highRiskCustField;
            }
            set {
                this.highRiskCustField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public ForcedPlaceInsur_Type ForcedPlaceInsur {
            get {
                return this.forcedPlaceInsurField;
            }
            set {
                this.forcedPlaceInsurField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public ExmnrClsfCode_Type ExmnrClsfCode {
            get {
                return this.exmnrClsfCodeField;
            }
            set {
                this.exmnrClsfCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public ExclAutoNonAccr_Type ExclAutoNonAccr {
            get {
                return this.exclAutoNonAccrField;
            }
            set {
                this.exclAutoNonAccrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public DeptCode_Type DeptCode {
            get {
                return this.deptCodeField;
            }
            set {
                this.deptCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public CurLnToValRatio_Type CurLnToValRatio {
            get {
                return this.curLnToValRatioField;
            }
            set {
                this.curLnToValRatioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
        public CrRatingCode_Type CrRatingCode {
            get {
                return this.crRatingCodeField;
            }
            set {
                this.crRatingCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=35)]
        public CouponBookTerm_Type CouponBookTerm {
            get {
                return this.couponBookTermField;
            }
            set {
                this.couponBookTermField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=36)]
        public CollatCode_Type CollatCode {
            get {
                return this.collatCodeField;
            }
            set {
                this.collatCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=37)]
        public ClsOnZeroBal_Type ClsOnZeroBal {
            get {
                return this.clsOnZeroBalField;
            }
            set {
                this.clsOnZeroBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=38)]
        public CalcPartPct_Type CalcPartPct {
            get {
                return this.calcPartPctField;
            }
            set {
                this.calcPartPctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=39)]
        public BadChkRecv_Type BadChkRecv {
            get {
                return this.badChkRecvField;
            }
            set {
                this.badChkRecvField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=40)]
        public AnnIncmAmt_Type AnnIncmAmt {
            get {
                return this.annIncmAmtField;
            }
            set {
                this.annIncmAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=41)]
        public AcctClsfCode_Type AcctClsfCode {
            get {
                return this.acctClsfCodeField;
            }
            set {
                this.acctClsfCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=42)]
        public HldAcctType_Type HldAcctType {
            get {
                return this.hldAcctTypeField;
            }
            set {
                this.hldAcctTypeField = value;
            }
        }
        
        /// <summary>
        /// This is the last member of the run from Order 0 to 43 in which every element is
        /// nillable, so each null in that run still emits a nil element instead of being skipped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=43)]
        public HldAcctId_Type HldAcctId {
            get {
                return this.hldAcctIdField;
            }
            set {
                this.hldAcctIdField = value;
            }
        }
        
        /// <summary>
        /// This attribute has no IsNullable setting, so a null Ver_1 is simply left out of the
        /// output. It separates the nillable run at 0 to 43 from the two arrays that follow at 45
        /// and 46.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// A BorwInfoArray wrapper with one BorwInfo child per entry is written after Ver_1. For
        /// example, two entries give two BorwInfo children, in array order.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=45)]
        [System.Xml.Serialization.XmlArrayItemAttribute("BorwInfo")]
        public BorwInfo_CType[] BorwInfoArray {
            get {
                return this.borwInfoArrayField;
            }
            set {
                this.borwInfoArrayField = value;
            }
        }
        
        /// <summary>
        /// This array follows BorwInfoArray directly. Its wrapper is named LnClsInfoArray, and its
        /// children take the item name LnClsInfo, not the type name.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=46)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LnClsInfo")]
        public LnClsInfo_CType[] LnClsInfoArray {
            get {
                return this.lnClsInfoArrayField;
            }
            set {
                this.lnClsInfoArrayField = value;
            }
        }
        
        /// <summary>
        /// This starts the next nillable run, Order 47 to 67, which ends at TotOtherDebtAmt. In
        /// that run a null is again written as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=47)]
        public LOCAcctId_Type LOCAcctId {
            get {
                return this.lOCAcctIdField;
            }
            set {
                this.lOCAcctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=48)]
        public LOCCustId_Type LOCCustId {
            get {
                return this.lOCCustIdField;
            }
            set {
                this.lOCCustIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=49)]
        public CombLTV_Type CombLTV {
            get {
                return this.combLTVField;
            }
            set {
                this.combLTVField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=50)]
        public CurrencyCode_Type CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=51)]
        public CrScoreId_Type CrScoreId {
            get {
                return this.crScoreIdField;
            }
            set {
                this.crScoreIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=52)]
        public CrScoreCode_Type CrScoreCode {
            get {
                return this.crScoreCodeField;
            }
            set {
                this.crScoreCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=53)]
        public TotDownPmtAmt_Type TotDownPmtAmt {
            get {
                return this.totDownPmtAmtField;
            }
            set {
                this.totDownPmtAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=54)]
        public ExcLndPlcyCode_Type ExcLndPlcyCode {
            get {
                return this.excLndPlcyCodeField;
            }
            set {
                this.excLndPlcyCodeField = value;
            }
        }
        
        /// <summary>
        /// This element is paired by type with LnPmtToIncmPctV2 at Order 104. They are two separate
        /// elements, and the serializer does not keep them in sync.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=55)]
        public LnPmtToIncmPct_Type LnPmtToIncmPct {
            get {
                return this.lnPmtToIncmPctField;
            }
            set {
                this.lnPmtToIncmPctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=56)]
        public InvrInsurCode_Type InvrInsurCode {
            get {
                return this.invrInsurCodeField;
            }
            set {
                this.invrInsurCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=57)]
        public InvrPurpCode_Type InvrPurpCode {
            get {
                return this.invrPurpCodeField;
            }
            set {
                this.invrPurpCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=58)]
        public ATMCard_Type ATMCard {
            get {
                return this.aTMCardField;
            }
            set {
                this.aTMCardField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=59)]
        public MoDebtAmt_Type MoDebtAmt {
            get {
                return this.moDebtAmtField;
            }
            set {
                this.moDebtAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=60)]
        public MinBilAmt_Type MinBilAmt {
            get {
                return this.minBilAmtField;
            }
            set {
                this.minBilAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=61)]
        public MoIncmAmt_Type MoIncmAmt {
            get {
                return this.moIncmAmtField;
            }
            set {
                this.moIncmAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=62)]
        public NumBorw_Type NumBorw {
            get {
                return this.numBorwField;
            }
            set {
                this.numBorwField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=63)]
        public PrtcpCode_Type PrtcpCode {
            get {
                return this.prtcpCodeField;
            }
            set {
                this.prtcpCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=64)]
        public PrtcpAcctId_Type PrtcpAcctId {
            get {
                return this.prtcpAcctIdField;
            }
            set {
                this.prtcpAcctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=65)]
        public PrtcpAcctType_Type PrtcpAcctType {
            get {
                return this.prtcpAcctTypeField;
            }
            set {
                this.prtcpAcctTypeField = value;
            }
        }
        
        /// <summary>
        /// This element is paired by type with TotDebtPctV2 at Order 102. Each one serializes only
        /// its own value, so keeping them consistent is up to the caller.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=66)]
        public TotDebtPct_Type TotDebtPct {
            get {
                return this.totDebtPctField;
            }
            set {
                this.totDebtPctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=67)]
        public TotOtherDebtAmt_Type TotOtherDebtAmt {
            get {
                return this.totOtherDebtAmtField;
            }
            set {
                this.totOtherDebtAmtField = value;
            }
        }
        
        /// <summary>
        /// Like Ver_1, this has no IsNullable setting, so a null is omitted. It sits between the
        /// nillable run ending at 67 and the next run, which starts at 69.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=68)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=69)]
        public EndorNum_Type EndorNum {
            get {
                return this.endorNumField;
            }
            set {
                this.endorNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=70)]
        public CrBureauRptCode_Type CrBureauRptCode {
            get {
                return this.crBureauRptCodeField;
            }
            set {
                this.crBureauRptCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=71)]
        public FirstStmtFeeCode_Type FirstStmtFeeCode {
            get {
                return this.firstStmtFeeCodeField;
            }
            set {
                this.firstStmtFeeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=72)]
        public FirstStmtDt_Type FirstStmtDt {
            get {
                return this.firstStmtDtField;
            }
            set {
                this.firstStmtDtField = value;
            }
        }
        
        /// <summary>
        /// This is a single nested record, not a nillable element. A null value writes nothing,
        /// while a non-null value writes a PrePmtPenInfoRec element with the nested type's own
        /// members inside.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=73)]
        public PrePmtPenInfoRec_CType PrePmtPenInfoRec {
            get {
                return this.prePmtPenInfoRecField;
            }
            set {
                this.prePmtPenInfoRecField = value;
            }
        }
        
        /// <summary>
        /// Here the item attribute sets IsNullable=false, so null slots are not written as nil
        /// LnGuarInfoRec elements. For example, an array holding a record, a null and a record
        /// writes two children. Reading it back then gives a two-element array, not three.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=74)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LnGuarInfoRec", IsNullable=false)]
        public LnGuarInfoRec_CType[] LnGuarArray {
            get {
                return this.lnGuarArrayField;
            }
            set {
                this.lnGuarArrayField = value;
            }
        }
        
        /// <summary>
        /// This attribute has no IsNullable setting, so a null Ver_3 is left out. It marks the
        /// point after the guarantee array and before the array that follows.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=75)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        /// <summary>
        /// Like LnGuarArray, the item attribute sets IsNullable=false, so null entries do not
        /// appear as nil AllowTrnActInfo elements, and the output can have fewer children than the
        /// array has slots.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=76)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AllowTrnActInfo", IsNullable=false)]
        public AllowTrnActInfo_CType[] AllowTrnActArray {
            get {
                return this.allowTrnActArrayField;
            }
            set {
                this.allowTrnActArrayField = value;
            }
        }
        
        /// <summary>
        /// This is the last element in the record that uses IsNullable=true. A null here is still
        /// written as a nil LangType element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=77)]
        public LangType_Type LangType {
            get {
                return this.langTypeField;
            }
            set {
                this.langTypeField = value;
            }
        }
        
        /// <summary>
        /// From this marker to the end, no element attribute sets IsNullable. Every null from Order
        /// 78 onward is omitted, not written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=78)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
            }
        }
        
        /// <summary>
        /// This is the first element after Ver_4 with no IsNullable setting. A null value writes
        /// nothing, so a reader sees the same result as for an element that was never set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=79)]
        public BorwDebtIncmPct_Type BorwDebtIncmPct {
            get {
                return this.borwDebtIncmPctField;
            }
            set {
                this.borwDebtIncmPctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=80)]
        public CoBorwDebtIncmPct_Type CoBorwDebtIncmPct {
            get {
                return this.coBorwDebtIncmPctField;
            }
            set {
                this.coBorwDebtIncmPctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=81)]
        public BorwLiqAssetAmt_Type BorwLiqAssetAmt {
            get {
                return this.borwLiqAssetAmtField;
            }
            set {
                this.borwLiqAssetAmtField = value;
            }
        }
        
        /// <summary>
        /// NetWorth and NetWorthAmt at Order 94 have different types and element names. They are
        /// stored in separate fields, and neither one is derived from the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=82)]
        public NetWorth_Type NetWorth {
            get {
                return this.netWorthField;
            }
            set {
                this.netWorthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=83)]
        public StressRateCode_Type StressRateCode {
            get {
                return this.stressRateCodeField;
            }
            set {
                this.stressRateCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=84)]
        public StressRateDt_Type StressRateDt {
            get {
                return this.stressRateDtField;
            }
            set {
                this.stressRateDtField = value;
            }
        }
        
        /// <summary>
        /// This marker sits between StressRateDt at 84 and SecdCrScoreId at 86. A new member placed
        /// between them needs an Order value that keeps this sequence, and existing values shift if
        /// one is inserted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=85)]
        public Ver_5_CType Ver_5 {
            get {
                return this.ver_5Field;
            }
            set {
                this.ver_5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=86)]
        public SecdCrScoreId_Type SecdCrScoreId {
            get {
                return this.secdCrScoreIdField;
            }
            set {
                this.secdCrScoreIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=87)]
        public Ver_6_CType Ver_6 {
            get {
                return this.ver_6Field;
            }
            set {
                this.ver_6Field = value;
            }
        }
        
        /// <summary>
        /// Position 88 falls between Ver_6 and Ver_7. Like the other members after Ver_4, a null
        /// value here is left out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=88)]
        public CurApprLTVRatio_Type CurApprLTVRatio {
            get {
                return this.curApprLTVRatioField;
            }
            set {
                this.curApprLTVRatioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=89)]
        public Ver_7_CType Ver_7 {
            get {
                return this.ver_7Field;
            }
            set {
                this.ver_7Field = value;
            }
        }
        
        /// <summary>
        /// This element and PrePmtPenDueDt at 91 are independent values placed one after the other.
        /// Neither property checks one against the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=90)]
        public PrePmtPenBillDt_Type PrePmtPenBillDt {
            get {
                return this.prePmtPenBillDtField;
            }
            set {
                this.prePmtPenBillDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=91)]
        public PrePmtPenDueDt_Type PrePmtPenDueDt {
            get {
                return this.prePmtPenDueDtField;
            }
            set {
                this.prePmtPenDueDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=92)]
        public InvrPropType_Type InvrPropType {
            get {
                return this.invrPropTypeField;
            }
            set {
                this.invrPropTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=93)]
        public Ver_8_CType Ver_8 {
            get {
                return this.ver_8Field;
            }
            set {
                this.ver_8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=94)]
        public NetWorthAmt_Type NetWorthAmt {
            get {
                return this.netWorthAmtField;
            }
            set {
                this.netWorthAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=95)]
        public Ver_9_CType Ver_9 {
            get {
                return this.ver_9Field;
            }
            set {
                this.ver_9Field = value;
            }
        }
        
        /// <summary>
        /// This element is placed between Ver_9 at 95 and Ver_10 at 97. Like the other members
        /// after Ver_4, a null value is left out, not written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=96)]
        public NumProp_Type NumProp {
            get {
                return this.numPropField;
            }
            set {
                this.numPropField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=97)]
        public Ver_10_CType Ver_10 {
            get {
                return this.ver_10Field;
            }
            set {
                this.ver_10Field = value;
            }
        }
        
        /// <summary>
        /// The element name comes from the property name, EstbPersonName, not from the type
        /// PersonName_CType. Renaming the property would change the element name in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=98)]
        public PersonName_CType EstbPersonName {
            get {
                return this.estbPersonNameField;
            }
            set {
                this.estbPersonNameField = value;
            }
        }
        
        /// <summary>
        /// The element is named EstbPersonTitle even though its type is EmplTitle_Type. The
        /// property name, not the type name, decides the element name because the attribute gives
        /// no explicit name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=99)]
        public EmplTitle_Type EstbPersonTitle {
            get {
                return this.estbPersonTitleField;
            }
            set {
                this.estbPersonTitleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=100)]
        public Ver_11_CType Ver_11 {
            get {
                return this.ver_11Field;
            }
            set {
                this.ver_11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=101)]
        public RestructuredDt_Type RestructuredDt {
            get {
                return this.restructuredDtField;
            }
            set {
                this.restructuredDtField = value;
            }
        }
        
        /// <summary>
        /// This element reuses TotDebtPct_Type under its own element name at position 102. On
        /// reading, only an element named TotDebtPctV2 fills it, and a TotDebtPct element goes to
        /// the other property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=102)]
        public TotDebtPct_Type TotDebtPctV2 {
            get {
                return this.totDebtPctV2Field;
            }
            set {
                this.totDebtPctV2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=103)]
        public Ver_12_CType Ver_12 {
            get {
                return this.ver_12Field;
            }
            set {
                this.ver_12Field = value;
            }
        }
        
        /// <summary>
        /// This element reuses LnPmtToIncmPct_Type at position 104. Its value is stored in
        /// lnPmtToIncmPctV2Field and is never copied to or from LnPmtToIncmPct.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=104)]
        public LnPmtToIncmPct_Type LnPmtToIncmPctV2 {
            get {
                return this.lnPmtToIncmPctV2Field;
            }
            set {
                this.lnPmtToIncmPctV2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=105)]
        public Ver_13_CType Ver_13 {
            get {
                return this.ver_13Field;
            }
            set {
                this.ver_13Field = value;
            }
        }
        
        /// <summary>
        /// The item attribute sets IsNullable=false, so null slots are not written. A null array
        /// omits the CrRatingInfoArray wrapper, and an empty array writes the wrapper with no
        /// children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=106)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CrRatingInfo", IsNullable=false)]
        public CrRatingInfo_CType[] CrRatingInfoArray {
            get {
                return this.crRatingInfoArrayField;
            }
            set {
                this.crRatingInfoArrayField = value;
            }
        }
        
        /// <summary>
        /// This is the last typed member. Anything written after it comes only from the Any array
        /// at Order 108.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=107)]
        public Ver_14_CType Ver_14 {
            get {
                return this.ver_14Field;
            }
            set {
                this.ver_14Field = value;
            }
        }
        
        /// <summary>
        /// On reading, elements in the type's namespace that no typed member matches are collected
        /// here. Elements in other namespaces are not collected. On writing, each stored element is
        /// emitted as-is after Ver_14. A null array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=108)]
        public System.Xml.XmlElement[] Any {
            get {
                // The stored array itself is returned, so callers can inspect or change the raw
                // elements in place before the record is written again.
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
}
