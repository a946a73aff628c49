/*
 * Defines XML-serialization shapes for loan rate data in the namespace named on each type's
 * XmlType attribute. LnRateInfo_CType is the container: XmlSerializer maps each of its properties
 * to a child element, in the sequence set by each property's Order value. Some of those children,
 * such as UseRateCarryOvrs and RateVarCode, are small value types. Each value type is a single
 * element whose text content comes from Value and whose JHANull and Rstr properties become
 * attributes on that same element. Unknown elements in the same namespace are routed to the
 * trailing Any member.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    /// <summary>
    /// The namespace on XmlType applies to this type and, by default, to the members it maps, so
    /// the serialized element and its attributes are expected in that namespace. The element's name
    /// is not set here; it comes from the property that refers to this type, such as
    /// LnRateInfo_CType.UseRateCarryOvrs, which produces a UseRateCarryOvrs element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UseRateCarryOvrs_Type {
        /// <summary>
        /// One field per property below, each with the type of its matching property.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// XmlAttribute with no name maps this property to an attribute called JHANull on the same
        /// element that carries Value as text. It is a plain string, so XmlSerializer does not
        /// parse or check its content. When the string is null, the attribute is left off the
        /// element rather than written empty.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            set {
            }
        }
        
        /// <summary>
        /// Also mapped as an attribute named after the property, written on the same element as
        /// JHANull. For example, a value "X" gives Rstr="X" beside any JHANull attribute, and the
        /// element text comes from Value.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <summary>
        /// XmlText makes this string the element's character content instead of a child element, so
        /// the full shape is &lt;UseRateCarryOvrs JHANull="..."
        /// Rstr="..."&gt;value&lt;/UseRateCarryOvrs&gt;. XmlSerializer allows at most one XmlText
        /// member per type, which is why the other two strings are attributes.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public string Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// Container whose properties each map to one child element, ordered 0 through 82. Because some
    /// members set Order, XmlSerializer requires every element-mapped member of this class to set
    /// it as well. Adding a property without Order, or reusing an existing Order number, makes
    /// building the serializer for this type fail with an InvalidOperationException.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnRateInfo_CType {
        /// <summary>
        /// Fields mirror the properties below one for one and in the same sequence, with Ver_n
        /// fields placed between groups of rate fields. Most are dedicated *_Type classes; a few
        /// reuse shared types, noted at their properties.
        /// </summary>
        private UseRateCarryOvrs_Type useRateCarryOvrsField;
        
        private RateVarCode_Type rateVarCodeField;
        
        private RateVar_Type rateVarField;
        
        private RateRoundToPct_Type rateRoundToPctField;
        
        private RateRoundMthd_Type rateRoundMthdField;
        
        private RateRevTermUnits_Type rateRevTermUnitsField;
        
        private RateRevTerm_Type rateRevTermField;
        
        private RateRevDt_Type rateRevDtField;
        
        private RateIdxNum_Type rateIdxNumField;
        
        private RateFlr_Type rateFlrField;
        
        private RateCeil_Type rateCeilField;
        
        private RateCapUp_Type rateCapUpField;
        
        private RateCapRevTermUnits_Type rateCapRevTermUnitsField;
        
        private RateCapRevTerm_Type rateCapRevTermField;
        
        private RateCapRevDt_Type rateCapRevDtField;
        
        private RateCapDown_Type rateCapDownField;
        
        private RateBegCapPeriod_Type rateBegCapPeriodField;
        
        private RateBeforeDlq_Type rateBeforeDlqField;
        
        private PrevIdxVal_Type prevIdxValField;
        
        private PrevCarryOvrSign_Type prevCarryOvrSignField;
        
        private PrevCarryOvr_Type prevCarryOvrField;
        
        private OrigRate_Type origRateField;
        
        private OrigIdxVal_Type origIdxValField;
        
        private NewPrevRateChgDt_Type newPrevRateChgDtField;
        
        private NewPrevRate_Type newPrevRateField;
        
        private NewIdxVal_Type newIdxValField;
        
        private NewCarryOvrSign_Type newCarryOvrSignField;
        
        private NewCarryOvr_Type newCarryOvrField;
        
        private MatRate_Type matRateField;
        
        private MatGraceDays_Type matGraceDaysField;
        
        private DlqRateMarginSign_Type dlqRateMarginSignField;
        
        private DlqRateMargin_Type dlqRateMarginField;
        
        private DlqRateIdxNum_Type dlqRateIdxNumField;
        
        private DlqRateDays_Type dlqRateDaysField;
        
        private DlqRate_Type dlqRateField;
        
        private DaysBeforeRateChg_Type daysBeforeRateChgField;
        
        private CurIdx_Type curIdxField;
        
        private CurCarryOvrSign_Type curCarryOvrSignField;
        
        private CurCarryOvr_Type curCarryOvrField;
        
        private ConvVarCode_Type convVarCodeField;
        
        private ConvVar_Type convVarField;
        
        private ConvIdxNum_Type convIdxNumField;
        
        private ConvARMExpDt_Type convARMExpDtField;
        
        private ConvARMCode_Type convARMCodeField;
        
        private Ver_1_CType ver_1Field;
        
        private RateSpread_Type rateSpreadField;
        
        private TeaserRateCode_Type teaserRateCodeField;
        
        private Ver_2_CType ver_2Field;
        
        private RateRevDayOfMonth_Type rateRevDayOfMonthField;
        
        /// <summary>
        /// Array field matching LnTierRateArray, the only member here that holds multiple records
        /// of one type.
        /// </summary>
        private LnTierRateInfoRec_CType[] lnTierRateArrayField;
        
        private Ver_3_CType ver_3Field;
        
        private ConvFixRateExpDt_Type convFixRateExpDtField;
        
        private Ver_4_CType ver_4Field;
        
        private PenAnnPctIdxNum_Type penAnnPctIdxNumField;
        
        private PenAnnPctRate_Type penAnnPctRateField;
        
        private PenNotDays_Type penNotDaysField;
        
        private PenEffDays_Type penEffDaysField;
        
        private PenRevTerm_Type penRevTermField;
        
        private PenRevTermUnits_Type penRevTermUnitsField;
        
        private Ver_5_CType ver_5Field;
        
        private LnCapRate_Type lnCapRateField;
        
        private Ver_6_CType ver_6Field;
        
        private PrtRateChgNotCode_Type prtRateChgNotCodeField;
        
        private InitARMNotType_Type initARMNotTypeField;
        
        private DaysInitARMNot_Type daysInitARMNotField;
        
        private Ver_7_CType ver_7Field;
        
        private LastRePriceDt_Type lastRePriceDtField;
        
        private Ver_8_CType ver_8Field;
        
        private BusDayRateRevType_Type busDayRateRevTypeField;
        
        private NonBusDayRateRevType_Type nonBusDayRateRevTypeField;
        
        private Ver_9_CType ver_9Field;
        
        /// <summary>
        /// These two fields use the general TermCnt_Type and TermUnits_Type rather than types named
        /// after the field. The element names still come from the property names,
        /// InitARMFixPeriodCnt and InitARMFixPeriodUnits.
        /// </summary>
        private TermCnt_Type initARMFixPeriodCntField;
        
        private TermUnits_Type initARMFixPeriodUnitsField;
        
        private Ver_10_CType ver_10Field;
        
        private RateLookbackDays_Type rateLookbackDaysField;
        
        private BusCalDayType_Type rateLookbackTypeField;
        
        private Ver_11_CType ver_11Field;
        
        private BackdateRateChngType_Type backdateRateChngTypeField;
        
        private FactorIdx_Type begFactorIdxField;
        
        private BegFactorIdxDt_Type begFactorIdxDtField;
        
        private RateIdxType_Type rateIdxTypeField;
        
        private Ver_12_CType ver_12Field;
        
        /// <summary>
        /// Holds raw XmlElement nodes for the XmlAnyElement member at the end of the class.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable=true means that a null value is still written, as an empty element marked
        /// xsi:nil="true", instead of being left out. For example, a null UseRateCarryOvrs yields
        /// &lt;UseRateCarryOvrs xsi:nil="true" /&gt; as the first child. Order=0 puts it before
        /// every other element of this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public UseRateCarryOvrs_Type UseRateCarryOvrs {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public RateVarCode_Type RateVarCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public RateVar_Type RateVar {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public RateRoundToPct_Type RateRoundToPct {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public RateRoundMthd_Type RateRoundMthd {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public RateRevTermUnits_Type RateRevTermUnits {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public RateRevTerm_Type RateRevTerm {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public RateRevDt_Type RateRevDt {
            set {
            }
        }
        
        /// <summary>
        /// RateIdxNum (Order 8) sits between RateRevDt (7) and RateFlr (9). XmlSerializer writes
        /// children by ascending Order, not by declaration position, so moving a property in the
        /// source leaves the XML unchanged unless its Order value changes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public RateIdxNum_Type RateIdxNum {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public RateFlr_Type RateFlr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public RateCeil_Type RateCeil {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public RateCapUp_Type RateCapUp {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public RateCapRevTermUnits_Type RateCapRevTermUnits {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public RateCapRevTerm_Type RateCapRevTerm {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public RateCapRevDt_Type RateCapRevDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public RateCapDown_Type RateCapDown {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public RateBegCapPeriod_Type RateBegCapPeriod {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public RateBeforeDlq_Type RateBeforeDlq {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public PrevIdxVal_Type PrevIdxVal {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public PrevCarryOvrSign_Type PrevCarryOvrSign {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public PrevCarryOvr_Type PrevCarryOvr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public OrigRate_Type OrigRate {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public OrigIdxVal_Type OrigIdxVal {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public NewPrevRateChgDt_Type NewPrevRateChgDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public NewPrevRate_Type NewPrevRate {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public NewIdxVal_Type NewIdxVal {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public NewCarryOvrSign_Type NewCarryOvrSign {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public NewCarryOvr_Type NewCarryOvr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public MatRate_Type MatRate {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public MatGraceDays_Type MatGraceDays {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public DlqRateMarginSign_Type DlqRateMarginSign {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public DlqRateMargin_Type DlqRateMargin {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public DlqRateIdxNum_Type DlqRateIdxNum {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public DlqRateDays_Type DlqRateDays {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
        public DlqRate_Type DlqRate {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=35)]
        public DaysBeforeRateChg_Type DaysBeforeRateChg {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=36)]
        public CurIdx_Type CurIdx {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=37)]
        public CurCarryOvrSign_Type CurCarryOvrSign {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=38)]
        public CurCarryOvr_Type CurCarryOvr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=39)]
        public ConvVarCode_Type ConvVarCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=40)]
        public ConvVar_Type ConvVar {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=41)]
        public ConvIdxNum_Type ConvIdxNum {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=42)]
        public ConvARMExpDt_Type ConvARMExpDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=43)]
        public ConvARMCode_Type ConvARMCode {
            set {
            }
        }
        
        /// <summary>
        /// Unlike the nillable rate fields before it, Ver_1 has no IsNullable. A null Ver_1 is
        /// therefore omitted from the output entirely rather than written as a nil element. That
        /// difference matters to readers that treat an absent element and a nil element
        /// differently.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=45)]
        public RateSpread_Type RateSpread {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=46)]
        public TeaserRateCode_Type TeaserRateCode {
            set {
            }
        }
        
        /// <summary>
        /// Ver_2 follows the same non-nillable rule as Ver_1 and closes the group of RateSpread
        /// (45) and TeaserRateCode (46).
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public Ver_2_CType Ver_2 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=48)]
        public RateRevDayOfMonth_Type RateRevDayOfMonth {
            set {
            }
        }
        
        /// <summary>
        /// XmlArray wraps the records in one LnTierRateArray element at Order 49, and XmlArrayItem
        /// names each entry LnTierRateInfoRec. Two records therefore serialize as
        /// &lt;LnTierRateArray&gt;&lt;LnTierRateInfoRec/&gt;&lt;LnTierRateInfoRec/&gt;&lt;/LnTierRateArray&gt;.
        /// IsNullable=false on the items means null entries are not written as nil items.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=49)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LnTierRateInfoRec", IsNullable=false)]
        public LnTierRateInfoRec_CType[] LnTierRateArray {
            set {
            }
        }
        
        /// <summary>
        /// Ver_3 at Order 50 follows the tier array directly and is not nillable.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public Ver_3_CType Ver_3 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=51)]
        public ConvFixRateExpDt_Type ConvFixRateExpDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public Ver_4_CType Ver_4 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=53)]
        public PenAnnPctIdxNum_Type PenAnnPctIdxNum {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=54)]
        public PenAnnPctRate_Type PenAnnPctRate {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=55)]
        public PenNotDays_Type PenNotDays {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=56)]
        public PenEffDays_Type PenEffDays {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=57)]
        public PenRevTerm_Type PenRevTerm {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=58)]
        public PenRevTermUnits_Type PenRevTermUnits {
            set {
            }
        }
        
        /// <summary>
        /// Ver_5 closes the penalty group at Orders 53 to 58, whose members are all nillable.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=59)]
        public Ver_5_CType Ver_5 {
            set {
            }
        }
        
        /// <summary>
        /// From LnCapRate at Order 60 through the end of the class, no element sets IsNullable. A
        /// null value in any of these properties leaves its element out of the output instead of
        /// emitting xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=60)]
        public LnCapRate_Type LnCapRate {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=61)]
        public Ver_6_CType Ver_6 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=62)]
        public PrtRateChgNotCode_Type PrtRateChgNotCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=63)]
        public InitARMNotType_Type InitARMNotType {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=64)]
        public DaysInitARMNot_Type DaysInitARMNot {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=65)]
        public Ver_7_CType Ver_7 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=66)]
        public LastRePriceDt_Type LastRePriceDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=67)]
        public Ver_8_CType Ver_8 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=68)]
        public BusDayRateRevType_Type BusDayRateRevType {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=69)]
        public NonBusDayRateRevType_Type NonBusDayRateRevType {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=70)]
        public Ver_9_CType Ver_9 {
            set {
            }
        }
        
        /// <summary>
        /// The element name is InitARMFixPeriodCnt, taken from the property, even though its type
        /// is the shared TermCnt_Type. Renaming the property renames the XML element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=71)]
        public TermCnt_Type InitARMFixPeriodCnt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=72)]
        public TermUnits_Type InitARMFixPeriodUnits {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=73)]
        public Ver_10_CType Ver_10 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=74)]
        public RateLookbackDays_Type RateLookbackDays {
            set {
            }
        }
        
        /// <summary>
        /// This property's type is the general BusCalDayType_Type, but the serialized element is
        /// named RateLookbackType after the property. Any other use of BusCalDayType_Type gets its
        /// own element name from its own property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=75)]
        public BusCalDayType_Type RateLookbackType {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=76)]
        public Ver_11_CType Ver_11 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=77)]
        public BackdateRateChngType_Type BackdateRateChngType {
            set {
            }
        }
        
        /// <summary>
        /// Same pattern: the shared FactorIdx_Type appears here under the element name
        /// BegFactorIdx, and the following BegFactorIdxDt uses its own dedicated type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=78)]
        public FactorIdx_Type BegFactorIdx {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=79)]
        public BegFactorIdxDt_Type BegFactorIdxDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=80)]
        public RateIdxType_Type RateIdxType {
            set {
            }
        }
        
        /// <summary>
        /// Ver_12 at Order 81 is the last named element. New named elements would need Order values
        /// above 81, and the Any member would need to move after them to stay last.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=81)]
        public Ver_12_CType Ver_12 {
            set {
            }
        }
        
        /// <summary>
        /// XmlAnyElement limited to this namespace collects, during deserialization, child elements
        /// in the namespace that match no named property. With Order=82 it comes after every named
        /// member, so those extra elements are expected at the end of the sequence. Elements in
        /// other namespaces are not captured here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=82)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
    }
    
    /// <summary>
    /// Same shape as UseRateCarryOvrs_Type: one element whose text comes from Value, with JHANull
    /// and Rstr as attributes, in the same namespace. In LnRateInfo_CType it appears as the
    /// RateVarCode element at Order 1.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RateVarCode_Type {
        /// <summary>
        /// Field types match the three string properties below.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// Serialized as the JHANull attribute on the RateVarCode element; a null string omits the
        /// attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            set {
            }
        }
        
        /// <summary>
        /// Serialized as the Rstr attribute on the same element, independent of JHANull.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <summary>
        /// XmlText maps this string to the element's text content, for example &lt;RateVarCode
        /// Rstr="..."&gt;value&lt;/RateVarCode&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public string Value {
            set {
            }
        }
    }
}
