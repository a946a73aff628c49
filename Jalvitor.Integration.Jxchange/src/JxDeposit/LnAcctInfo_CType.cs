/*
 * Carries one record's values between XmlSerializer and calling code, and notifies listeners when
 * a value changes. Each of the 97 public properties is a plain accessor over a private field. Its
 * XML attributes alone decide the element name, its place in the sequence (Order 0 through 96),
 * whether a null value is written as a nil element, and whether an array gets a wrapper element.
 * Every setter stores its value and then calls RaisePropertyChanged with the property's own name,
 * which passes the change to whatever PropertyChanged subscribers are attached at that moment.
 * Nothing here validates, derives or cross-checks values, so related members stay independent of
 * one another.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    
    /// <summary>
    /// SerializableAttribute serves only the runtime formatters; XmlSerializer ignores it and works
    /// from the public read-write properties and their XmlElement, XmlArray and XmlAnyElement
    /// attributes below. The XmlType namespace applies to the type and, by default, to its child
    /// elements. Input elements in any other namespace therefore do not bind to these properties.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnAcctInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Every backing field starts out null, and the only assignments to fields in this class
        /// are in the matching property setters. A field therefore changes only through its
        /// property, and each such change passes through RaisePropertyChanged.
        /// </summary>
        private WatchListCode_Type watchListCodeField;
        
        private VehicleId_Type vehicleIdField;
        
        /// <summary>
        /// Array fields keep the exact array instance given to the setter; the class never copies
        /// it, so the caller and this object share the same elements from then on.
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
        /// Ver_1 through Ver_9 hold nested records placed between groups of plain members in the
        /// element sequence. Their properties carry no IsNullable setting, so a null Ver value is
        /// left out of the output rather than written as a nil element.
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
        
        /// <summary>
        /// Receives the elements read from input that match none of the named members. As the last
        /// member in the sequence, its contents are written after Ver_9.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable=true means a null value is written as an empty element carrying
        /// xsi:nil="true" rather than being omitted, and reading such an element sets the property
        /// back to null. Order=0 makes this the first child element expected inside the record.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public WatchListCode_Type WatchListCode {
            get {
                return this.watchListCodeField;
            }
            set {
                // The field is updated before the notification, so a PropertyChanged handler that
                // reads WatchListCode already sees the new value.
                this.watchListCodeField = value;
                // No comparison with the old value is made, so assigning the same object again
                // still raises PropertyChanged. The string must match the property name exactly,
                // because listeners match the event against property names.
                this.RaisePropertyChanged("WatchListCode");
            }
        }
        
        /// <summary>
        /// Once any member uses Order, XmlSerializer requires every element member of the class to
        /// carry one, and it writes and expects elements in ascending Order. Any member added here
        /// needs its own Order value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public VehicleId_Type VehicleId {
            get {
                return this.vehicleIdField;
            }
            set {
                this.vehicleIdField = value;
                this.RaisePropertyChanged("VehicleId");
            }
        }
        
        /// <summary>
        /// Serialized as a UserDefInfoArray wrapper element with one UserDefInfo child per entry,
        /// in array order. A null array writes no wrapper at all instead of a nil element, because
        /// no IsNullable is set on the array itself.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("UserDefInfo")]
        public UserDefInfo_CType[] UserDefInfoArray {
            get {
                // The stored array itself is returned, so a caller that changes an entry in place
                // changes this record without going through the setter, and no notification is
                // raised.
                return this.userDefInfoArrayField;
            }
            set {
                // Only replacing the whole array raises PropertyChanged; resizing or editing the
                // old array afterwards is not reported.
                this.userDefInfoArrayField = value;
                this.RaisePropertyChanged("UserDefInfoArray");
            }
        }
        
        /// <summary>
        /// For TitleNeeded, as for every IsNullable member, "never assigned" and "assigned null"
        /// look the same. Both leave the field null and both produce the same nil element on
        /// output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public TitleNeeded_Type TitleNeeded {
            get {
                return this.titleNeededField;
            }
            set {
                this.titleNeededField = value;
                this.RaisePropertyChanged("TitleNeeded");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public SubPrimeLnCode_Type SubPrimeLnCode {
            get {
                return this.subPrimeLnCodeField;
            }
            set {
                this.subPrimeLnCodeField = value;
                this.RaisePropertyChanged("SubPrimeLnCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public StudentLnCode_Type StudentLnCode {
            get {
                return this.studentLnCodeField;
            }
            set {
                this.studentLnCodeField = value;
                this.RaisePropertyChanged("StudentLnCode");
            }
        }
        
        /// <summary>
        /// State's element sits at position 6 because of Order=6, not because of where this
        /// property is declared. Moving the declaration leaves the XML unchanged, while changing
        /// the Order value moves the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public State_Type State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
                this.RaisePropertyChanged("State");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public RstrAdvaOvrLmt_Type RstrAdvaOvrLmt {
            get {
                return this.rstrAdvaOvrLmtField;
            }
            set {
                this.rstrAdvaOvrLmtField = value;
                this.RaisePropertyChanged("RstrAdvaOvrLmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public RstrAdva_Type RstrAdva {
            get {
                return this.rstrAdvaField;
            }
            set {
                this.rstrAdvaField = value;
                this.RaisePropertyChanged("RstrAdva");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public RewriteToLnAcctId_Type RewriteToLnAcctId {
            get {
                return this.rewriteToLnAcctIdField;
            }
            set {
                this.rewriteToLnAcctIdField = value;
                this.RaisePropertyChanged("RewriteToLnAcctId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public RestructuredDr_Type RestructuredDr {
            get {
                return this.restructuredDrField;
            }
            set {
                this.restructuredDrField = value;
                this.RaisePropertyChanged("RestructuredDr");
            }
        }
        
        /// <summary>
        /// RelAcctType and RelAcctId are separate members, each with its own nil handling. Setting
        /// one leaves the other untouched, so a record may carry either one without the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public RelAcctType_Type RelAcctType {
            get {
                return this.relAcctTypeField;
            }
            set {
                this.relAcctTypeField = value;
                this.RaisePropertyChanged("RelAcctType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public RelAcctId_Type RelAcctId {
            get {
                return this.relAcctIdField;
            }
            set {
                this.relAcctIdField = value;
                this.RaisePropertyChanged("RelAcctId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public PurpCode_Type PurpCode {
            get {
                return this.purpCodeField;
            }
            set {
                this.purpCodeField = value;
                this.RaisePropertyChanged("PurpCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public PtPaid_Type PtPaid {
            get {
                return this.ptPaidField;
            }
            set {
                this.ptPaidField = value;
                this.RaisePropertyChanged("PtPaid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public PrtRcpt_Type PrtRcpt {
            get {
                return this.prtRcptField;
            }
            set {
                this.prtRcptField = value;
                this.RaisePropertyChanged("PrtRcpt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public PrtPastDueNotCode_Type PrtPastDueNotCode {
            get {
                return this.prtPastDueNotCodeField;
            }
            set {
                this.prtPastDueNotCodeField = value;
                this.RaisePropertyChanged("PrtPastDueNotCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public PrtCouponBook_Type PrtCouponBook {
            get {
                return this.prtCouponBookField;
            }
            set {
                this.prtCouponBookField = value;
                this.RaisePropertyChanged("PrtCouponBook");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public PrtBilNotCode_Type PrtBilNotCode {
            get {
                return this.prtBilNotCodeField;
            }
            set {
                this.prtBilNotCodeField = value;
                this.RaisePropertyChanged("PrtBilNotCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public PrevStat_Type PrevStat {
            get {
                return this.prevStatField;
            }
            set {
                this.prevStatField = value;
                this.RaisePropertyChanged("PrevStat");
            }
        }
        
        /// <summary>
        /// PrePmtPenCode is a single nillable element. PrePmtPenInfoRec, PrePmtPenBillDt and
        /// PrePmtPenDueDt are separate members further down the sequence, and this class keeps none
        /// of them in step with this one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public PrePmtPenCode_Type PrePmtPenCode {
            get {
                return this.prePmtPenCodeField;
            }
            set {
                this.prePmtPenCodeField = value;
                this.RaisePropertyChanged("PrePmtPenCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public PayoffPend_Type PayoffPend {
            get {
                return this.payoffPendField;
            }
            set {
                this.payoffPendField = value;
                this.RaisePropertyChanged("PayoffPend");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public PartIdNum_Type PartIdNum {
            get {
                return this.partIdNumField;
            }
            set {
                this.partIdNumField = value;
                this.RaisePropertyChanged("PartIdNum");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public OrigPartPct_Type OrigPartPct {
            get {
                return this.origPartPctField;
            }
            set {
                this.origPartPctField = value;
                this.RaisePropertyChanged("OrigPartPct");
            }
        }
        
        /// <summary>
        /// OrigLnToValRatio, CurLnToValRatio, CombLTV and CurApprLTVRatio are each stored exactly
        /// as assigned. No ratio is computed from any other member here, so setting one never
        /// changes another.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public OrigLnToValRatio_Type OrigLnToValRatio {
            get {
                return this.origLnToValRatioField;
            }
            set {
                this.origLnToValRatioField = value;
                this.RaisePropertyChanged("OrigLnToValRatio");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public LateChgCode_Type LateChgCode {
            get {
                return this.lateChgCodeField;
            }
            set {
                this.lateChgCodeField = value;
                this.RaisePropertyChanged("LateChgCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public IncCombStmt_Type IncCombStmt {
            get {
                return this.incCombStmtField;
            }
            set {
                this.incCombStmtField = value;
                this.RaisePropertyChanged("IncCombStmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public HldMailCode_Type HldMailCode {
            get {
                return this.hldMailCodeField;
            }
            set {
                this.hldMailCodeField = value;
                this.RaisePropertyChanged("HldMailCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public HighRiskCust_Type HighRiskCust {
            get {
                return this.highRiskCustField;
            }
            set {
                this.highRiskCustField = value;
                this.RaisePropertyChanged("HighRiskCust");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public ForcedPlaceInsur_Type ForcedPlaceInsur {
            get {
                return this.forcedPlaceInsurField;
            }
            set {
                this.forcedPlaceInsurField = value;
                this.RaisePropertyChanged("ForcedPlaceInsur");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public ExmnrClsfCode_Type ExmnrClsfCode {
            get {
                return this.exmnrClsfCodeField;
            }
            set {
                this.exmnrClsfCodeField = value;
                this.RaisePropertyChanged("ExmnrClsfCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public ExclAutoNonAccr_Type ExclAutoNonAccr {
            get {
                return this.exclAutoNonAccrField;
            }
            set {
                this.exclAutoNonAccrField = value;
                this.RaisePropertyChanged("ExclAutoNonAccr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public DeptCode_Type DeptCode {
            get {
                return this.deptCodeField;
            }
            set {
                this.deptCodeField = value;
                this.RaisePropertyChanged("DeptCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public CurLnToValRatio_Type CurLnToValRatio {
            get {
                return this.curLnToValRatioField;
            }
            set {
                this.curLnToValRatioField = value;
                this.RaisePropertyChanged("CurLnToValRatio");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
        public CrRatingCode_Type CrRatingCode {
            get {
                return this.crRatingCodeField;
            }
            set {
                this.crRatingCodeField = value;
                this.RaisePropertyChanged("CrRatingCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=35)]
        public CouponBookTerm_Type CouponBookTerm {
            get {
                return this.couponBookTermField;
            }
            set {
                this.couponBookTermField = value;
                this.RaisePropertyChanged("CouponBookTerm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=36)]
        public CollatCode_Type CollatCode {
            get {
                return this.collatCodeField;
            }
            set {
                this.collatCodeField = value;
                this.RaisePropertyChanged("CollatCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=37)]
        public ClsOnZeroBal_Type ClsOnZeroBal {
            get {
                return this.clsOnZeroBalField;
            }
            set {
                this.clsOnZeroBalField = value;
                this.RaisePropertyChanged("ClsOnZeroBal");
            }
        }
        
        /// <summary>
        /// OrigPartPct and CalcPartPct are held independently. The class neither computes one from
        /// the other nor checks any range, so whatever relation they should have is left to the
        /// code that fills them in.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=38)]
        public CalcPartPct_Type CalcPartPct {
            get {
                return this.calcPartPctField;
            }
            set {
                this.calcPartPctField = value;
                this.RaisePropertyChanged("CalcPartPct");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=39)]
        public BadChkRecv_Type BadChkRecv {
            get {
                return this.badChkRecvField;
            }
            set {
                this.badChkRecvField = value;
                this.RaisePropertyChanged("BadChkRecv");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=40)]
        public AnnIncmAmt_Type AnnIncmAmt {
            get {
                return this.annIncmAmtField;
            }
            set {
                this.annIncmAmtField = value;
                this.RaisePropertyChanged("AnnIncmAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=41)]
        public AcctClsfCode_Type AcctClsfCode {
            get {
                return this.acctClsfCodeField;
            }
            set {
                this.acctClsfCodeField = value;
                this.RaisePropertyChanged("AcctClsfCode");
            }
        }
        
        /// <summary>
        /// HldAcctType and HldAcctId follow the same pattern as the RelAcct pair: two nillable
        /// elements, Orders 42 and 43, with no link enforced between them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=42)]
        public HldAcctType_Type HldAcctType {
            get {
                return this.hldAcctTypeField;
            }
            set {
                this.hldAcctTypeField = value;
                this.RaisePropertyChanged("HldAcctType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=43)]
        public HldAcctId_Type HldAcctId {
            get {
                return this.hldAcctIdField;
            }
            set {
                this.hldAcctIdField = value;
                this.RaisePropertyChanged("HldAcctId");
            }
        }
        
        /// <summary>
        /// Without IsNullable, a null Ver_1 omits the element entirely, while the nillable members
        /// before it still appear as nil elements. Ver_1 sits at Order 44, between HldAcctId and
        /// the BorwInfoArray wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// Written as a BorwInfoArray wrapper holding one BorwInfo element per entry, in array
        /// order. A null array writes no wrapper. An empty array writes an empty wrapper, which
        /// reads back as a zero-length array rather than null.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=45)]
        [System.Xml.Serialization.XmlArrayItemAttribute("BorwInfo")]
        public BorwInfo_CType[] BorwInfoArray {
            get {
                return this.borwInfoArrayField;
            }
            set {
                this.borwInfoArrayField = value;
                this.RaisePropertyChanged("BorwInfoArray");
            }
        }
        
        /// <summary>
        /// Follows the same wrapper rules as BorwInfoArray and comes directly after it at Order 46,
        /// with LnClsInfo as the item element name.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=46)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LnClsInfo")]
        public LnClsInfo_CType[] LnClsInfoArray {
            get {
                return this.lnClsInfoArrayField;
            }
            set {
                this.lnClsInfoArrayField = value;
                this.RaisePropertyChanged("LnClsInfoArray");
            }
        }
        
        /// <summary>
        /// LOCAcctId and LOCCustId are separate nillable members; assigning one does not require or
        /// change the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=47)]
        public LOCAcctId_Type LOCAcctId {
            get {
                return this.lOCAcctIdField;
            }
            set {
                this.lOCAcctIdField = value;
                this.RaisePropertyChanged("LOCAcctId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=48)]
        public LOCCustId_Type LOCCustId {
            get {
                return this.lOCCustIdField;
            }
            set {
                this.lOCCustIdField = value;
                this.RaisePropertyChanged("LOCCustId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=49)]
        public CombLTV_Type CombLTV {
            get {
                return this.combLTVField;
            }
            set {
                this.combLTVField = value;
                this.RaisePropertyChanged("CombLTV");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=50)]
        public CurrencyCode_Type CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
                this.RaisePropertyChanged("CurrencyCode");
            }
        }
        
        /// <summary>
        /// CrScoreId and CrScoreCode are stored side by side but independently. SecdCrScoreId, at
        /// Order 86, is a third independent member that is not nillable.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=51)]
        public CrScoreId_Type CrScoreId {
            get {
                return this.crScoreIdField;
            }
            set {
                this.crScoreIdField = value;
                this.RaisePropertyChanged("CrScoreId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=52)]
        public CrScoreCode_Type CrScoreCode {
            get {
                return this.crScoreCodeField;
            }
            set {
                this.crScoreCodeField = value;
                this.RaisePropertyChanged("CrScoreCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=53)]
        public TotDownPmtAmt_Type TotDownPmtAmt {
            get {
                return this.totDownPmtAmtField;
            }
            set {
                this.totDownPmtAmtField = value;
                this.RaisePropertyChanged("TotDownPmtAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=54)]
        public ExcLndPlcyCode_Type ExcLndPlcyCode {
            get {
                return this.excLndPlcyCodeField;
            }
            set {
                this.excLndPlcyCodeField = value;
                this.RaisePropertyChanged("ExcLndPlcyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=55)]
        public LnPmtToIncmPct_Type LnPmtToIncmPct {
            get {
                return this.lnPmtToIncmPctField;
            }
            set {
                this.lnPmtToIncmPctField = value;
                this.RaisePropertyChanged("LnPmtToIncmPct");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=56)]
        public InvrInsurCode_Type InvrInsurCode {
            get {
                return this.invrInsurCodeField;
            }
            set {
                this.invrInsurCodeField = value;
                this.RaisePropertyChanged("InvrInsurCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=57)]
        public InvrPurpCode_Type InvrPurpCode {
            get {
                return this.invrPurpCodeField;
            }
            set {
                this.invrPurpCodeField = value;
                this.RaisePropertyChanged("InvrPurpCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=58)]
        public ATMCard_Type ATMCard {
            get {
                return this.aTMCardField;
            }
            set {
                this.aTMCardField = value;
                this.RaisePropertyChanged("ATMCard");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=59)]
        public MoDebtAmt_Type MoDebtAmt {
            get {
                return this.moDebtAmtField;
            }
            set {
                this.moDebtAmtField = value;
                this.RaisePropertyChanged("MoDebtAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=60)]
        public MinBilAmt_Type MinBilAmt {
            get {
                return this.minBilAmtField;
            }
            set {
                this.minBilAmtField = value;
                this.RaisePropertyChanged("MinBilAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=61)]
        public MoIncmAmt_Type MoIncmAmt {
            get {
                return this.moIncmAmtField;
            }
            set {
                this.moIncmAmtField = value;
                this.RaisePropertyChanged("MoIncmAmt");
            }
        }
        
        /// <summary>
        /// NumBorw is kept apart from BorwInfoArray. The class never compares it with the array's
        /// length, so the two can disagree, for example NumBorw holding a value for two while the
        /// array holds three entries.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=62)]
        public NumBorw_Type NumBorw {
            get {
                return this.numBorwField;
            }
            set {
                this.numBorwField = value;
                this.RaisePropertyChanged("NumBorw");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=63)]
        public PrtcpCode_Type PrtcpCode {
            get {
                return this.prtcpCodeField;
            }
            set {
                this.prtcpCodeField = value;
                this.RaisePropertyChanged("PrtcpCode");
            }
        }
        
        /// <summary>
        /// PrtcpAcctId and PrtcpAcctType, at Orders 64 and 65, come right after PrtcpCode. None of
        /// the three is derived from or checked against the others.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=64)]
        public PrtcpAcctId_Type PrtcpAcctId {
            get {
                return this.prtcpAcctIdField;
            }
            set {
                this.prtcpAcctIdField = value;
                this.RaisePropertyChanged("PrtcpAcctId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=65)]
        public PrtcpAcctType_Type PrtcpAcctType {
            get {
                return this.prtcpAcctTypeField;
            }
            set {
                this.prtcpAcctTypeField = value;
                this.RaisePropertyChanged("PrtcpAcctType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=66)]
        public TotDebtPct_Type TotDebtPct {
            get {
                return this.totDebtPctField;
            }
            set {
                this.totDebtPctField = value;
                this.RaisePropertyChanged("TotDebtPct");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=67)]
        public TotOtherDebtAmt_Type TotOtherDebtAmt {
            get {
                return this.totOtherDebtAmtField;
            }
            set {
                this.totOtherDebtAmtField = value;
                this.RaisePropertyChanged("TotOtherDebtAmt");
            }
        }
        
        /// <summary>
        /// Ver_2 is not nillable, so a null value omits the element. It separates TotOtherDebtAmt
        /// at Order 67 from EndorNum at Order 69.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=68)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=69)]
        public EndorNum_Type EndorNum {
            get {
                return this.endorNumField;
            }
            set {
                this.endorNumField = value;
                this.RaisePropertyChanged("EndorNum");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=70)]
        public CrBureauRptCode_Type CrBureauRptCode {
            get {
                return this.crBureauRptCodeField;
            }
            set {
                this.crBureauRptCodeField = value;
                this.RaisePropertyChanged("CrBureauRptCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=71)]
        public FirstStmtFeeCode_Type FirstStmtFeeCode {
            get {
                return this.firstStmtFeeCodeField;
            }
            set {
                this.firstStmtFeeCodeField = value;
                this.RaisePropertyChanged("FirstStmtFeeCode");
            }
        }
        
        /// <summary>
        /// FirstStmtDt is stored exactly as assigned. No date parsing, formatting or comparison
        /// with FirstStmtFeeCode happens in this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=72)]
        public FirstStmtDt_Type FirstStmtDt {
            get {
                return this.firstStmtDtField;
            }
            set {
                this.firstStmtDtField = value;
                this.RaisePropertyChanged("FirstStmtDt");
            }
        }
        
        /// <summary>
        /// Unlike the nillable PrePmtPenCode at Order 20, this nested record has no IsNullable, so
        /// a null value writes no element at all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=73)]
        public PrePmtPenInfoRec_CType PrePmtPenInfoRec {
            get {
                return this.prePmtPenInfoRecField;
            }
            set {
                this.prePmtPenInfoRecField = value;
                this.RaisePropertyChanged("PrePmtPenInfoRec");
            }
        }
        
        /// <summary>
        /// IsNullable=false on the item means a null entry inside the array is not written as a nil
        /// LnGuarInfoRec element. The item element name is LnGuarInfoRec, not a name derived from
        /// the property.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=74)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LnGuarInfoRec", IsNullable=false)]
        public LnGuarInfoRec_CType[] LnGuarArray {
            get {
                return this.lnGuarArrayField;
            }
            set {
                this.lnGuarArrayField = value;
                this.RaisePropertyChanged("LnGuarArray");
            }
        }
        
        /// <summary>
        /// Ver_3 is not nillable and sits between the LnGuarArray wrapper and the AllowTrnActArray
        /// wrapper, at Order 75.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=75)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
                this.RaisePropertyChanged("Ver_3");
            }
        }
        
        /// <summary>
        /// Uses the same item rule as LnGuarArray: entries are written as AllowTrnActInfo elements,
        /// and null entries are not emitted as nil items. A null array writes no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=76)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AllowTrnActInfo", IsNullable=false)]
        public AllowTrnActInfo_CType[] AllowTrnActArray {
            get {
                return this.allowTrnActArrayField;
            }
            set {
                this.allowTrnActArrayField = value;
                this.RaisePropertyChanged("AllowTrnActArray");
            }
        }

        /// <summary>
        /// LangType is the last member marked IsNullable. From Order 78 onward, every element
        /// member is simply omitted when its value is null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=77)]
        public LangType_Type LangType {
            get {
                return this.langTypeField;
            }
            set {
                this.langTypeField = value;
                this.RaisePropertyChanged("LangType");
            }
        }

        /// <summary>
        /// Ver_4 opens the run of non-nillable members that continues through Ver_9. A freshly
        /// created record writes none of these elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=78)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
                this.RaisePropertyChanged("Ver_4");
            }
        }
        
        /// <summary>
        /// BorwDebtIncmPct and CoBorwDebtIncmPct, at Orders 79 and 80, are stored independently.
        /// The class computes neither, and neither is checked against the income or debt amount
        /// members earlier in the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=79)]
        public BorwDebtIncmPct_Type BorwDebtIncmPct {
            get {
                return this.borwDebtIncmPctField;
            }
            set {
                this.borwDebtIncmPctField = value;
                this.RaisePropertyChanged("BorwDebtIncmPct");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=80)]
        public CoBorwDebtIncmPct_Type CoBorwDebtIncmPct {
            get {
                return this.coBorwDebtIncmPctField;
            }
            set {
                this.coBorwDebtIncmPctField = value;
                this.RaisePropertyChanged("CoBorwDebtIncmPct");
            }
        }
        
        /// <summary>
        /// BorwLiqAssetAmt is stored as assigned and, having no IsNullable, is left out of the
        /// output when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=81)]
        public BorwLiqAssetAmt_Type BorwLiqAssetAmt {
            get {
                return this.borwLiqAssetAmtField;
            }
            set {
                this.borwLiqAssetAmtField = value;
                this.RaisePropertyChanged("BorwLiqAssetAmt");
            }
        }
        
        /// <summary>
        /// NetWorth at Order 82 and NetWorthAmt at Order 94 are distinct members with distinct
        /// elements. Setting one does not set the other, and both can be present in one record.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=82)]
        public NetWorth_Type NetWorth {
            get {
                return this.netWorthField;
            }
            set {
                this.netWorthField = value;
                this.RaisePropertyChanged("NetWorth");
            }
        }
        
        /// <summary>
        /// StressRateCode and StressRateDt, at Orders 83 and 84, are independent values; the class
        /// does not require the date when the code is set, or the reverse.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=83)]
        public StressRateCode_Type StressRateCode {
            get {
                return this.stressRateCodeField;
            }
            set {
                this.stressRateCodeField = value;
                this.RaisePropertyChanged("StressRateCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=84)]
        public StressRateDt_Type StressRateDt {
            get {
                return this.stressRateDtField;
            }
            set {
                this.stressRateDtField = value;
                this.RaisePropertyChanged("StressRateDt");
            }
        }
        
        /// <summary>
        /// Ver_5 is written after StressRateDt and before SecdCrScoreId, and only when it is not
        /// null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=85)]
        public Ver_5_CType Ver_5 {
            get {
                return this.ver_5Field;
            }
            set {
                this.ver_5Field = value;
                this.RaisePropertyChanged("Ver_5");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=86)]
        public SecdCrScoreId_Type SecdCrScoreId {
            get {
                return this.secdCrScoreIdField;
            }
            set {
                this.secdCrScoreIdField = value;
                this.RaisePropertyChanged("SecdCrScoreId");
            }
        }

        /// <summary>
        /// Ver_6 at Order 87 precedes CurApprLTVRatio. Like the other Ver members, it is omitted
        /// when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=87)]
        public Ver_6_CType Ver_6 {
            get {
                return this.ver_6Field;
            }
            set {
                this.ver_6Field = value;
                this.RaisePropertyChanged("Ver_6");
            }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=88)]
		public CurApprLTVRatio_Type CurApprLTVRatio {
			get {
				return this.curApprLTVRatioField;
			}
			set {
				this.curApprLTVRatioField = value;
				this.RaisePropertyChanged("CurApprLTVRatio");
			}
		}
		
		/// <summary>
		/// Ver_7 at Order 89 separates CurApprLTVRatio from the PrePmtPenBillDt and PrePmtPenDueDt
		/// pair.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order=89)]
		public Ver_7_CType Ver_7 {
			get {
				return this.ver_7Field;
			}
			set {
				this.ver_7Field = value;
				this.RaisePropertyChanged("Ver_7");
			}
		}

        /// <summary>
        /// PrePmtPenBillDt and PrePmtPenDueDt, at Orders 90 and 91, are stored independently of
        /// each other and of PrePmtPenInfoRec. No ordering between the two dates is checked here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=90)]
        public PrePmtPenBillDt_Type PrePmtPenBillDt {
            get {
                return this.prePmtPenBillDtField;
            }
            set {
                this.prePmtPenBillDtField = value;
                this.RaisePropertyChanged("PrePmtPenBillDt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=91)]
        public PrePmtPenDueDt_Type PrePmtPenDueDt {
            get {
                return this.prePmtPenDueDtField;
            }
            set {
                this.prePmtPenDueDtField = value;
                this.RaisePropertyChanged("PrePmtPenDueDt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=92)]
        public InvrPropType_Type InvrPropType {
            get {
                return this.invrPropTypeField;
            }
            set {
                this.invrPropTypeField = value;
                this.RaisePropertyChanged("InvrPropType");
            }
        }

        /// <summary>
        /// Ver_8 at Order 93 comes between InvrPropType and NetWorthAmt, and is omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=93)]
        public Ver_8_CType Ver_8 {
            get {
                return this.ver_8Field;
            }
            set {
                this.ver_8Field = value;
                this.RaisePropertyChanged("Ver_8");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=94)]
        public NetWorthAmt_Type NetWorthAmt {
            get {
                return this.netWorthAmtField;
            }
            set {
                this.netWorthAmtField = value;
                this.RaisePropertyChanged("NetWorthAmt");
            }
        }
        
        /// <summary>
        /// Ver_9 is the last named member in the sequence. Anything after it in the input that
        /// matches no member falls to Any.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=95)]
        public Ver_9_CType Ver_9 {
            get {
                return this.ver_9Field;
            }
            set {
                this.ver_9Field = value;
                this.RaisePropertyChanged("Ver_9");
            }
        }
        
        /// <summary>
        /// Elements in this namespace that match no named member are collected here as XmlElement
        /// objects on reading and written back after Ver_9 on output, so unrecognized content
        /// survives a read-then-write round trip. Elements in other namespaces are not captured by
        /// this member.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=96, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// Subscribers are held through this delegate, so a long-lived record keeps its handlers'
        /// targets reachable until they unsubscribe. When XmlSerializer builds an instance while
        /// reading, no handler can be attached yet, so the setter calls it makes notify no one.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected on a sealed class means only this class can call it. Each setter passes a
        /// literal name, so renaming a property requires updating its string as well.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The delegate is read once into a local, so a handler removed on another thread
            // between the null test and the call cannot make the call fail on a null delegate.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the method does nothing, and it does not even allocate the event
            // arguments.
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the setter's thread, in subscription order. An
                // exception from a handler propagates out of the setter after the field has
                // already been changed, so the new value stays in place.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
