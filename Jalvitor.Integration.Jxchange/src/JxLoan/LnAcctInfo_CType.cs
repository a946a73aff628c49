/*
 * Holds one loan account's data as a tree of wrapper objects for XML serialization. It has 96
 * named members at Orders 0 to 95, followed by the Any catch-all at 96. Every getter returns its
 * backing field, and every setter stores the new value and then calls RaisePropertyChanged with
 * the property name, which invokes any PropertyChanged subscribers. Simple values sit in single
 * elements, repeated data in five arrays with named items, and nine Ver_n markers divide the later
 * additions. Elements that match no member are kept in Any.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Sealed class shaped for XmlSerializer, listing one loan account's fields in the schema's
    /// element sequence. The Order values on the members fix that sequence, so a new member needs
    /// its own Order value at the right position. XmlSerializer rejects a type where only some
    /// members carry an explicit Order, so any added member needs one too.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnAcctInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Each backing field is written only through its property setter, which also raises
        /// PropertyChanged. Assigning a field directly skips the notification.
        /// </summary>
        private WatchListCode_Type watchListCodeField;
        
        /// <summary>
        /// The fields from watchListCodeField to hldAcctIdField correspond one-to-one to Orders 0
        /// through 43 in declaration order, so VehicleId is Order 1 and HldAcctId is Order 43.
        /// </summary>
        private VehicleId_Type vehicleIdField;
        
        /// <summary>
        /// Arrays are held by reference. The setter stores the caller's own array, so later edits
        /// the caller makes to that array show up here without any PropertyChanged.
        /// </summary>
        private UserDefInfo_CType[] userDefInfoArrayField;
        
        /// <summary>
        /// Each simple member is a small wrapper object rather than a primitive. The actual text,
        /// such as LateChgCode_Type.Value, lives one level down, next to that wrapper's JHANull and
        /// Rstr attributes.
        /// </summary>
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
        
        /// <summary>
        /// A null lateChgCodeField gives a nil LateChgCode element. A LateChgCode_Type whose Value,
        /// JHANull and Rstr are all null gives an empty LateChgCode element with no attributes, so
        /// the two cases differ on the wire.
        /// </summary>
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
        
        /// <summary>
        /// Orders 0 to 41 run in reverse alphabetical order of property name, from WatchListCode
        /// down to AcctClsfCode. HldAcctType and HldAcctId at 42 and 43 break that pattern, so the
        /// position of a new member cannot be inferred from its name.
        /// </summary>
        private HldAcctType_Type hldAcctTypeField;
        
        private HldAcctId_Type hldAcctIdField;
        
        /// <summary>
        /// Ver_1 through Ver_9 mark where later schema extensions begin. The fields declared after
        /// each one belong to that extension block.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// The Ver_1 block runs from BorwInfoArray at Order 45 to TotOtherDebtAmt at Order 67, 23
        /// members in all. Growing one of its arrays means building a new array and assigning it,
        /// and only that assignment raises PropertyChanged.
        /// </summary>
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
        
        /// <summary>
        /// The fields from endorNumField to lnGuarArrayField follow Ver_2 and take Orders 69 to 74.
        /// </summary>
        private Ver_2_CType ver_2Field;
        
        private EndorNum_Type endorNumField;
        
        private CrBureauRptCode_Type crBureauRptCodeField;
        
        private FirstStmtFeeCode_Type firstStmtFeeCodeField;
        
        private FirstStmtDt_Type firstStmtDtField;
        
        private PrePmtPenInfoRec_CType prePmtPenInfoRecField;
        
        private LnGuarInfoRec_CType[] lnGuarArrayField;
        
        /// <summary>
        /// After Ver_3 at Order 75 come only allowTrnActArrayField and langTypeField, at Orders 76
        /// and 77.
        /// </summary>
        private Ver_3_CType ver_3Field;
        
        private AllowTrnActInfo_CType[] allowTrnActArrayField;
        
        private LangType_Type langTypeField;
        
        /// <summary>
        /// Six fields follow Ver_4: borwDebtIncmPctField through stressRateDtField, at Orders 79 to
        /// 84.
        /// </summary>
        private Ver_4_CType ver_4Field;
        
        private BorwDebtIncmPct_Type borwDebtIncmPctField;
        
        private CoBorwDebtIncmPct_Type coBorwDebtIncmPctField;
        
        private BorwLiqAssetAmt_Type borwLiqAssetAmtField;
        
        private NetWorth_Type netWorthField;
        
        private StressRateCode_Type stressRateCodeField;
        
        private StressRateDt_Type stressRateDtField;
        
        /// <summary>
        /// Ver_5 at Order 85 is followed by a single field, secdCrScoreIdField at 86.
        /// </summary>
        private Ver_5_CType ver_5Field;
        
        private SecdCrScoreId_Type secdCrScoreIdField;
        
        /// <summary>
        /// Ver_6 at Order 87 is followed by a single field, curApprLTVRatioField at 88.
        /// </summary>
        private Ver_6_CType ver_6Field;
        
        private CurApprLTVRatio_Type curApprLTVRatioField;
        
        /// <summary>
        /// Ver_7 at Order 89 is followed by three fields at Orders 90, 91 and 92.
        /// </summary>
        private Ver_7_CType ver_7Field;
        
        private PrePmtPenBillDt_Type prePmtPenBillDtField;
        
        private PrePmtPenDueDt_Type prePmtPenDueDtField;
        
        private InvrPropType_Type invrPropTypeField;
        
        /// <summary>
        /// Ver_8 at Order 93 is followed only by netWorthAmtField at 94, and then Ver_9 at 95.
        /// </summary>
        private Ver_8_CType ver_8Field;
        
        private NetWorthAmt_Type netWorthAmtField;
        
        private Ver_9_CType ver_9Field;
        
        /// <summary>
        /// Receives elements in the service namespace that match no named member, so newer content
        /// is not dropped when deserializing.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// With IsNullable=true, a null value is written as an empty element marked xsi:nil rather
        /// than left out. The receiver therefore sees an explicit nil for every unset nullable
        /// field in this block.
        /// </summary>
        [XmlElement(IsNullable=true, Order=0)]
        public WatchListCode_Type WatchListCode {
            // Returns the stored reference itself, so edits made through it change this object's
            // data without raising PropertyChanged here.
            get {
                return this.watchListCodeField;
            }
            set {
                // The value is stored before the notification, so a handler that reads
                // WatchListCode already sees the new value.
                this.watchListCodeField = value;
                // Assigning null also raises the event, so a listener can see a field being
                // cleared.
                this.RaisePropertyChanged("WatchListCode");
            }
        }
        
        [XmlElement(IsNullable=true, Order=1)]
        public VehicleId_Type VehicleId {
            get {
                return this.vehicleIdField;
            }
            set {
                // No null or content check is made, so null and any VehicleId_Type instance are
                // both stored as given.
                this.vehicleIdField = value;
                this.RaisePropertyChanged("VehicleId");
            }
        }
        
        /// <summary>
        /// Serialized as a UserDefInfo_CType wrapper element holding one UserDefInfo child per
        /// array item. An empty array gives an empty wrapper. A null array gives no wrapper at all,
        /// because XmlArray here has no IsNullable.
        /// </summary>
        [XmlArray(Order=2)]
        [XmlArrayItem("UserDefInfo")]
        public UserDefInfo_CType[] UserDefInfoArray {
            // The wrapper element is named after this property, UserDefInfoArray, because XmlArray
            // gives no name. Only the items are renamed, to UserDefInfo.
            get {
                return this.userDefInfoArrayField;
            }
            set {
                // Assigning the same array instance again still raises PropertyChanged. During
                // deserialization the finished array is assigned once, so one notification covers
                // all of its items.
                this.userDefInfoArrayField = value;
                this.RaisePropertyChanged("UserDefInfoArray");
            }
        }
        
        /// <summary>
        /// Same nil rule as above. Each field up to Order 43 is sent as nil when null, apart from
        /// UserDefInfoArray.
        /// </summary>
        [XmlElement(IsNullable=true, Order=3)]
        public TitleNeeded_Type TitleNeeded {
            // On reading, an xsi:nil element and a missing element both leave this property null,
            // so the two cases cannot be told apart after deserialization.
            get {
                return this.titleNeededField;
            }
            set {
                // If a PropertyChanged handler throws, the new value is already stored and the
                // exception propagates to whoever called the setter.
                this.titleNeededField = value;
                this.RaisePropertyChanged("TitleNeeded");
            }
        }
        
        [XmlElement(IsNullable=true, Order=4)]
        public SubPrimeLnCode_Type SubPrimeLnCode {
            get {
                return this.subPrimeLnCodeField;
            }
            set {
                this.subPrimeLnCodeField = value;
                this.RaisePropertyChanged("SubPrimeLnCode");
            }
        }
        
        [XmlElement(IsNullable=true, Order=5)]
        public StudentLnCode_Type StudentLnCode {
            get {
                return this.studentLnCodeField;
            }
            set {
                // No locking is used. With concurrent assignments to one property, whichever store
                // runs last remains, and each call raises its own notification.
                this.studentLnCodeField = value;
                this.RaisePropertyChanged("StudentLnCode");
            }
        }
        
        /// <summary>
        /// With no ElementName given, each element is named after its property, so this one is
        /// written as State. Renaming the property renames the element.
        /// </summary>
        [XmlElement(IsNullable=true, Order=6)]
        public State_Type State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
                this.RaisePropertyChanged("State");
            }
        }
        
        [XmlElement(IsNullable=true, Order=7)]
        public RstrAdvaOvrLmt_Type RstrAdvaOvrLmt {
            get {
                return this.rstrAdvaOvrLmtField;
            }
            set {
                this.rstrAdvaOvrLmtField = value;
                this.RaisePropertyChanged("RstrAdvaOvrLmt");
            }
        }
        
        [XmlElement(IsNullable=true, Order=8)]
        public RstrAdva_Type RstrAdva {
            get {
                return this.rstrAdvaField;
            }
            set {
                // RstrAdvaOvrLmt at Order 7 comes before RstrAdva at Order 8 because of the
                // reverse name ordering. The two are set independently.
                this.rstrAdvaField = value;
                this.RaisePropertyChanged("RstrAdva");
            }
        }
        
        [XmlElement(IsNullable=true, Order=9)]
        public RewriteToLnAcctId_Type RewriteToLnAcctId {
            get {
                return this.rewriteToLnAcctIdField;
            }
            set {
                this.rewriteToLnAcctIdField = value;
                this.RaisePropertyChanged("RewriteToLnAcctId");
            }
        }
        
        [XmlElement(IsNullable=true, Order=10)]
        public RestructuredDr_Type RestructuredDr {
            get {
                return this.restructuredDrField;
            }
            set {
                // XmlSerializer fills a new instance through these same setters, so
                // PropertyChanged is raised during deserialization, on an object that has no
                // subscribers yet.
                this.restructuredDrField = value;
                this.RaisePropertyChanged("RestructuredDr");
            }
        }
        
        [XmlElement(IsNullable=true, Order=11)]
        public RelAcctType_Type RelAcctType {
            get {
                return this.relAcctTypeField;
            }
            set {
                // As with HldAcctType and HldAcctId at 42 and 43, the type element precedes the
                // identifier element. Neither setter reads or changes the other.
                this.relAcctTypeField = value;
                this.RaisePropertyChanged("RelAcctType");
            }
        }
        
        [XmlElement(IsNullable=true, Order=12)]
        public RelAcctId_Type RelAcctId {
            get {
                return this.relAcctIdField;
            }
            set {
                this.relAcctIdField = value;
                this.RaisePropertyChanged("RelAcctId");
            }
        }
        
        [XmlElement(IsNullable=true, Order=13)]
        public PurpCode_Type PurpCode {
            get {
                return this.purpCodeField;
            }
            set {
                this.purpCodeField = value;
                this.RaisePropertyChanged("PurpCode");
            }
        }
        
        [XmlElement(IsNullable=true, Order=14)]
        public PtPaid_Type PtPaid {
            get {
                return this.ptPaidField;
            }
            set {
                this.ptPaidField = value;
                this.RaisePropertyChanged("PtPaid");
            }
        }
        
        [XmlElement(IsNullable=true, Order=15)]
        public PrtRcpt_Type PrtRcpt {
            get {
                return this.prtRcptField;
            }
            set {
                this.prtRcptField = value;
                this.RaisePropertyChanged("PrtRcpt");
            }
        }
        
        [XmlElement(IsNullable=true, Order=16)]
        public PrtPastDueNotCode_Type PrtPastDueNotCode {
            get {
                return this.prtPastDueNotCodeField;
            }
            set {
                this.prtPastDueNotCodeField = value;
                this.RaisePropertyChanged("PrtPastDueNotCode");
            }
        }
        
        [XmlElement(IsNullable=true, Order=17)]
        public PrtCouponBook_Type PrtCouponBook {
            get {
                return this.prtCouponBookField;
            }
            set {
                this.prtCouponBookField = value;
                this.RaisePropertyChanged("PrtCouponBook");
            }
        }
        
        [XmlElement(IsNullable=true, Order=18)]
        public PrtBilNotCode_Type PrtBilNotCode {
            get {
                return this.prtBilNotCodeField;
            }
            set {
                this.prtBilNotCodeField = value;
                this.RaisePropertyChanged("PrtBilNotCode");
            }
        }
        
        [XmlElement(IsNullable=true, Order=19)]
        public PrevStat_Type PrevStat {
            get {
                return this.prevStatField;
            }
            set {
                this.prevStatField = value;
                this.RaisePropertyChanged("PrevStat");
            }
        }
        
        [XmlElement(IsNullable=true, Order=20)]
        public PrePmtPenCode_Type PrePmtPenCode {
            get {
                return this.prePmtPenCodeField;
            }
            set {
                // This is one of four members with the PrePmtPen prefix, at Orders 20, 73, 90 and
                // 91. Each has its own setter, and none of them updates another.
                this.prePmtPenCodeField = value;
                this.RaisePropertyChanged("PrePmtPenCode");
            }
        }
        
        [XmlElement(IsNullable=true, Order=21)]
        public PayoffPend_Type PayoffPend {
            get {
                return this.payoffPendField;
            }
            set {
                this.payoffPendField = value;
                this.RaisePropertyChanged("PayoffPend");
            }
        }
        
        [XmlElement(IsNullable=true, Order=22)]
        public PartIdNum_Type PartIdNum {
            get {
                return this.partIdNumField;
            }
            set {
                this.partIdNumField = value;
                this.RaisePropertyChanged("PartIdNum");
            }
        }
        
        [XmlElement(IsNullable=true, Order=23)]
        public OrigPartPct_Type OrigPartPct {
            get {
                return this.origPartPctField;
            }
            set {
                // OrigPartPct at Order 23 and CalcPartPct at Order 38 are separate members, and no
                // code here computes one from the other.
                this.origPartPctField = value;
                this.RaisePropertyChanged("OrigPartPct");
            }
        }
        
        [XmlElement(IsNullable=true, Order=24)]
        public OrigLnToValRatio_Type OrigLnToValRatio {
            get {
                return this.origLnToValRatioField;
            }
            set {
                this.origLnToValRatioField = value;
                this.RaisePropertyChanged("OrigLnToValRatio");
            }
        }
        
        [XmlElement(IsNullable=true, Order=25)]
        public LateChgCode_Type LateChgCode {
            get {
                return this.lateChgCodeField;
            }
            set {
                // Setting LateChgCode replaces the whole wrapper. Changing the Value of the
                // wrapper already held raises nothing on this class.
                this.lateChgCodeField = value;
                this.RaisePropertyChanged("LateChgCode");
            }
        }
        
        [XmlElement(IsNullable=true, Order=26)]
        public IncCombStmt_Type IncCombStmt {
            get {
                return this.incCombStmtField;
            }
            set {
                this.incCombStmtField = value;
                this.RaisePropertyChanged("IncCombStmt");
            }
        }
        
        [XmlElement(IsNullable=true, Order=27)]
        public HldMailCode_Type HldMailCode {
            get {
                return this.hldMailCodeField;
            }
            set {
                this.hldMailCodeField = value;
                this.RaisePropertyChanged("HldMailCode");
            }
        }
        
        [XmlElement(IsNullable=true, Order=28)]
        public HighRiskCust_Type HighRiskCust {
            get {
                return this.highRiskCustField;
            }
            set {
                this.highRiskCustField = value;
                this.RaisePropertyChanged("HighRiskCust");
            }
        }
        
        [XmlElement(IsNullable=true, Order=29)]
        public ForcedPlaceInsur_Type ForcedPlaceInsur {
            get {
                return this.forcedPlaceInsurField;
            }
            set {
                this.forcedPlaceInsurField = value;
                this.RaisePropertyChanged("ForcedPlaceInsur");
            }
        }
        
        [XmlElement(IsNullable=true, Order=30)]
        public ExmnrClsfCode_Type ExmnrClsfCode {
            get {
                return this.exmnrClsfCodeField;
            }
            set {
                this.exmnrClsfCodeField = value;
                this.RaisePropertyChanged("ExmnrClsfCode");
            }
        }
        
        [XmlElement(IsNullable=true, Order=31)]
        public ExclAutoNonAccr_Type ExclAutoNonAccr {
            get {
                return this.exclAutoNonAccrField;
            }
            set {
                this.exclAutoNonAccrField = value;
                this.RaisePropertyChanged("ExclAutoNonAccr");
            }
        }
        
        [XmlElement(IsNullable=true, Order=32)]
        public DeptCode_Type DeptCode {
            get {
                return this.deptCodeField;
            }
            set {
                this.deptCodeField = value;
                this.RaisePropertyChanged("DeptCode");
            }
        }
        
        [XmlElement(IsNullable=true, Order=33)]
        public CurLnToValRatio_Type CurLnToValRatio {
            get {
                return this.curLnToValRatioField;
            }
            set {
                this.curLnToValRatioField = value;
                this.RaisePropertyChanged("CurLnToValRatio");
            }
        }
        
        [XmlElement(IsNullable=true, Order=34)]
        public CrRatingCode_Type CrRatingCode {
            get {
                return this.crRatingCodeField;
            }
            set {
                this.crRatingCodeField = value;
                this.RaisePropertyChanged("CrRatingCode");
            }
        }
        
        [XmlElement(IsNullable=true, Order=35)]
        public CouponBookTerm_Type CouponBookTerm {
            get {
                return this.couponBookTermField;
            }
            set {
                this.couponBookTermField = value;
                this.RaisePropertyChanged("CouponBookTerm");
            }
        }
        
        [XmlElement(IsNullable=true, Order=36)]
        public CollatCode_Type CollatCode {
            get {
                return this.collatCodeField;
            }
            set {
                this.collatCodeField = value;
                this.RaisePropertyChanged("CollatCode");
            }
        }
        
        [XmlElement(IsNullable=true, Order=37)]
        public ClsOnZeroBal_Type ClsOnZeroBal {
            get {
                return this.clsOnZeroBalField;
            }
            set {
                this.clsOnZeroBalField = value;
                this.RaisePropertyChanged("ClsOnZeroBal");
            }
        }
        
        [XmlElement(IsNullable=true, Order=38)]
        public CalcPartPct_Type CalcPartPct {
            get {
                return this.calcPartPctField;
            }
            set {
                this.calcPartPctField = value;
                this.RaisePropertyChanged("CalcPartPct");
            }
        }
        
        [XmlElement(IsNullable=true, Order=39)]
        public BadChkRecv_Type BadChkRecv {
            get {
                return this.badChkRecvField;
            }
            set {
                this.badChkRecvField = value;
                this.RaisePropertyChanged("BadChkRecv");
            }
        }
        
        [XmlElement(IsNullable=true, Order=40)]
        public AnnIncmAmt_Type AnnIncmAmt {
            get {
                return this.annIncmAmtField;
            }
            set {
                // AnnIncmAmt at Order 40 and MoIncmAmt at Order 61 are stored independently, and
                // nothing here derives one from the other.
                this.annIncmAmtField = value;
                this.RaisePropertyChanged("AnnIncmAmt");
            }
        }
        
        [XmlElement(IsNullable=true, Order=41)]
        public AcctClsfCode_Type AcctClsfCode {
            get {
                return this.acctClsfCodeField;
            }
            set {
                this.acctClsfCodeField = value;
                this.RaisePropertyChanged("AcctClsfCode");
            }
        }
        
        [XmlElement(IsNullable=true, Order=42)]
        public HldAcctType_Type HldAcctType {
            get {
                return this.hldAcctTypeField;
            }
            set {
                this.hldAcctTypeField = value;
                this.RaisePropertyChanged("HldAcctType");
            }
        }
        
        [XmlElement(IsNullable=true, Order=43)]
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
        /// Unlike the fields before it, this element has no IsNullable, so a null value leaves it
        /// out instead of writing xsi:nil. The same holds for every Ver_n member and for each
        /// member from Order 79 onward.
        /// </summary>
        [XmlElement(Order=44)]
        public Ver_1_CType Ver_1 {
            // Returns null unless a Ver_1_CType was assigned or read. No member here creates one,
            // so the marker is absent from output until it is set.
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// Each borrower is written as a BorwInfo child inside the array wrapper. Item order
        /// follows array order, so the caller decides borrower sequence.
        /// </summary>
        [XmlArray(Order=45)]
        [XmlArrayItem("BorwInfo")]
        public BorwInfo_CType[] BorwInfoArray {
            // Reordering the returned array in place changes the serialized borrower order but
            // raises no PropertyChanged. Assign a new array to notify listeners.
            get {
                return this.borwInfoArrayField;
            }
            set {
                this.borwInfoArrayField = value;
                this.RaisePropertyChanged("BorwInfoArray");
            }
        }
        
        /// <summary>
        /// Each array item becomes one LnClsInfo child, in array order.
        /// </summary>
        [XmlArray(Order=46)]
        [XmlArrayItem("LnClsInfo")]
        public LnClsInfo_CType[] LnClsInfoArray {
            get {
                return this.lnClsInfoArrayField;
            }
            set {
                // Replacing the array raises PropertyChanged once for the whole array, not once
                // per item.
                this.lnClsInfoArrayField = value;
                this.RaisePropertyChanged("LnClsInfoArray");
            }
        }
        
        /// <summary>
        /// The nil rule applies again for Orders 47 through 67, after the Ver_1 and array members.
        /// </summary>
        [XmlElement(IsNullable=true, Order=47)]
        public LOCAcctId_Type LOCAcctId {
            get {
                return this.lOCAcctIdField;
            }
            set {
                this.lOCAcctIdField = value;
                this.RaisePropertyChanged("LOCAcctId");
            }
        }
        
        [XmlElement(IsNullable=true, Order=48)]
        public LOCCustId_Type LOCCustId {
            get {
                return this.lOCCustIdField;
            }
            set {
                this.lOCCustIdField = value;
                this.RaisePropertyChanged("LOCCustId");
            }
        }
        
        [XmlElement(IsNullable=true, Order=49)]
        public CombLTV_Type CombLTV {
            get {
                return this.combLTVField;
            }
            set {
                this.combLTVField = value;
                this.RaisePropertyChanged("CombLTV");
            }
        }
        
        [XmlElement(IsNullable=true, Order=50)]
        public CurrencyCode_Type CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
                this.RaisePropertyChanged("CurrencyCode");
            }
        }
        
        [XmlElement(IsNullable=true, Order=51)]
        public CrScoreId_Type CrScoreId {
            get {
                return this.crScoreIdField;
            }
            set {
                this.crScoreIdField = value;
                this.RaisePropertyChanged("CrScoreId");
            }
        }
        
        [XmlElement(IsNullable=true, Order=52)]
        public CrScoreCode_Type CrScoreCode {
            get {
                return this.crScoreCodeField;
            }
            set {
                this.crScoreCodeField = value;
                this.RaisePropertyChanged("CrScoreCode");
            }
        }
        
        [XmlElement(IsNullable=true, Order=53)]
        public TotDownPmtAmt_Type TotDownPmtAmt {
            get {
                return this.totDownPmtAmtField;
            }
            set {
                this.totDownPmtAmtField = value;
                this.RaisePropertyChanged("TotDownPmtAmt");
            }
        }
        
        [XmlElement(IsNullable=true, Order=54)]
        public ExcLndPlcyCode_Type ExcLndPlcyCode {
            get {
                return this.excLndPlcyCodeField;
            }
            set {
                this.excLndPlcyCodeField = value;
                this.RaisePropertyChanged("ExcLndPlcyCode");
            }
        }
        
        [XmlElement(IsNullable=true, Order=55)]
        public LnPmtToIncmPct_Type LnPmtToIncmPct {
            get {
                return this.lnPmtToIncmPctField;
            }
            set {
                this.lnPmtToIncmPctField = value;
                this.RaisePropertyChanged("LnPmtToIncmPct");
            }
        }
        
        [XmlElement(IsNullable=true, Order=56)]
        public InvrInsurCode_Type InvrInsurCode {
            get {
                return this.invrInsurCodeField;
            }
            set {
                this.invrInsurCodeField = value;
                this.RaisePropertyChanged("InvrInsurCode");
            }
        }
        
        [XmlElement(IsNullable=true, Order=57)]
        public InvrPurpCode_Type InvrPurpCode {
            get {
                return this.invrPurpCodeField;
            }
            set {
                this.invrPurpCodeField = value;
                this.RaisePropertyChanged("InvrPurpCode");
            }
        }
        
        [XmlElement(IsNullable=true, Order=58)]
        public ATMCard_Type ATMCard {
            get {
                return this.aTMCardField;
            }
            set {
                this.aTMCardField = value;
                this.RaisePropertyChanged("ATMCard");
            }
        }
        
        [XmlElement(IsNullable=true, Order=59)]
        public MoDebtAmt_Type MoDebtAmt {
            get {
                return this.moDebtAmtField;
            }
            set {
                this.moDebtAmtField = value;
                this.RaisePropertyChanged("MoDebtAmt");
            }
        }
        
        [XmlElement(IsNullable=true, Order=60)]
        public MinBilAmt_Type MinBilAmt {
            get {
                return this.minBilAmtField;
            }
            set {
                this.minBilAmtField = value;
                this.RaisePropertyChanged("MinBilAmt");
            }
        }
        
        [XmlElement(IsNullable=true, Order=61)]
        public MoIncmAmt_Type MoIncmAmt {
            get {
                return this.moIncmAmtField;
            }
            set {
                this.moIncmAmtField = value;
                this.RaisePropertyChanged("MoIncmAmt");
            }
        }
        
        [XmlElement(IsNullable=true, Order=62)]
        public NumBorw_Type NumBorw {
            get {
                return this.numBorwField;
            }
            set {
                // NumBorw is stored independently of BorwInfoArray. Neither setter reads or
                // updates the other, so keeping a count in step with the array is left to the
                // caller.
                this.numBorwField = value;
                this.RaisePropertyChanged("NumBorw");
            }
        }
        
        [XmlElement(IsNullable=true, Order=63)]
        public PrtcpCode_Type PrtcpCode {
            get {
                return this.prtcpCodeField;
            }
            set {
                this.prtcpCodeField = value;
                this.RaisePropertyChanged("PrtcpCode");
            }
        }
        
        [XmlElement(IsNullable=true, Order=64)]
        public PrtcpAcctId_Type PrtcpAcctId {
            get {
                return this.prtcpAcctIdField;
            }
            set {
                this.prtcpAcctIdField = value;
                this.RaisePropertyChanged("PrtcpAcctId");
            }
        }
        
        [XmlElement(IsNullable=true, Order=65)]
        public PrtcpAcctType_Type PrtcpAcctType {
            get {
                return this.prtcpAcctTypeField;
            }
            set {
                this.prtcpAcctTypeField = value;
                this.RaisePropertyChanged("PrtcpAcctType");
            }
        }
        
        [XmlElement(IsNullable=true, Order=66)]
        public TotDebtPct_Type TotDebtPct {
            get {
                return this.totDebtPctField;
            }
            set {
                this.totDebtPctField = value;
                this.RaisePropertyChanged("TotDebtPct");
            }
        }
        
        [XmlElement(IsNullable=true, Order=67)]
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
        /// A second extension marker. Null omits it, so a receiver can distinguish an absent block
        /// from a nil field.
        /// </summary>
        [XmlElement(Order=68)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        /// <summary>
        /// Orders 69 through 72 again use IsNullable=true, so null fields here are sent as nil.
        /// </summary>
        [XmlElement(IsNullable=true, Order=69)]
        public EndorNum_Type EndorNum {
            get {
                return this.endorNumField;
            }
            set {
                this.endorNumField = value;
                this.RaisePropertyChanged("EndorNum");
            }
        }
        
        [XmlElement(IsNullable=true, Order=70)]
        public CrBureauRptCode_Type CrBureauRptCode {
            get {
                return this.crBureauRptCodeField;
            }
            set {
                this.crBureauRptCodeField = value;
                this.RaisePropertyChanged("CrBureauRptCode");
            }
        }
        
        [XmlElement(IsNullable=true, Order=71)]
        public FirstStmtFeeCode_Type FirstStmtFeeCode {
            get {
                return this.firstStmtFeeCodeField;
            }
            set {
                this.firstStmtFeeCodeField = value;
                this.RaisePropertyChanged("FirstStmtFeeCode");
            }
        }
        
        [XmlElement(IsNullable=true, Order=72)]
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
        /// A single nested record rather than a simple value. A null value omits the element, since
        /// IsNullable is not set.
        /// </summary>
        [XmlElement(Order=73)]
        public PrePmtPenInfoRec_CType PrePmtPenInfoRec {
            get {
                return this.prePmtPenInfoRecField;
            }
            set {
                // A null record omits this element, while its neighbours follow their own rules:
                // FirstStmtDt at 72 is sent as nil and a null LnGuarArray at 74 is omitted.
                this.prePmtPenInfoRecField = value;
                this.RaisePropertyChanged("PrePmtPenInfoRec");
            }
        }
        
        /// <summary>
        /// IsNullable=false on the item means a null entry inside the array is skipped rather than
        /// written as a nil LnGuarInfoRec. For example, three items with one null give two
        /// children.
        /// </summary>
        [XmlArray(Order=74)]
        [XmlArrayItem("LnGuarInfoRec", IsNullable=false)]
        public LnGuarInfoRec_CType[] LnGuarArray {
            get {
                return this.lnGuarArrayField;
            }
            set {
                // An array containing nulls is accepted and stored as is. The nulls remain in the
                // stored array even though serialization skips them.
                this.lnGuarArrayField = value;
                this.RaisePropertyChanged("LnGuarArray");
            }
        }
        
        [XmlElement(Order=75)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                // Ver_3 at Order 75 sits between LnGuarArray at 74 and AllowTrnActArray at 76.
                // When it is null, the two array wrappers appear next to each other in the output.
                this.ver_3Field = value;
                this.RaisePropertyChanged("Ver_3");
            }
        }
        
        /// <summary>
        /// As with LnGuarArray, null entries are skipped, so the count on the wire can be lower
        /// than the array length.
        /// </summary>
        [XmlArray(Order=76)]
        [XmlArrayItem("AllowTrnActInfo", IsNullable=false)]
        public AllowTrnActInfo_CType[] AllowTrnActArray {
            get {
                return this.allowTrnActArrayField;
            }
            set {
                // For example, an array of length 2 with no null entries gives two AllowTrnActInfo
                // children inside an AllowTrnActArray wrapper.
                this.allowTrnActArrayField = value;
                this.RaisePropertyChanged("AllowTrnActArray");
            }
        }
        
        /// <summary>
        /// A nullable field placed between two extension markers. Null is written as nil here,
        /// unlike the members that follow Ver_4.
        /// </summary>
        [XmlElement(IsNullable=true, Order=77)]
        public LangType_Type LangType {
            get {
                return this.langTypeField;
            }
            set {
                this.langTypeField = value;
                this.RaisePropertyChanged("LangType");
            }
        }
        
        [XmlElement(Order=78)]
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
        /// From this Order on, none of the simple fields set IsNullable. A null value here is
        /// omitted rather than sent as nil, which differs from the earlier block.
        /// </summary>
        [XmlElement(Order=79)]
        public BorwDebtIncmPct_Type BorwDebtIncmPct {
            get {
                return this.borwDebtIncmPctField;
            }
            set {
                this.borwDebtIncmPctField = value;
                this.RaisePropertyChanged("BorwDebtIncmPct");
            }
        }
        
        [XmlElement(Order=80)]
        public CoBorwDebtIncmPct_Type CoBorwDebtIncmPct {
            get {
                return this.coBorwDebtIncmPctField;
            }
            set {
                // The borrower and co-borrower percentages at Orders 79 and 80 are independent
                // members, and neither setter derives or checks the other.
                this.coBorwDebtIncmPctField = value;
                this.RaisePropertyChanged("CoBorwDebtIncmPct");
            }
        }
        
        [XmlElement(Order=81)]
        public BorwLiqAssetAmt_Type BorwLiqAssetAmt {
            get {
                return this.borwLiqAssetAmtField;
            }
            set {
                this.borwLiqAssetAmtField = value;
                this.RaisePropertyChanged("BorwLiqAssetAmt");
            }
        }
        
        [XmlElement(Order=82)]
        public NetWorth_Type NetWorth {
            get {
                return this.netWorthField;
            }
            set {
                // NetWorth at Order 82 is distinct from NetWorthAmt at Order 94. Each has its own
                // type and element, and assigning one leaves the other unchanged.
                this.netWorthField = value;
                this.RaisePropertyChanged("NetWorth");
            }
        }
        
        [XmlElement(Order=83)]
        public StressRateCode_Type StressRateCode {
            get {
                return this.stressRateCodeField;
            }
            set {
                // StressRateCode and StressRateDt are set separately. Nothing here requires one
                // when the other is present.
                this.stressRateCodeField = value;
                this.RaisePropertyChanged("StressRateCode");
            }
        }
        
        [XmlElement(Order=84)]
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
        /// Ver_5 separates the stress-rate fields from SecdCrScoreId. Keep the numbering contiguous
        /// when adding members between markers.
        /// </summary>
        [XmlElement(Order=85)]
        public Ver_5_CType Ver_5 {
            get {
                return this.ver_5Field;
            }
            set {
                this.ver_5Field = value;
                this.RaisePropertyChanged("Ver_5");
            }
        }
        
        [XmlElement(Order=86)]
        public SecdCrScoreId_Type SecdCrScoreId {
            get {
                return this.secdCrScoreIdField;
            }
            set {
                // SecdCrScoreId is separate from CrScoreId at Order 51, and no code here links the
                // two.
                this.secdCrScoreIdField = value;
                this.RaisePropertyChanged("SecdCrScoreId");
            }
        }
        
        [XmlElement(Order=87)]
        public Ver_6_CType Ver_6 {
            get {
                return this.ver_6Field;
            }
            set {
                this.ver_6Field = value;
                this.RaisePropertyChanged("Ver_6");
            }
        }
        
        [XmlElement(Order=88)]
        public CurApprLTVRatio_Type CurApprLTVRatio {
            get {
                return this.curApprLTVRatioField;
            }
            set {
                // This is one of several ratio members, alongside OrigLnToValRatio at 24,
                // CurLnToValRatio at 33 and CombLTV at 49. None is computed from another here.
                this.curApprLTVRatioField = value;
                this.RaisePropertyChanged("CurApprLTVRatio");
            }
        }
        
        [XmlElement(Order=89)]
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
        /// The two prepayment-penalty dates sit at consecutive Orders 90 and 91 after Ver_7. Moving
        /// one changes the element sequence the schema expects.
        /// </summary>
        [XmlElement(Order=90)]
        public PrePmtPenBillDt_Type PrePmtPenBillDt {
            get {
                return this.prePmtPenBillDtField;
            }
            set {
                this.prePmtPenBillDtField = value;
                this.RaisePropertyChanged("PrePmtPenBillDt");
            }
        }
        
        [XmlElement(Order=91)]
        public PrePmtPenDueDt_Type PrePmtPenDueDt {
            get {
                return this.prePmtPenDueDtField;
            }
            set {
                this.prePmtPenDueDtField = value;
                this.RaisePropertyChanged("PrePmtPenDueDt");
            }
        }
        
        [XmlElement(Order=92)]
        public InvrPropType_Type InvrPropType {
            get {
                return this.invrPropTypeField;
            }
            set {
                this.invrPropTypeField = value;
                this.RaisePropertyChanged("InvrPropType");
            }
        }
        
        [XmlElement(Order=93)]
        public Ver_8_CType Ver_8 {
            get {
                return this.ver_8Field;
            }
            set {
                this.ver_8Field = value;
                this.RaisePropertyChanged("Ver_8");
            }
        }
        
        /// <summary>
        /// The last named field before Ver_9 and Any. New fields belong before Ver_9's Order, with
        /// later Orders shifted up by one.
        /// </summary>
        [XmlElement(Order=94)]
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
        /// For example, if a member is inserted at Order 95, Ver_9 and Any become 96 and 97, which
        /// keeps Any the highest.
        /// </summary>
        [XmlElement(Order=95)]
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
        /// Keep this member last (highest Order) so that every named element is matched before the
        /// remaining ones fall through here. Only elements in the same namespace as the type are
        /// captured.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=96)]
        public System.Xml.XmlElement[] Any {
            // After reading a message, this holds each otherwise unmatched element in the order it
            // appeared in the document.
            get {
                return this.anyField;
            }
            set {
                // On writing, these XmlElements are output as they are after Ver_9, so content
                // received here can be sent back in place.
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// Raised once for each property assignment, with the property name as a string literal.
        /// Renaming a property without updating its literal leaves listeners keyed on the old name.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Fires even when the new value equals the old one, since no setter compares values.
        /// Listeners must allow for repeated notifications.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The handler is copied to a local before the null check. This way a subscriber
            // removed on another thread between the check and the call cannot cause a null
            // invocation.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // When no listener is subscribed, the setter's store has still happened, and the
            // method returns without creating any event arguments.
            if ((propertyChanged != null)) {
                // A new PropertyChangedEventArgs is created for each raise. Handlers run
                // synchronously on the thread that called the setter.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
