/*
 * Holds one loan's balance, amount and date values as an object that XmlSerializer maps to and
 * from a fixed sequence of child elements. Each public property becomes one child element named
 * after the property, and the sequence runs in ascending Order from SoldBal at 0 to Any at 75.
 * Each member type, such as SoldBal_Type, carries that element's own attributes and text. Version
 * blocks Ver_1 to Ver_7 sit at fixed positions between groups of values, and Any closes the
 * sequence. Change notification is offered through one event and a protected raiser, but the
 * auto-implemented properties store values without going through that raiser.
 */
using System.Xml;
using System.ComponentModel;
using System;
using System.Xml.Serialization;
namespace Jalvitor.Integration.Jxchange.JxCustomer
{

    /// <summary>
    /// XmlTypeAttribute puts this type in the given XML namespace, so its child elements are read
    /// and written qualified by it, and elements in any other namespace are not bound to these
    /// properties.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnBalDtInfo_CType : object, System.ComponentModel.INotifyPropertyChanged
    {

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

        /// <summary>
        /// From SoldBal (Order 0) to BalDueAtMat (Order 30), IsNullable = true makes a null
        /// property come out as an empty element marked xsi:nil="true" rather than being left out,
        /// and a nil element read back sets the property to null. Example: serializing a new
        /// instance with only SoldBal set writes SoldBal, then nil elements for the 47 other
        /// nullable properties (Orders 1 to 30, 32 to 44 and 46 to 49). It writes nothing for Ver_1
        /// to Ver_7, for LnApprvDt onward, or for Any.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 0)]
        public SoldBal_Type SoldBal { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
        public PtPaidByOwner_Type PtPaidByOwner { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 2)]
        public OrigFeesYTD_Type OrigFeesYTD { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 3)]
        public OrigFeesPYTD_Type OrigFeesPYTD { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 4)]
        public OrigFeesLTD_Type OrigFeesLTD { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 5)]
        public MinInt_Type MinInt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 6)]
        public IntResrvBal_Type IntResrvBal { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 7)]
        public IntPaidYTD_Type IntPaidYTD { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 8)]
        public IntPaidPYTD_Type IntPaidPYTD { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 9)]
        public IntPaidLTD_Type IntPaidLTD { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 10)]
        public IntPaidAtAssumYTD_Type IntPaidAtAssumYTD { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 11)]
        public IntPaidAtAssumLastYr_Type IntPaidAtAssumLastYr { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 12)]
        public ChgdOffAmt_Type ChgdOffAmt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 13)]
        public WatchListDt_Type WatchListDt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 14)]
        public UCCExpDt_Type UCCExpDt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 15)]
        public RightToCureDt_Type RightToCureDt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 16)]
        public ReAmrtzThruDt_Type ReAmrtzThruDt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 17)]
        public OrigMatDt_Type OrigMatDt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 18)]
        public NxtRvwDt_Type NxtRvwDt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 19)]
        public NonAccrDt_Type NonAccrDt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 20)]
        public LnSetupDt_Type LnSetupDt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 21)]
        public LastMainDt_Type LastMainDt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 22)]
        public LastCouponReOrderDt_Type LastCouponReOrderDt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 23)]
        public IntPaidToDt_Type IntPaidToDt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 24)]
        public FirstPmtDt_Type FirstPmtDt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 25)]
        public ExmnrClsfDt_Type ExmnrClsfDt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 26)]
        public CouponReOrderDt_Type CouponReOrderDt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 27)]
        public CollatInsurExpDt_Type CollatInsurExpDt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 28)]
        public ClsDt_Type ClsDt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 29)]
        public ChgdOffDt_Type ChgdOffDt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 30)]
        public BalDueAtMat_Type BalDueAtMat { get; set; }

        /// <summary>
        /// Ver_1 omits IsNullable, so unlike its neighbours a null Ver_1 is left out of the XML
        /// entirely instead of being written as a nil element; Ver_2 and Ver_3 follow the same
        /// rule.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 31)]
        public Ver_1_CType Ver_1 { get; set; }

        /// <summary>
        /// From BallCallDt (32) to TotIntAmt (44) the nil-element behaviour resumes, so these
        /// values always appear between Ver_1 and Ver_2 in the written sequence, either with
        /// content or as nil elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 32)]
        public BallCallDt_Type BallCallDt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 33)]
        public EstClsDt_Type EstClsDt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 34)]
        public FundLmt_Type FundLmt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 35)]
        public LnConvDt_Type LnConvDt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 36)]
        public IntOnlyExpDt_Type IntOnlyExpDt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 37)]
        public CrLifeMatDt_Type CrLifeMatDt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 38)]
        public AHInsurMatDt_Type AHInsurMatDt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 39)]
        public UEInsurMatDt_Type UEInsurMatDt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 40)]
        public NewLnFundAmt_Type NewLnFundAmt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 41)]
        public ProceedAmt_Type ProceedAmt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 42)]
        public ReAmrtzPmtDt_Type ReAmrtzPmtDt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 43)]
        public ReAmrtzDOM_Type ReAmrtzDOM { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 44)]
        public TotIntAmt_Type TotIntAmt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 45)]
        public Ver_2_CType Ver_2 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 46)]
        public CouponStartDt_Type CouponStartDt { get; set; }

        /// <summary>
        /// The element is named CouponReOrderTerm after the property, since no ElementName is
        /// given, while its attributes and text come from the shared TermCnt_Type.
        /// CouponReOrderTermUnits pairs with TermUnits_Type in the same way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 47)]
        public TermCnt_Type CouponReOrderTerm { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 48)]
        public TermUnits_Type CouponReOrderTermUnits { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 49)]
        public YrFeeChgDt_Type YrFeeChgDt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 50)]
        public Ver_3_CType Ver_3 { get; set; }

        /// <summary>
        /// From LnApprvDt (51) through MTDAccrInt (73) no property sets IsNullable. A null value in
        /// this range is therefore omitted from the output, and an element missing on input leaves
        /// its property null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 51)]
        public LnApprvDt_Type LnApprvDt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 52)]
        public Ver_4_CType Ver_4 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 53)]
        public NetMemoPostAmt_Type NetMemoPostAmt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 54)]
        public Ver_5_CType Ver_5 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 55)]
        public PrincPaidYTD_Type PrincPaidYTD { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 56)]
        public PrincPaidPYTD_Type PrincPaidPYTD { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 57)]
        public FeePaidYTD_Type FeePaidYTD { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 58)]
        public FeePaidPYTD_Type FeePaidPYTD { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 59)]
        public Ver_6_CType Ver_6 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 60)]
        public FeeChgdYTD_Type FeeChgdYTD { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 61)]
        public FeeChgdPYTD_Type FeeChgdPYTD { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 62)]
        public IntChgdYTD_Type IntChgdYTD { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 63)]
        public IntChgdPYTD_Type IntChgdPYTD { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 64)]
        public ForeClosureDt_Type ForeClosureDt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 65)]
        public LateChgPaidMTD_Type LateChgPaidMTD { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 66)]
        public LateChgPaidYTD_Type LateChgPaidYTD { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 67)]
        public LateChgPaidPrevYTD_Type LateChgPaidPrevYTD { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 68)]
        public LateChgPaidLTD_Type LateChgPaidLTD { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 69)]
        public AdvaMTDAmt_Type AdvaMTDAmt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 70)]
        public AdvaYTDAmt_Type AdvaYTDAmt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 71)]
        public FeePaidMTD_Type FeePaidMTD { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 72)]
        public FeePaidLTD_Type FeePaidLTD { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 73)]
        public MTDAccrInt_Type MTDAccrInt { get; set; }

        /// <summary>
        /// Ver_7 at 74 is the last named element; the earlier version blocks at 52, 54 and 59 each
        /// follow a run of between one and four value elements, and Ver_7 follows the fourteen from
        /// FeeChgdYTD to MTDAccrInt.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 74)]
        public Ver_7_CType Ver_7 { get; set; }

        /// <summary>
        /// Any takes Order 75, so it is read and written after every named element. XmlAnyElement
        /// limited to this namespace gathers child elements from that namespace that match no named
        /// property and writes them back when the object is serialized again. XmlSerializer rejects
        /// a type where only some members have an explicit Order, so every new member needs an
        /// Order number, and its place in the output follows that number.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 75)]
        public System.Xml.XmlElement[] Any { get; set; }

        /// <summary>
        /// The default field-like event keeps its handler list in a delegate that subscribe and
        /// unsubscribe calls replace, so the list can change between any two reads of it.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Because the class is sealed, this protected method can be called only from inside the
        /// class, and it passes the given name to PropertyChangedEventArgs without checking that a
        /// property of that name exists.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            // Reading the event once into a local makes the null check and the call use the same
            // delegate, so a handler removed on another thread after the check cannot turn the
            // call into a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the delegate is null and the method returns without raising
            // anything.
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
