/*
 * Maps an XML complex type of loan balance and date elements onto a sealed class for
 * XmlSerializer, and reports changes to its properties through INotifyPropertyChanged. Each public
 * property wraps one private field. Its getter returns the field, and its setter stores the new
 * reference and then calls RaisePropertyChanged with the property's own name. The Order values 0
 * to 75 fix the sequence in which elements are written, and the Any array comes last to hold extra
 * elements. Members marked IsNullable write an xsi:nil element when null, while the rest are left
 * out of the output.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System.Xml.Serialization;

    /// <summary>
    /// SerializableAttribute only marks the type for runtime serialization. The XML shape comes
    /// from XmlTypeAttribute, which places the type name in the given namespace, and from the
    /// member attributes below. Because the class is sealed, no subclass can add members or
    /// override RaisePropertyChanged.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnBalDtInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Every backing field is a reference type and no constructor assigns one, so each starts
        /// null and its getter returns null until a setter or the deserializer fills it.
        /// </summary>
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
        
        /// <summary>
        /// Stored like any other element field, but its property carries no IsNullable flag, so a
        /// null value here drops the element from the output instead of writing nil.
        /// </summary>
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
        
        /// <summary>
        /// Paired with couponReOrderTermUnitsField below as two separate elements with adjacent
        /// Order values 47 and 48; nothing in this class keeps the two consistent with each other.
        /// </summary>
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
        
        /// <summary>
        /// Holds raw XmlElement nodes; null until a caller assigns it or the deserializer finds
        /// elements that match no other member.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// With no ElementName given, the element is named after the property, SoldBal.
        /// IsNullable=true means a null value is written as an empty element with xsi:nil="true",
        /// and reading such an element leaves the property null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public SoldBal_Type SoldBal {
            get {
                // Returns the stored object itself, so changing SoldBal.Value through it alters
                // this instance's data, but only SoldBal_Type raises an event for that change, not
                // this class.
                return this.soldBalField;
            }
            set {
                // The field is stored before the event fires, so a handler that reads SoldBal sees
                // the new value. There is no equality check, so assigning the same object again
                // still raises the event.
                this.soldBalField = value;
                // The name string must equal the property name; listeners that filter by name,
                // such as data bindings, miss the change if a rename leaves this literal behind.
                this.RaisePropertyChanged("SoldBal");
            }
        }
        
        /// <summary>
        /// Order=1 puts PtPaidByOwner directly after SoldBal when written. XmlSerializer accepts
        /// explicit Order only when every serialized member of the class carries one, so a new
        /// member added without an Order makes it reject the type when the serializer is created.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public PtPaidByOwner_Type PtPaidByOwner {
            get {
                return this.ptPaidByOwnerField;
            }
            set {
                this.ptPaidByOwnerField = value;
                this.RaisePropertyChanged("PtPaidByOwner");
            }
        }
        
        /// <summary>
        /// Written third, after SoldBal and PtPaidByOwner. The Order values in this class run 0 to
        /// 75 with no gaps or repeats, and a new member needs a value that fits this sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public OrigFeesYTD_Type OrigFeesYTD {
            get {
                return this.origFeesYTDField;
            }
            set {
                this.origFeesYTDField = value;
                this.RaisePropertyChanged("OrigFeesYTD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public OrigFeesPYTD_Type OrigFeesPYTD {
            get {
                return this.origFeesPYTDField;
            }
            set {
                this.origFeesPYTDField = value;
                this.RaisePropertyChanged("OrigFeesPYTD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public OrigFeesLTD_Type OrigFeesLTD {
            get {
                return this.origFeesLTDField;
            }
            set {
                this.origFeesLTDField = value;
                this.RaisePropertyChanged("OrigFeesLTD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public MinInt_Type MinInt {
            get {
                return this.minIntField;
            }
            set {
                this.minIntField = value;
                this.RaisePropertyChanged("MinInt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public IntResrvBal_Type IntResrvBal {
            get {
                return this.intResrvBalField;
            }
            set {
                this.intResrvBalField = value;
                this.RaisePropertyChanged("IntResrvBal");
            }
        }
        
        /// <summary>
        /// During deserialization XmlSerializer builds a new instance and assigns each element it
        /// reads through these setters, so those events fire on an object that no caller has
        /// subscribed to yet.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public IntPaidYTD_Type IntPaidYTD {
            get {
                return this.intPaidYTDField;
            }
            set {
                this.intPaidYTDField = value;
                this.RaisePropertyChanged("IntPaidYTD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public IntPaidPYTD_Type IntPaidPYTD {
            get {
                return this.intPaidPYTDField;
            }
            set {
                this.intPaidPYTDField = value;
                this.RaisePropertyChanged("IntPaidPYTD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public IntPaidLTD_Type IntPaidLTD {
            get {
                return this.intPaidLTDField;
            }
            set {
                this.intPaidLTDField = value;
                this.RaisePropertyChanged("IntPaidLTD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public IntPaidAtAssumYTD_Type IntPaidAtAssumYTD {
            get {
                return this.intPaidAtAssumYTDField;
            }
            set {
                this.intPaidAtAssumYTDField = value;
                this.RaisePropertyChanged("IntPaidAtAssumYTD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public IntPaidAtAssumLastYr_Type IntPaidAtAssumLastYr {
            get {
                return this.intPaidAtAssumLastYrField;
            }
            set {
                this.intPaidAtAssumLastYrField = value;
                this.RaisePropertyChanged("IntPaidAtAssumLastYr");
            }
        }
        
        /// <summary>
        /// For this and every other IsNullable member, an absent element, an element marked nil and
        /// an explicit null all leave the field null, and the three cases cannot be told apart
        /// afterward.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public ChgdOffAmt_Type ChgdOffAmt {
            get {
                return this.chgdOffAmtField;
            }
            set {
                this.chgdOffAmtField = value;
                this.RaisePropertyChanged("ChgdOffAmt");
            }
        }
        
        /// <summary>
        /// A freshly constructed instance has all 48 IsNullable members null: Orders 0 to 49 except
        /// Ver_1 at 31 and Ver_2 at 45. Serializing it therefore writes 48 nil elements, from
        /// SoldBal through YrFeeChgDt, and omits every other member.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public WatchListDt_Type WatchListDt {
            get {
                return this.watchListDtField;
            }
            set {
                this.watchListDtField = value;
                this.RaisePropertyChanged("WatchListDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public UCCExpDt_Type UCCExpDt {
            get {
                return this.uCCExpDtField;
            }
            set {
                this.uCCExpDtField = value;
                this.RaisePropertyChanged("UCCExpDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public RightToCureDt_Type RightToCureDt {
            get {
                return this.rightToCureDtField;
            }
            set {
                this.rightToCureDtField = value;
                this.RaisePropertyChanged("RightToCureDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public ReAmrtzThruDt_Type ReAmrtzThruDt {
            get {
                return this.reAmrtzThruDtField;
            }
            set {
                this.reAmrtzThruDtField = value;
                this.RaisePropertyChanged("ReAmrtzThruDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public OrigMatDt_Type OrigMatDt {
            get {
                return this.origMatDtField;
            }
            set {
                this.origMatDtField = value;
                this.RaisePropertyChanged("OrigMatDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public NxtRvwDt_Type NxtRvwDt {
            get {
                return this.nxtRvwDtField;
            }
            set {
                this.nxtRvwDtField = value;
                this.RaisePropertyChanged("NxtRvwDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public NonAccrDt_Type NonAccrDt {
            get {
                return this.nonAccrDtField;
            }
            set {
                this.nonAccrDtField = value;
                this.RaisePropertyChanged("NonAccrDt");
            }
        }
        
        /// <summary>
        /// Compare LnApprvDt at Order 51: both names end in Dt, but only this one is written as a
        /// nil element when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public LnSetupDt_Type LnSetupDt {
            get {
                return this.lnSetupDtField;
            }
            set {
                this.lnSetupDtField = value;
                this.RaisePropertyChanged("LnSetupDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public LastMainDt_Type LastMainDt {
            get {
                return this.lastMainDtField;
            }
            set {
                this.lastMainDtField = value;
                this.RaisePropertyChanged("LastMainDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public LastCouponReOrderDt_Type LastCouponReOrderDt {
            get {
                return this.lastCouponReOrderDtField;
            }
            set {
                this.lastCouponReOrderDtField = value;
                this.RaisePropertyChanged("LastCouponReOrderDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public IntPaidToDt_Type IntPaidToDt {
            get {
                return this.intPaidToDtField;
            }
            set {
                this.intPaidToDtField = value;
                this.RaisePropertyChanged("IntPaidToDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public FirstPmtDt_Type FirstPmtDt {
            get {
                return this.firstPmtDtField;
            }
            set {
                this.firstPmtDtField = value;
                this.RaisePropertyChanged("FirstPmtDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public ExmnrClsfDt_Type ExmnrClsfDt {
            get {
                return this.exmnrClsfDtField;
            }
            set {
                this.exmnrClsfDtField = value;
                this.RaisePropertyChanged("ExmnrClsfDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public CouponReOrderDt_Type CouponReOrderDt {
            get {
                return this.couponReOrderDtField;
            }
            set {
                this.couponReOrderDtField = value;
                this.RaisePropertyChanged("CouponReOrderDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public CollatInsurExpDt_Type CollatInsurExpDt {
            get {
                return this.collatInsurExpDtField;
            }
            set {
                this.collatInsurExpDtField = value;
                this.RaisePropertyChanged("CollatInsurExpDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public ClsDt_Type ClsDt {
            get {
                return this.clsDtField;
            }
            set {
                this.clsDtField = value;
                this.RaisePropertyChanged("ClsDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public ChgdOffDt_Type ChgdOffDt {
            get {
                return this.chgdOffDtField;
            }
            set {
                this.chgdOffDtField = value;
                this.RaisePropertyChanged("ChgdOffDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public BalDueAtMat_Type BalDueAtMat {
            get {
                return this.balDueAtMatField;
            }
            set {
                this.balDueAtMatField = value;
                this.RaisePropertyChanged("BalDueAtMat");
            }
        }
        
        /// <summary>
        /// Ver_1 carries no IsNullable, so when it is null the element is left out rather than
        /// written as nil, and reading a document without it leaves the property null. Order 31
        /// places it between BalDueAtMat and BallCallDt.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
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
        /// Order resumes at 32 after Ver_1, and this element follows Ver_1's position whether or
        /// not Ver_1 itself is emitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public BallCallDt_Type BallCallDt {
            get {
                return this.ballCallDtField;
            }
            set {
                this.ballCallDtField = value;
                this.RaisePropertyChanged("BallCallDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public EstClsDt_Type EstClsDt {
            get {
                return this.estClsDtField;
            }
            set {
                this.estClsDtField = value;
                this.RaisePropertyChanged("EstClsDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
        public FundLmt_Type FundLmt {
            get {
                return this.fundLmtField;
            }
            set {
                this.fundLmtField = value;
                this.RaisePropertyChanged("FundLmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=35)]
        public LnConvDt_Type LnConvDt {
            get {
                return this.lnConvDtField;
            }
            set {
                this.lnConvDtField = value;
                this.RaisePropertyChanged("LnConvDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=36)]
        public IntOnlyExpDt_Type IntOnlyExpDt {
            get {
                return this.intOnlyExpDtField;
            }
            set {
                this.intOnlyExpDtField = value;
                this.RaisePropertyChanged("IntOnlyExpDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=37)]
        public CrLifeMatDt_Type CrLifeMatDt {
            get {
                return this.crLifeMatDtField;
            }
            set {
                this.crLifeMatDtField = value;
                this.RaisePropertyChanged("CrLifeMatDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=38)]
        public AHInsurMatDt_Type AHInsurMatDt {
            get {
                return this.aHInsurMatDtField;
            }
            set {
                this.aHInsurMatDtField = value;
                this.RaisePropertyChanged("AHInsurMatDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=39)]
        public UEInsurMatDt_Type UEInsurMatDt {
            get {
                return this.uEInsurMatDtField;
            }
            set {
                this.uEInsurMatDtField = value;
                this.RaisePropertyChanged("UEInsurMatDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=40)]
        public NewLnFundAmt_Type NewLnFundAmt {
            get {
                return this.newLnFundAmtField;
            }
            set {
                this.newLnFundAmtField = value;
                this.RaisePropertyChanged("NewLnFundAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=41)]
        public ProceedAmt_Type ProceedAmt {
            get {
                return this.proceedAmtField;
            }
            set {
                this.proceedAmtField = value;
                this.RaisePropertyChanged("ProceedAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=42)]
        public ReAmrtzPmtDt_Type ReAmrtzPmtDt {
            get {
                return this.reAmrtzPmtDtField;
            }
            set {
                this.reAmrtzPmtDtField = value;
                this.RaisePropertyChanged("ReAmrtzPmtDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=43)]
        public ReAmrtzDOM_Type ReAmrtzDOM {
            get {
                return this.reAmrtzDOMField;
            }
            set {
                this.reAmrtzDOMField = value;
                this.RaisePropertyChanged("ReAmrtzDOM");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=44)]
        public TotIntAmt_Type TotIntAmt {
            get {
                return this.totIntAmtField;
            }
            set {
                this.totIntAmtField = value;
                this.RaisePropertyChanged("TotIntAmt");
            }
        }
        
        /// <summary>
        /// Ver_2 follows the same omission rule as Ver_1, at Order 45 between TotIntAmt and
        /// CouponStartDt.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=46)]
        public CouponStartDt_Type CouponStartDt {
            get {
                return this.couponStartDtField;
            }
            set {
                this.couponStartDtField = value;
                this.RaisePropertyChanged("CouponStartDt");
            }
        }
        
        /// <summary>
        /// The element is named CouponReOrderTerm after the property even though its type is
        /// TermCnt_Type, so renaming the property changes the XML element name while renaming the
        /// type does not.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=47)]
        public TermCnt_Type CouponReOrderTerm {
            get {
                return this.couponReOrderTermField;
            }
            set {
                this.couponReOrderTermField = value;
                this.RaisePropertyChanged("CouponReOrderTerm");
            }
        }
        
        /// <summary>
        /// Typed TermUnits_Type and written right after CouponReOrderTerm at Order 48; neither
        /// setter checks that the two are set together.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=48)]
        public TermUnits_Type CouponReOrderTermUnits {
            get {
                return this.couponReOrderTermUnitsField;
            }
            set {
                this.couponReOrderTermUnitsField = value;
                this.RaisePropertyChanged("CouponReOrderTermUnits");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=49)]
        public YrFeeChgDt_Type YrFeeChgDt {
            get {
                return this.yrFeeChgDtField;
            }
            set {
                this.yrFeeChgDtField = value;
                this.RaisePropertyChanged("YrFeeChgDt");
            }
        }
        
        /// <summary>
        /// From Order 50 onward no member sets IsNullable, so each member from Ver_3 to Ver_7 is
        /// simply absent from the output when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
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
        /// Unlike the date elements before Order 50, a null LnApprvDt produces no element at all,
        /// so a consumer sees no LnApprvDt tag rather than a nil one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public LnApprvDt_Type LnApprvDt {
            get {
                return this.lnApprvDtField;
            }
            set {
                this.lnApprvDtField = value;
                this.RaisePropertyChanged("LnApprvDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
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
        /// Sits alone between Ver_4 and Ver_5 at Order 53 and, like its neighbours, is left out of
        /// the output when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=53)]
        public NetMemoPostAmt_Type NetMemoPostAmt {
            get {
                return this.netMemoPostAmtField;
            }
            set {
                this.netMemoPostAmtField = value;
                this.RaisePropertyChanged("NetMemoPostAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public Ver_5_CType Ver_5 {
            get {
                return this.ver_5Field;
            }
            set {
                this.ver_5Field = value;
                this.RaisePropertyChanged("Ver_5");
            }
        }
        
        /// <summary>
        /// Each setter raises exactly one PropertyChanged event naming only its own property; no
        /// setter changes or announces any other member, so PrincPaidYTD and PrincPaidPYTD must
        /// each be set on their own.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=55)]
        public PrincPaidYTD_Type PrincPaidYTD {
            get {
                return this.princPaidYTDField;
            }
            set {
                this.princPaidYTDField = value;
                this.RaisePropertyChanged("PrincPaidYTD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=56)]
        public PrincPaidPYTD_Type PrincPaidPYTD {
            get {
                return this.princPaidPYTDField;
            }
            set {
                this.princPaidPYTDField = value;
                this.RaisePropertyChanged("PrincPaidPYTD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=57)]
        public FeePaidYTD_Type FeePaidYTD {
            get {
                return this.feePaidYTDField;
            }
            set {
                this.feePaidYTDField = value;
                this.RaisePropertyChanged("FeePaidYTD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=58)]
        public FeePaidPYTD_Type FeePaidPYTD {
            get {
                return this.feePaidPYTDField;
            }
            set {
                this.feePaidPYTDField = value;
                this.RaisePropertyChanged("FeePaidPYTD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=59)]
        public Ver_6_CType Ver_6 {
            get {
                return this.ver_6Field;
            }
            set {
                this.ver_6Field = value;
                this.RaisePropertyChanged("Ver_6");
            }
        }
        
        /// <summary>
        /// With Order 60 through 63, FeeChgdYTD, FeeChgdPYTD, IntChgdYTD and IntChgdPYTD are
        /// written in that sequence after Ver_6.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=60)]
        public FeeChgdYTD_Type FeeChgdYTD {
            get {
                return this.feeChgdYTDField;
            }
            set {
                this.feeChgdYTDField = value;
                this.RaisePropertyChanged("FeeChgdYTD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=61)]
        public FeeChgdPYTD_Type FeeChgdPYTD {
            get {
                return this.feeChgdPYTDField;
            }
            set {
                this.feeChgdPYTDField = value;
                this.RaisePropertyChanged("FeeChgdPYTD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=62)]
        public IntChgdYTD_Type IntChgdYTD {
            get {
                return this.intChgdYTDField;
            }
            set {
                this.intChgdYTDField = value;
                this.RaisePropertyChanged("IntChgdYTD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=63)]
        public IntChgdPYTD_Type IntChgdPYTD {
            get {
                return this.intChgdPYTDField;
            }
            set {
                this.intChgdPYTDField = value;
                this.RaisePropertyChanged("IntChgdPYTD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=64)]
        public ForeClosureDt_Type ForeClosureDt {
            get {
                return this.foreClosureDtField;
            }
            set {
                this.foreClosureDtField = value;
                this.RaisePropertyChanged("ForeClosureDt");
            }
        }
        
        /// <summary>
        /// The four LateChgPaid members, MTD, YTD, PrevYTD and LTD, are independent fields at Order
        /// 65 to 68. Nothing here derives one from another, so callers set each one they want
        /// written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=65)]
        public LateChgPaidMTD_Type LateChgPaidMTD {
            get {
                return this.lateChgPaidMTDField;
            }
            set {
                this.lateChgPaidMTDField = value;
                this.RaisePropertyChanged("LateChgPaidMTD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=66)]
        public LateChgPaidYTD_Type LateChgPaidYTD {
            get {
                return this.lateChgPaidYTDField;
            }
            set {
                this.lateChgPaidYTDField = value;
                this.RaisePropertyChanged("LateChgPaidYTD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=67)]
        public LateChgPaidPrevYTD_Type LateChgPaidPrevYTD {
            get {
                return this.lateChgPaidPrevYTDField;
            }
            set {
                this.lateChgPaidPrevYTDField = value;
                this.RaisePropertyChanged("LateChgPaidPrevYTD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=68)]
        public LateChgPaidLTD_Type LateChgPaidLTD {
            get {
                return this.lateChgPaidLTDField;
            }
            set {
                this.lateChgPaidLTDField = value;
                this.RaisePropertyChanged("LateChgPaidLTD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=69)]
        public AdvaMTDAmt_Type AdvaMTDAmt {
            get {
                return this.advaMTDAmtField;
            }
            set {
                this.advaMTDAmtField = value;
                this.RaisePropertyChanged("AdvaMTDAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=70)]
        public AdvaYTDAmt_Type AdvaYTDAmt {
            get {
                return this.advaYTDAmtField;
            }
            set {
                this.advaYTDAmtField = value;
                this.RaisePropertyChanged("AdvaYTDAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=71)]
        public FeePaidMTD_Type FeePaidMTD {
            get {
                return this.feePaidMTDField;
            }
            set {
                this.feePaidMTDField = value;
                this.RaisePropertyChanged("FeePaidMTD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=72)]
        public FeePaidLTD_Type FeePaidLTD {
            get {
                return this.feePaidLTDField;
            }
            set {
                this.feePaidLTDField = value;
                this.RaisePropertyChanged("FeePaidLTD");
            }
        }
        
        /// <summary>
        /// The property name begins with MTD, so its backing field is mTDAccrIntField; the field
        /// naming lowers only the first letter, as with uCCExpDtField and aHInsurMatDtField.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=73)]
        public MTDAccrInt_Type MTDAccrInt {
            get {
                return this.mTDAccrIntField;
            }
            set {
                this.mTDAccrIntField = value;
                this.RaisePropertyChanged("MTDAccrInt");
            }
        }
        
        /// <summary>
        /// Last typed member, at Order 74, written just before any Any elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=74)]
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
        /// When reading, this collects elements in the given namespace that match no other member.
        /// When writing, it emits each stored XmlElement unchanged after Ver_7. Order 75 keeps it
        /// last, and a null or empty array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=75)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                // Replacing the array raises the event once; assigning an item at an index of the
                // existing array raises none.
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// Raised only when a setter of this class runs, meaning a whole member is replaced.
        /// Changes made inside a child object such as SoldBal_Type are announced only on that
        /// child's own event.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Shared by every setter in the class. It copies the delegate into a local before the null
        /// check, so a handler removed on another thread between the check and the call cannot
        /// cause a NullReferenceException.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the delegate is null and the method does nothing, so a setter
            // costs only the field store when nobody listens.
            if ((propertyChanged != null)) {
                // Handlers run synchronously inside the setter, with this instance as sender. If
                // one throws, the field keeps its new value, later handlers are skipped, and the
                // exception reaches the code that called the setter.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
