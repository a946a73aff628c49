/*
 * Defines XML-serializable data classes for a loan's rate information. There is one large
 * container whose settable members each map to one ordered child element. There are also small
 * wrapper types that pair an element's text content with two XML attributes. Every member setter
 * in this file writes its private backing field and then raises PropertyChanged with the member's
 * name, so a subscribed listener hears of every assignment, including a repeat of the same value.
 * Child element sequence is fixed by the Order numbers 0 through 68, ending with an Any slot for
 * extra elements in the same namespace.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Serializable together with XmlType places this class in the given XML namespace. Because the
    /// class is sealed, no subclass can call the protected RaisePropertyChanged below.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnRateInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Each backing field holds one wrapper object per element, or null when that element was
        /// never set. Each field is written only by its matching setter below.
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
        
        /// <summary>
        /// The Ver_n fields sit between groups of rate fields and use their own Ver_n_CType
        /// classes. Unlike most of their neighbors, their properties carry no IsNullable flag.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private RateSpread_Type rateSpreadField;
        
        private TeaserRateCode_Type teaserRateCodeField;
        
        private Ver_2_CType ver_2Field;
        
        private RateRevDayOfMonth_Type rateRevDayOfMonthField;
        
        /// <summary>
        /// Tier records are held as a plain array. Replacing one entry inside the array raises no
        /// change event; only assigning a whole new array through the setter does.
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
        
        /// <summary>
        /// Holds raw XmlElement nodes for content that none of the typed members above describe.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable=true makes XmlSerializer write a null value as an empty element marked
        /// xsi:nil="true" rather than leaving it out, and read such a nil element back as null.
        /// Order=0 puts this element first in the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public UseRateCarryOvrs_Type UseRateCarryOvrs {
            // The field is updated before the event fires. There is no equality check, so
            // assigning the same object again still raises PropertyChanged.
            set {
                this.useRateCarryOvrsField = value;
                this.RaisePropertyChanged("UseRateCarryOvrs");
            }
        }
        
        /// <summary>
        /// XmlSerializer requires that once any member of a type sets Order, every serialized
        /// member sets it too. A member added to this class therefore needs its own Order value
        /// that fits the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true)]
        public RateVarCode_Type RateVarCode {
            set {
                this.rateVarCodeField = value;
                // This literal must match the property name exactly, because listeners filter on
                // PropertyChangedEventArgs.PropertyName. A rename that misses this string leaves
                // listeners matching the old name.
                this.RaisePropertyChanged("RateVarCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true)]
        public RateVar_Type RateVar {
            set {
                this.rateVarField = value;
                this.RaisePropertyChanged("RateVar");
            }
        }
        
        /// <summary>
        /// Orders 3 and 4 place RateRoundToPct directly before RateRoundMthd in the XML. Swapping
        /// the Order numbers would swap the element order on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3, IsNullable=true)]
        public RateRoundToPct_Type RateRoundToPct {
            set {
                this.rateRoundToPctField = value;
                this.RaisePropertyChanged("RateRoundToPct");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, IsNullable=true)]
        public RateRoundMthd_Type RateRoundMthd {
            set {
                this.rateRoundMthdField = value;
                this.RaisePropertyChanged("RateRoundMthd");
            }
        }
        
        /// <summary>
        /// RateRevTermUnits has Order 5 and RateRevTerm has Order 6, so the units element is
        /// written before the term it goes with.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5, IsNullable=true)]
        public RateRevTermUnits_Type RateRevTermUnits {
            set {
                this.rateRevTermUnitsField = value;
                this.RaisePropertyChanged("RateRevTermUnits");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6, IsNullable=true)]
        public RateRevTerm_Type RateRevTerm {
            set {
                this.rateRevTermField = value;
                this.RaisePropertyChanged("RateRevTerm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7, IsNullable=true)]
        public RateRevDt_Type RateRevDt {
            set {
                this.rateRevDtField = value;
                this.RaisePropertyChanged("RateRevDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8, IsNullable=true)]
        public RateIdxNum_Type RateIdxNum {
            set {
                this.rateIdxNumField = value;
                this.RaisePropertyChanged("RateIdxNum");
            }
        }
        
        /// <summary>
        /// RateFlr and RateCeil are independent elements at Orders 9 and 10. Nothing in this class
        /// checks how their values relate to each other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9, IsNullable=true)]
        public RateFlr_Type RateFlr {
            set {
                this.rateFlrField = value;
                this.RaisePropertyChanged("RateFlr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10, IsNullable=true)]
        public RateCeil_Type RateCeil {
            set {
                this.rateCeilField = value;
                this.RaisePropertyChanged("RateCeil");
            }
        }
        
        /// <summary>
        /// The RateCap members occupy Orders 11 through 16. They are interleaved with their own
        /// review term, units and date elements, so each one keeps the position its Order gives it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11, IsNullable=true)]
        public RateCapUp_Type RateCapUp {
            set {
                this.rateCapUpField = value;
                this.RaisePropertyChanged("RateCapUp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12, IsNullable=true)]
        public RateCapRevTermUnits_Type RateCapRevTermUnits {
            set {
                this.rateCapRevTermUnitsField = value;
                this.RaisePropertyChanged("RateCapRevTermUnits");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13, IsNullable=true)]
        public RateCapRevTerm_Type RateCapRevTerm {
            set {
                this.rateCapRevTermField = value;
                this.RaisePropertyChanged("RateCapRevTerm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14, IsNullable=true)]
        public RateCapRevDt_Type RateCapRevDt {
            set {
                this.rateCapRevDtField = value;
                this.RaisePropertyChanged("RateCapRevDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15, IsNullable=true)]
        public RateCapDown_Type RateCapDown {
            set {
                this.rateCapDownField = value;
                this.RaisePropertyChanged("RateCapDown");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16, IsNullable=true)]
        public RateBegCapPeriod_Type RateBegCapPeriod {
            set {
                this.rateBegCapPeriodField = value;
                this.RaisePropertyChanged("RateBegCapPeriod");
            }
        }
        
        /// <summary>
        /// Each wrapper assignment replaces the whole object. Changing a field inside the old
        /// wrapper afterwards is not seen by this class's listeners.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=17, IsNullable=true)]
        public RateBeforeDlq_Type RateBeforeDlq {
            set {
                this.rateBeforeDlqField = value;
                this.RaisePropertyChanged("RateBeforeDlq");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18, IsNullable=true)]
        public PrevIdxVal_Type PrevIdxVal {
            set {
                this.prevIdxValField = value;
                this.RaisePropertyChanged("PrevIdxVal");
            }
        }
        
        /// <summary>
        /// PrevCarryOvrSign and PrevCarryOvr are separate elements at Orders 19 and 20. Setting
        /// both raises two events, one per assignment, in whatever order the caller makes them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=19, IsNullable=true)]
        public PrevCarryOvrSign_Type PrevCarryOvrSign {
            set {
                this.prevCarryOvrSignField = value;
                this.RaisePropertyChanged("PrevCarryOvrSign");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20, IsNullable=true)]
        public PrevCarryOvr_Type PrevCarryOvr {
            set {
                this.prevCarryOvrField = value;
                this.RaisePropertyChanged("PrevCarryOvr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21, IsNullable=true)]
        public OrigRate_Type OrigRate {
            set {
                this.origRateField = value;
                this.RaisePropertyChanged("OrigRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22, IsNullable=true)]
        public OrigIdxVal_Type OrigIdxVal {
            set {
                this.origIdxValField = value;
                this.RaisePropertyChanged("OrigIdxVal");
            }
        }
        
        /// <summary>
        /// NewPrevRateChgDt, NewPrevRate, NewIdxVal, NewCarryOvrSign and NewCarryOvr run as a block
        /// from Order 23 to 27.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=23, IsNullable=true)]
        public NewPrevRateChgDt_Type NewPrevRateChgDt {
            set {
                this.newPrevRateChgDtField = value;
                this.RaisePropertyChanged("NewPrevRateChgDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24, IsNullable=true)]
        public NewPrevRate_Type NewPrevRate {
            set {
                this.newPrevRateField = value;
                this.RaisePropertyChanged("NewPrevRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25, IsNullable=true)]
        public NewIdxVal_Type NewIdxVal {
            set {
                this.newIdxValField = value;
                this.RaisePropertyChanged("NewIdxVal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26, IsNullable=true)]
        public NewCarryOvrSign_Type NewCarryOvrSign {
            set {
                this.newCarryOvrSignField = value;
                this.RaisePropertyChanged("NewCarryOvrSign");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27, IsNullable=true)]
        public NewCarryOvr_Type NewCarryOvr {
            set {
                this.newCarryOvrField = value;
                this.RaisePropertyChanged("NewCarryOvr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28, IsNullable=true)]
        public MatRate_Type MatRate {
            set {
                this.matRateField = value;
                this.RaisePropertyChanged("MatRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29, IsNullable=true)]
        public MatGraceDays_Type MatGraceDays {
            set {
                this.matGraceDaysField = value;
                this.RaisePropertyChanged("MatGraceDays");
            }
        }
        
        /// <summary>
        /// The delinquency members span Orders 30 to 34, with the sign element written before the
        /// margin it goes with.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=30, IsNullable=true)]
        public DlqRateMarginSign_Type DlqRateMarginSign {
            set {
                this.dlqRateMarginSignField = value;
                this.RaisePropertyChanged("DlqRateMarginSign");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31, IsNullable=true)]
        public DlqRateMargin_Type DlqRateMargin {
            set {
                this.dlqRateMarginField = value;
                this.RaisePropertyChanged("DlqRateMargin");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32, IsNullable=true)]
        public DlqRateIdxNum_Type DlqRateIdxNum {
            set {
                this.dlqRateIdxNumField = value;
                this.RaisePropertyChanged("DlqRateIdxNum");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33, IsNullable=true)]
        public DlqRateDays_Type DlqRateDays {
            set {
                this.dlqRateDaysField = value;
                this.RaisePropertyChanged("DlqRateDays");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34, IsNullable=true)]
        public DlqRate_Type DlqRate {
            set {
                this.dlqRateField = value;
                this.RaisePropertyChanged("DlqRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35, IsNullable=true)]
        public DaysBeforeRateChg_Type DaysBeforeRateChg {
            set {
                this.daysBeforeRateChgField = value;
                this.RaisePropertyChanged("DaysBeforeRateChg");
            }
        }
        
        /// <summary>
        /// CurIdx is followed by CurCarryOvrSign and CurCarryOvr at Orders 37 and 38. This mirrors
        /// the Prev and New sign and value pairs earlier in the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=36, IsNullable=true)]
        public CurIdx_Type CurIdx {
            set {
                this.curIdxField = value;
                this.RaisePropertyChanged("CurIdx");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37, IsNullable=true)]
        public CurCarryOvrSign_Type CurCarryOvrSign {
            set {
                this.curCarryOvrSignField = value;
                this.RaisePropertyChanged("CurCarryOvrSign");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38, IsNullable=true)]
        public CurCarryOvr_Type CurCarryOvr {
            set {
                this.curCarryOvrField = value;
                this.RaisePropertyChanged("CurCarryOvr");
            }
        }
        
        /// <summary>
        /// The Conv members run from Order 39 to 43. ConvFixRateExpDt is not in this block; it sits
        /// later at Order 51, after Ver_3.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=39, IsNullable=true)]
        public ConvVarCode_Type ConvVarCode {
            set {
                this.convVarCodeField = value;
                this.RaisePropertyChanged("ConvVarCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40, IsNullable=true)]
        public ConvVar_Type ConvVar {
            set {
                this.convVarField = value;
                this.RaisePropertyChanged("ConvVar");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41, IsNullable=true)]
        public ConvIdxNum_Type ConvIdxNum {
            set {
                this.convIdxNumField = value;
                this.RaisePropertyChanged("ConvIdxNum");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42, IsNullable=true)]
        public ConvARMExpDt_Type ConvARMExpDt {
            set {
                this.convARMExpDtField = value;
                this.RaisePropertyChanged("ConvARMExpDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43, IsNullable=true)]
        public ConvARMCode_Type ConvARMCode {
            set {
                this.convARMCodeField = value;
                this.RaisePropertyChanged("ConvARMCode");
            }
        }
        
        /// <summary>
        /// With no IsNullable flag the default is false, so a null Ver_1 is left out of the output
        /// entirely rather than written as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public Ver_1_CType Ver_1 {
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// RateSpread and TeaserRateCode follow Ver_1 at Orders 45 and 46, both nullable like the
        /// members before it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=45, IsNullable=true)]
        public RateSpread_Type RateSpread {
            set {
                this.rateSpreadField = value;
                this.RaisePropertyChanged("RateSpread");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=46, IsNullable=true)]
        public TeaserRateCode_Type TeaserRateCode {
            set {
                this.teaserRateCodeField = value;
                this.RaisePropertyChanged("TeaserRateCode");
            }
        }
        
        /// <summary>
        /// Ver_2 at Order 47 is likewise non-nullable. A null value here means no element is
        /// written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public Ver_2_CType Ver_2 {
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=48, IsNullable=true)]
        public RateRevDayOfMonth_Type RateRevDayOfMonth {
            set {
                this.rateRevDayOfMonthField = value;
                this.RaisePropertyChanged("RateRevDayOfMonth");
            }
        }
        
        /// <summary>
        /// XmlArray wraps the records in one container element named after the property, and each
        /// entry is written as a LnTierRateInfoRec child. IsNullable=false on the item means a null
        /// entry is skipped rather than written as nil. An empty array still produces the empty
        /// container, while a null array omits it.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=49)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LnTierRateInfoRec", IsNullable=false)]
        public LnTierRateInfoRec_CType[] LnTierRateArray {
            set {
                this.lnTierRateArrayField = value;
                this.RaisePropertyChanged("LnTierRateArray");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public Ver_3_CType Ver_3 {
            set {
                this.ver_3Field = value;
                this.RaisePropertyChanged("Ver_3");
            }
        }
        
        /// <summary>
        /// ConvFixRateExpDt keeps IsNullable=true, so sending it as nil is distinct from leaving it
        /// out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=51, IsNullable=true)]
        public ConvFixRateExpDt_Type ConvFixRateExpDt {
            set {
                this.convFixRateExpDtField = value;
                this.RaisePropertyChanged("ConvFixRateExpDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public Ver_4_CType Ver_4 {
            set {
                this.ver_4Field = value;
                this.RaisePropertyChanged("Ver_4");
            }
        }
        
        /// <summary>
        /// The Pen members fill Orders 53 to 58, between Ver_4 and Ver_5. Here too the term element
        /// comes before its units, the reverse of the RateRevTermUnits and RateRevTerm pair.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=53, IsNullable=true)]
        public PenAnnPctIdxNum_Type PenAnnPctIdxNum {
            set {
                this.penAnnPctIdxNumField = value;
                this.RaisePropertyChanged("PenAnnPctIdxNum");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=54, IsNullable=true)]
        public PenAnnPctRate_Type PenAnnPctRate {
            set {
                this.penAnnPctRateField = value;
                this.RaisePropertyChanged("PenAnnPctRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=55, IsNullable=true)]
        public PenNotDays_Type PenNotDays {
            set {
                this.penNotDaysField = value;
                this.RaisePropertyChanged("PenNotDays");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=56, IsNullable=true)]
        public PenEffDays_Type PenEffDays {
            set {
                this.penEffDaysField = value;
                this.RaisePropertyChanged("PenEffDays");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=57, IsNullable=true)]
        public PenRevTerm_Type PenRevTerm {
            set {
                this.penRevTermField = value;
                this.RaisePropertyChanged("PenRevTerm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=58, IsNullable=true)]
        public PenRevTermUnits_Type PenRevTermUnits {
            set {
                this.penRevTermUnitsField = value;
                this.RaisePropertyChanged("PenRevTermUnits");
            }
        }
        
        /// <summary>
        /// Ver_5 at Order 59 marks the point after which no member sets IsNullable.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=59)]
        public Ver_5_CType Ver_5 {
            set {
                this.ver_5Field = value;
                this.RaisePropertyChanged("Ver_5");
            }
        }
        
        /// <summary>
        /// From Order 60 on, the rate members drop IsNullable, so a null value there is simply
        /// omitted rather than written as nil, unlike the members before Ver_5.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=60)]
        public LnCapRate_Type LnCapRate {
            set {
                this.lnCapRateField = value;
                this.RaisePropertyChanged("LnCapRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=61)]
        public Ver_6_CType Ver_6 {
            set {
                this.ver_6Field = value;
                this.RaisePropertyChanged("Ver_6");
            }
        }
        
        /// <summary>
        /// PrtRateChgNotCode, InitARMNotType and DaysInitARMNot run consecutively at Orders 62 to
        /// 64.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=62)]
        public PrtRateChgNotCode_Type PrtRateChgNotCode {
            set {
                this.prtRateChgNotCodeField = value;
                this.RaisePropertyChanged("PrtRateChgNotCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=63)]
        public InitARMNotType_Type InitARMNotType {
            set {
                this.initARMNotTypeField = value;
                this.RaisePropertyChanged("InitARMNotType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=64)]
        public DaysInitARMNot_Type DaysInitARMNot {
            set {
                this.daysInitARMNotField = value;
                this.RaisePropertyChanged("DaysInitARMNot");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=65)]
        public Ver_7_CType Ver_7 {
            set {
                this.ver_7Field = value;
                this.RaisePropertyChanged("Ver_7");
            }
        }
        
        /// <summary>
        /// LastRePriceDt at Order 66 is the last typed rate element before Ver_8.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=66)]
        public LastRePriceDt_Type LastRePriceDt {
            set {
                this.lastRePriceDtField = value;
                this.RaisePropertyChanged("LastRePriceDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=67)]
        public Ver_8_CType Ver_8 {
            set {
                this.ver_8Field = value;
                this.RaisePropertyChanged("Ver_8");
            }
        }
        
        /// <summary>
        /// XmlAnyElement limited to this namespace collects elements from that namespace that match
        /// no typed member. With Order=68 it comes last, so such extra elements are expected after
        /// all typed ones.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=68)]
        public System.Xml.XmlElement[] Any {
            // Assigning a new array raises the event. Editing the nodes inside the current array
            // does not.
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// Raised by every setter in this class. Handlers run synchronously on the thread that
        /// performs the assignment.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Copies the event delegate into a local before the null check. A handler removed on
        /// another thread between the check and the call therefore cannot turn the invocation into
        /// a NullReferenceException. With no subscribers the call does nothing.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // A new PropertyChangedEventArgs is allocated on each raise, and subscribed
                // handlers run in subscription order. An exception from one handler stops the
                // later handlers and propagates out of the setter, after the field has already
                // changed.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Wrapper for one element: the text content goes to Value, and two optional XML attributes,
    /// JHANull and Rstr, sit on the same element. The other wrapper classes in this file share this
    /// shape and differ only in the type of Value.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UseRateCarryOvrs_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The attribute strings stay null unless set, and XmlSerializer leaves out an attribute
        /// whose value is null.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// XmlAttribute with no name uses the property name, so this becomes a JHANull attribute on
        /// the enclosing element, such as UseRateCarryOvrs, not a child element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// XmlText maps Value to the element's character content. A type may have only one such
        /// member.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Uses the same snapshot-then-invoke pattern as the container's method. Each wrapper keeps
        /// its own event, so a listener on the container hears when a wrapper is replaced, not when
        /// the wrapper's Value or attributes change.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Same string-valued shape as UseRateCarryOvrs_Type. Because it is its own class, its XML type
    /// name follows the class name RateVarCode_Type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RateVarCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// Value is a string here, so the element text is carried without any numeric parsing.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Same shape, but Value is decimal, so the element text is read and written in XML Schema
    /// decimal form, independent of the current culture.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RateVar_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A decimal cannot be null, so an unset Value is 0m, which this class cannot tell apart
        /// from an explicit zero.
        /// </summary>
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// Element text that is not a valid decimal makes XmlSerializer fail with an
        /// InvalidOperationException rather than yield a default value.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
                // The event is raised even when the new decimal equals the old one, for example
                // setting 0m over an unset field.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            // The local snapshot is taken once per call, so handlers added during the raise are
            // not invoked until the next assignment.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
