/*
 * Defines an XmlSerializer data class that models one XML complex type as a container of 75 typed
 * child elements plus a catch-all array, in the namespace named by its XmlType attribute. Each
 * public property wraps one private backing field and maps to a child element named after the
 * property. Its Order value fixes that element's position, from SoldBal at 0 up to Ver_7 at 74,
 * with Any taking slot 75 for elements no typed property matches. Every setter stores the new
 * reference and then calls RaisePropertyChanged with the property's name, which fires
 * PropertyChanged for whatever handlers are attached. Leaf types such as SoldBal_Type and
 * PtPaidByOwner_Type carry the attributes and text content, so this class decides which elements
 * appear, in what order, and whether a missing one is written as nil or left out.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit {
    /// <summary>
    /// Serializable lets runtime serializers copy the private fields, while the XmlType attribute
    /// puts the type in the given XML namespace. XmlSerializer itself works through the public
    /// properties below, not through these fields directly. The class is sealed, so no subclass can
    /// add members that would have to fit into the Order sequence.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnBalDtInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Every backing field starts as null. After parsing, it stays null when its element was
        /// missing or, for the IsNullable properties, when the element was marked xsi:nil. The
        /// setters are the only code shown that assigns these fields.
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
        /// The field list follows the Order sequence of the properties, but only the Order values
        /// on the properties decide the XML layout. Moving a field declaration up or down changes
        /// nothing in the serialized output.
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
        /// The field and its property are named CouponReOrderTerm, while the type is the shared
        /// TermCnt_Type. XmlSerializer takes the element name from the property, so the element in
        /// the XML is CouponReOrderTerm and never TermCnt.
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
        
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// IsNullable=true means a null SoldBal is written as an empty SoldBal element marked
        /// xsi:nil="true" rather than being left out, so the receiver sees the element explicitly
        /// cleared. Order=0 makes it the first child element. Once any member of a class carries an
        /// Order, XmlSerializer requires every serialized member of that class to carry one too.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public SoldBal_Type SoldBal {
            get {
                // Returns the stored reference itself. Changing a member of the returned object,
                // for example SoldBal.Value, raises PropertyChanged on that child only. This
                // instance's event fires only when the whole SoldBal reference is replaced through
                // the setter.
                return this.soldBalField;
            }
            set {
                // The setter does not compare old and new values, so assigning the same reference
                // again still raises the event. XmlSerializer also runs these setters while it
                // fills a new instance during deserialization, but at that point the event has no
                // subscribers, so nothing fires.
                this.soldBalField = value;
                // The string must match the property name exactly, because listeners such as
                // data-binding code compare against it. If the property is renamed without this
                // literal, those listeners wait for a name that is never raised.
                this.RaisePropertyChanged("SoldBal");
            }
        }
        
        /// <summary>
        /// Unlike SoldBal, whose text is parsed as a decimal, PtPaidByOwner_Type keeps its text as
        /// a string. Whatever characters the element holds come through unparsed, and no numeric
        /// format is applied when it is written.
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
        /// Orders 13 through 30 form one unbroken run of IsNullable properties, closed off by Ver_1
        /// at 31. A new property placed inside this run needs an Order between its neighbours,
        /// which here means renumbering every later property up to Any.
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
        
        /// <summary>
        /// BalDueAtMat at Order 30 is the last nullable property before the Ver_1 slot. A null
        /// value here still produces an element marked nil, directly ahead of wherever Ver_1
        /// appears.
        /// </summary>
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
        /// Ver_1 has no IsNullable, so when ver_1Field is null XmlSerializer omits the element
        /// entirely instead of writing a nil marker. For example, with both SoldBal and Ver_1 null,
        /// the output holds an empty SoldBal element marked xsi:nil but no Ver_1 element at all.
        /// The seven Ver_ properties sit at Orders 31, 45, 50, 52, 54, 59 and 74, each after a run
        /// of typed elements.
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
        /// BallCallDt opens the second nullable run, Orders 32 through 44, between Ver_1 and Ver_2.
        /// The same nil-versus-omitted rule as SoldBal applies to each property in it.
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
        
        /// <summary>
        /// TotIntAmt at Order 44 closes the run between Ver_1 and Ver_2. Any property added to that
        /// run has to take an Order below 45 or shift Ver_2 and everything after it.
        /// </summary>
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
        /// Ver_2 at Order 45, like Ver_1, is omitted when null rather than written as nil.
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
        
        /// <summary>
        /// Orders 46 to 49 are the last nullable run, sitting between Ver_2 and Ver_3.
        /// </summary>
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
        /// CouponReOrderTerm and CouponReOrderTermUnits use the shared TermCnt_Type and
        /// TermUnits_Type. They take adjacent Orders 47 and 48, so the two elements always appear
        /// side by side when both are present.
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
        /// Ver_3 at Order 50 is where IsNullable stops. From here to Ver_7, no element property
        /// sets it, so a null value anywhere from Order 50 to 74 simply drops that element from the
        /// output.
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
        /// LnApprvDt is the first typed value without IsNullable. Assigning null here removes the
        /// element instead of sending an explicit nil, so a cleared value and an unset value look
        /// the same in the XML.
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
        
        /// <summary>
        /// Ver_4 at Order 52 separates LnApprvDt from NetMemoPostAmt. Each of those two sits alone
        /// between a pair of Ver_ properties.
        /// </summary>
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
        /// NetMemoPostAmt at Order 53 sits alone between Ver_4 and Ver_5, just as LnApprvDt sits
        /// alone between Ver_3 and Ver_4.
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
        /// Orders 55 to 58 form the run between Ver_5 and Ver_6. None of them is nullable, so an
        /// unset value leaves no trace in the output. When parsing, a missing element leaves the
        /// field null.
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
        
        /// <summary>
        /// Ver_6 at Order 59 precedes the longest run of the class.
        /// </summary>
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
        /// Orders 60 to 73 are the longest run without IsNullable, ending just before Ver_7. Every
        /// element in it is written only when its property holds a non-null reference.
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
        /// MTDAccrInt at Order 73 is the last typed value property. Only Ver_7 and Any follow it.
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
        /// Ver_7 at 74 and Any at 75 leave no free Order above MTDAccrInt. A new typed member
        /// therefore means renumbering so that Any keeps the highest value and the catch-all
        /// elements are still written last.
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
        /// On deserialization, XmlAnyElement with this namespace collects child elements in that
        /// namespace that no typed property above matches. On serialization, it writes them back at
        /// slot 75, so such unknown elements survive a read-and-write round trip. Elements in other
        /// namespaces are not captured by this attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=75)]
        public System.Xml.XmlElement[] Any {
            get {
                // Returns the array itself. Replacing an entry inside it changes the stored
                // content without PropertyChanged; only assigning a new array through the setter
                // raises the event.
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        /// <summary>
        /// Stays null until a handler subscribes. XmlSerializer handles only fields and properties,
        /// so subscriptions are never part of the XML.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Invokes PropertyChanged with this instance as sender and the given name when at least
        /// one handler is attached. With no subscribers, the call does nothing. Only the setters in
        /// this class call it, each passing its own property name.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
