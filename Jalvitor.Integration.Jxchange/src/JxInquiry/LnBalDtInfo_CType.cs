namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnBalDtInfo_CType {
        
        private SoldBal_Type soldBalField;
        
        private PtPaidByOwner_Type ptPaidByOwnerField;
        
        private OrigFeesYTD_Type origFeesYTDField;
        
        private OrigFeesPYTD_Type origFeesPYTDField;
        
        private OrigFeesLTD_Type origFeesLTDField;
        
        private MinInt_Type minIntField;
        
        private IntResrvBal_Type intResrvBalField;
        
        private IntPaidYTD_Type intPaidYTDField;
        
        private IntPaidPYTD_Type intPaidPYTDField;
        
        private IntPaidLTD_Type intPaidLTDField;
        
        private IntPaidAtAssumYTD_Type intPaidAtAssumYTDField;
        
        private IntPaidAtAssumLastYr_Type intPaidAtAssumLastYrField;
        
        private ChgdOffAmt_Type chgdOffAmtField;
        
        private WatchListDt_Type watchListDtField;
        
        private UCCExpDt_Type uCCExpDtField;
        
        private RightToCureDt_Type rightToCureDtField;
        
        private ReAmrtzThruDt_Type reAmrtzThruDtField;
        
        private OrigMatDt_Type origMatDtField;
        
        private NxtRvwDt_Type nxtRvwDtField;
        
        private NonAccrDt_Type nonAccrDtField;
        
        private LnSetupDt_Type lnSetupDtField;
        
        private LastMainDt_Type lastMainDtField;
        
        private LastCouponReOrderDt_Type lastCouponReOrderDtField;
        
        private IntPaidToDt_Type intPaidToDtField;
        
        private FirstPmtDt_Type firstPmtDtField;
        
        private ExmnrClsfDt_Type exmnrClsfDtField;
        
        private CouponReOrderDt_Type couponReOrderDtField;
        
        private CollatInsurExpDt_Type collatInsurExpDtField;
        
        private ClsDt_Type clsDtField;
        
        private ChgdOffDt_Type chgdOffDtField;
        
        private BalDueAtMat_Type balDueAtMatField;
        
        private Ver_1_CType ver_1Field;
        
        private BallCallDt_Type ballCallDtField;
        
        private EstClsDt_Type estClsDtField;
        
        private FundLmt_Type fundLmtField;
        
        private LnConvDt_Type lnConvDtField;
        
        private IntOnlyExpDt_Type intOnlyExpDtField;
        
        private CrLifeMatDt_Type crLifeMatDtField;
        
        private AHInsurMatDt_Type aHInsurMatDtField;
        
        private UEInsurMatDt_Type uEInsurMatDtField;
        
        private NewLnFundAmt_Type newLnFundAmtField;
        
        private ProceedAmt_Type proceedAmtField;
        
        private ReAmrtzPmtDt_Type reAmrtzPmtDtField;
        
        private ReAmrtzDOM_Type reAmrtzDOMField;
        
        private TotIntAmt_Type totIntAmtField;
        
        private Ver_2_CType ver_2Field;
        
        private CouponStartDt_Type couponStartDtField;
        
        private TermCnt_Type couponReOrderTermField;
        
        private TermUnits_Type couponReOrderTermUnitsField;
        
        private YrFeeChgDt_Type yrFeeChgDtField;
        
        private Ver_3_CType ver_3Field;
        
        private LnApprvDt_Type lnApprvDtField;
        
        private Ver_4_CType ver_4Field;
        
        private NetMemoPostAmt_Type netMemoPostAmtField;
        
        private Ver_5_CType ver_5Field;
        
        private PrincPaidYTD_Type princPaidYTDField;
        
        private PrincPaidPYTD_Type princPaidPYTDField;
        
        private FeePaidYTD_Type feePaidYTDField;
        
        private FeePaidPYTD_Type feePaidPYTDField;
        
        private Ver_6_CType ver_6Field;
        
        private FeeChgdYTD_Type feeChgdYTDField;
        
        private FeeChgdPYTD_Type feeChgdPYTDField;
        
        private IntChgdYTD_Type intChgdYTDField;
        
        private IntChgdPYTD_Type intChgdPYTDField;
        
        private ForeClosureDt_Type foreClosureDtField;
        
        private LateChgPaidMTD_Type lateChgPaidMTDField;
        
        private LateChgPaidYTD_Type lateChgPaidYTDField;
        
        private LateChgPaidPrevYTD_Type lateChgPaidPrevYTDField;
        
        private LateChgPaidLTD_Type lateChgPaidLTDField;
        
        private AdvaMTDAmt_Type advaMTDAmtField;
        
        private AdvaYTDAmt_Type advaYTDAmtField;
        
        private FeePaidMTD_Type feePaidMTDField;
        
        private FeePaidLTD_Type feePaidLTDField;
        
        private MTDAccrInt_Type mTDAccrIntField;
        
        private Ver_7_CType ver_7Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public SoldBal_Type SoldBal {
            get {
                return this.soldBalField;
            }
            set {
                this.soldBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public PtPaidByOwner_Type PtPaidByOwner {
            get {
                return this.ptPaidByOwnerField;
            }
            set {
                this.ptPaidByOwnerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public OrigFeesYTD_Type OrigFeesYTD {
            get {
                return this.origFeesYTDField;
            }
            set {
                this.origFeesYTDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public OrigFeesPYTD_Type OrigFeesPYTD {
            get {
                return this.origFeesPYTDField;
            }
            set {
                this.origFeesPYTDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public OrigFeesLTD_Type OrigFeesLTD {
            get {
                return this.origFeesLTDField;
            }
            set {
                this.origFeesLTDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public MinInt_Type MinInt {
            get {
                return this.minIntField;
            }
            set {
                this.minIntField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public IntResrvBal_Type IntResrvBal {
            get {
                return this.intResrvBalField;
            }
            set {
                this.intResrvBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public IntPaidYTD_Type IntPaidYTD {
            get {
                return this.intPaidYTDField;
            }
            set {
                this.intPaidYTDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public IntPaidPYTD_Type IntPaidPYTD {
            get {
                return this.intPaidPYTDField;
            }
            set {
                this.intPaidPYTDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public IntPaidLTD_Type IntPaidLTD {
            get {
                return this.intPaidLTDField;
            }
            set {
                this.intPaidLTDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public IntPaidAtAssumYTD_Type IntPaidAtAssumYTD {
            get {
                return this.intPaidAtAssumYTDField;
            }
            set {
                this.intPaidAtAssumYTDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public IntPaidAtAssumLastYr_Type IntPaidAtAssumLastYr {
            get {
                return this.intPaidAtAssumLastYrField;
            }
            set {
                this.intPaidAtAssumLastYrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public ChgdOffAmt_Type ChgdOffAmt {
            get {
                return this.chgdOffAmtField;
            }
            set {
                this.chgdOffAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public WatchListDt_Type WatchListDt {
            get {
                return this.watchListDtField;
            }
            set {
                this.watchListDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public UCCExpDt_Type UCCExpDt {
            get {
                return this.uCCExpDtField;
            }
            set {
                this.uCCExpDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public RightToCureDt_Type RightToCureDt {
            get {
                return this.rightToCureDtField;
            }
            set {
                this.rightToCureDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public ReAmrtzThruDt_Type ReAmrtzThruDt {
            get {
                return this.reAmrtzThruDtField;
            }
            set {
                this.reAmrtzThruDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public OrigMatDt_Type OrigMatDt {
            get {
                return this.origMatDtField;
            }
            set {
                this.origMatDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public NxtRvwDt_Type NxtRvwDt {
            get {
                return this.nxtRvwDtField;
            }
            set {
                this.nxtRvwDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public NonAccrDt_Type NonAccrDt {
            get {
                return this.nonAccrDtField;
            }
            set {
                this.nonAccrDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public LnSetupDt_Type LnSetupDt {
            get {
                return this.lnSetupDtField;
            }
            set {
                this.lnSetupDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public LastMainDt_Type LastMainDt {
            get {
                return this.lastMainDtField;
            }
            set {
                this.lastMainDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public LastCouponReOrderDt_Type LastCouponReOrderDt {
            get {
                return this.lastCouponReOrderDtField;
            }
            set {
                this.lastCouponReOrderDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public IntPaidToDt_Type IntPaidToDt {
            get {
                return this.intPaidToDtField;
            }
            set {
                this.intPaidToDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public FirstPmtDt_Type FirstPmtDt {
            get {
                return this.firstPmtDtField;
            }
            set {
                this.firstPmtDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public ExmnrClsfDt_Type ExmnrClsfDt {
            get {
                return this.exmnrClsfDtField;
            }
            set {
                this.exmnrClsfDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public CouponReOrderDt_Type CouponReOrderDt {
            get {
                return this.couponReOrderDtField;
            }
            set {
                this.couponReOrderDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public CollatInsurExpDt_Type CollatInsurExpDt {
            get {
                return this.collatInsurExpDtField;
            }
            set {
                this.collatInsurExpDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public ClsDt_Type ClsDt {
            get {
                return this.clsDtField;
            }
            set {
                this.clsDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public ChgdOffDt_Type ChgdOffDt {
            get {
                return this.chgdOffDtField;
            }
            set {
                this.chgdOffDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public BalDueAtMat_Type BalDueAtMat {
            get {
                return this.balDueAtMatField;
            }
            set {
                this.balDueAtMatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public BallCallDt_Type BallCallDt {
            get {
                return this.ballCallDtField;
            }
            set {
                this.ballCallDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public EstClsDt_Type EstClsDt {
            get {
                return this.estClsDtField;
            }
            set {
                this.estClsDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
        public FundLmt_Type FundLmt {
            get {
                return this.fundLmtField;
            }
            set {
                this.fundLmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=35)]
        public LnConvDt_Type LnConvDt {
            get {
                return this.lnConvDtField;
            }
            set {
                this.lnConvDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=36)]
        public IntOnlyExpDt_Type IntOnlyExpDt {
            get {
                return this.intOnlyExpDtField;
            }
            set {
                this.intOnlyExpDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=37)]
        public CrLifeMatDt_Type CrLifeMatDt {
            get {
                return this.crLifeMatDtField;
            }
            set {
                this.crLifeMatDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=38)]
        public AHInsurMatDt_Type AHInsurMatDt {
            get {
                return this.aHInsurMatDtField;
            }
            set {
                this.aHInsurMatDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=39)]
        public UEInsurMatDt_Type UEInsurMatDt {
            get {
                return this.uEInsurMatDtField;
            }
            set {
                this.uEInsurMatDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=40)]
        public NewLnFundAmt_Type NewLnFundAmt {
            get {
                return this.newLnFundAmtField;
            }
            set {
                this.newLnFundAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=41)]
        public ProceedAmt_Type ProceedAmt {
            get {
                return this.proceedAmtField;
            }
            set {
                this.proceedAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=42)]
        public ReAmrtzPmtDt_Type ReAmrtzPmtDt {
            get {
                return this.reAmrtzPmtDtField;
            }
            set {
                this.reAmrtzPmtDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=43)]
        public ReAmrtzDOM_Type ReAmrtzDOM {
            get {
                return this.reAmrtzDOMField;
            }
            set {
                this.reAmrtzDOMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=44)]
        public TotIntAmt_Type TotIntAmt {
            get {
                return this.totIntAmtField;
            }
            set {
                this.totIntAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=46)]
        public CouponStartDt_Type CouponStartDt {
            get {
                return this.couponStartDtField;
            }
            set {
                this.couponStartDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=47)]
        public TermCnt_Type CouponReOrderTerm {
            get {
                return this.couponReOrderTermField;
            }
            set {
                this.couponReOrderTermField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=48)]
        public TermUnits_Type CouponReOrderTermUnits {
            get {
                return this.couponReOrderTermUnitsField;
            }
            set {
                this.couponReOrderTermUnitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=49)]
        public YrFeeChgDt_Type YrFeeChgDt {
            get {
                return this.yrFeeChgDtField;
            }
            set {
                this.yrFeeChgDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public LnApprvDt_Type LnApprvDt {
            get {
                return this.lnApprvDtField;
            }
            set {
                this.lnApprvDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=53)]
        public NetMemoPostAmt_Type NetMemoPostAmt {
            get {
                return this.netMemoPostAmtField;
            }
            set {
                this.netMemoPostAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public Ver_5_CType Ver_5 {
            get {
                return this.ver_5Field;
            }
            set {
                this.ver_5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=55)]
        public PrincPaidYTD_Type PrincPaidYTD {
            get {
                return this.princPaidYTDField;
            }
            set {
                this.princPaidYTDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=56)]
        public PrincPaidPYTD_Type PrincPaidPYTD {
            get {
                return this.princPaidPYTDField;
            }
            set {
                this.princPaidPYTDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=57)]
        public FeePaidYTD_Type FeePaidYTD {
            get {
                return this.feePaidYTDField;
            }
            set {
                this.feePaidYTDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=58)]
        public FeePaidPYTD_Type FeePaidPYTD {
            get {
                return this.feePaidPYTDField;
            }
            set {
                this.feePaidPYTDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=59)]
        public Ver_6_CType Ver_6 {
            get {
                return this.ver_6Field;
            }
            set {
                this.ver_6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=60)]
        public FeeChgdYTD_Type FeeChgdYTD {
            get {
                return this.feeChgdYTDField;
            }
            set {
                this.feeChgdYTDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=61)]
        public FeeChgdPYTD_Type FeeChgdPYTD {
            get {
                return this.feeChgdPYTDField;
            }
            set {
                this.feeChgdPYTDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=62)]
        public IntChgdYTD_Type IntChgdYTD {
            get {
                return this.intChgdYTDField;
            }
            set {
                this.intChgdYTDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=63)]
        public IntChgdPYTD_Type IntChgdPYTD {
            get {
                return this.intChgdPYTDField;
            }
            set {
                this.intChgdPYTDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=64)]
        public ForeClosureDt_Type ForeClosureDt {
            get {
                return this.foreClosureDtField;
            }
            set {
                this.foreClosureDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=65)]
        public LateChgPaidMTD_Type LateChgPaidMTD {
            get {
                return this.lateChgPaidMTDField;
            }
            set {
                this.lateChgPaidMTDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=66)]
        public LateChgPaidYTD_Type LateChgPaidYTD {
            get {
                return this.lateChgPaidYTDField;
            }
            set {
                this.lateChgPaidYTDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=67)]
        public LateChgPaidPrevYTD_Type LateChgPaidPrevYTD {
            get {
                return this.lateChgPaidPrevYTDField;
            }
            set {
                this.lateChgPaidPrevYTDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=68)]
        public LateChgPaidLTD_Type LateChgPaidLTD {
            get {
                return this.lateChgPaidLTDField;
            }
            set {
                this.lateChgPaidLTDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=69)]
        public AdvaMTDAmt_Type AdvaMTDAmt {
            get {
                return this.advaMTDAmtField;
            }
            set {
                this.advaMTDAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=70)]
        public AdvaYTDAmt_Type AdvaYTDAmt {
            get {
                return this.advaYTDAmtField;
            }
            set {
                this.advaYTDAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=71)]
        public FeePaidMTD_Type FeePaidMTD {
            get {
                return this.feePaidMTDField;
            }
            set {
                this.feePaidMTDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=72)]
        public FeePaidLTD_Type FeePaidLTD {
            get {
                return this.feePaidLTDField;
            }
            set {
                this.feePaidLTDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=73)]
        public MTDAccrInt_Type MTDAccrInt {
            get {
                return this.mTDAccrIntField;
            }
            set {
                this.mTDAccrIntField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=74)]
        public Ver_7_CType Ver_7 {
            get {
                return this.ver_7Field;
            }
            set {
                this.ver_7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=75)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChgdOffAmt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastMainDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ClsDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChgdOffDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
