/*
 * Defines the loan rate record LnRateInfo_CType and three of the leaf wrappers it holds, all bound
 * to the jxchange TPG namespace for XmlSerializer. The record has 69 members at Orders 0 through
 * 68: nested objects, one array of tier records and a trailing array of raw elements.
 * Serialization reads and writes them through the public properties. Every setter stores into its
 * own private field and then calls RaisePropertyChanged on the same object. Each leaf wrapper
 * repeats that pattern for its JHANull and Rstr attributes and its text Value, and raises its own
 * PropertyChanged, separate from the record's.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Rate settings for one loan, exchanged as XML in the namespace named below. Every member is
    /// written as a child element in the fixed sequence given by its Order value, so the Order
    /// numbers define the wire layout.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnRateInfo_CType : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Each backing field is written only through its property setter. The setter also raises
        /// PropertyChanged, so listeners see every assignment, including one made during
        /// deserialization.
        /// </summary>
        private UseRateCarryOvrs_Type useRateCarryOvrsField;
        
        /// <summary>
        /// All these fields start null. A record built in code and serialized before any setter
        /// runs therefore writes 54 xsi:nil elements, one for each member marked IsNullable=true,
        /// and nothing for the 15 other members.
        /// </summary>
        private RateVarCode_Type rateVarCodeField;
        
        /// <summary>
        /// Field declaration order does not affect the output; XmlSerializer sequences elements by
        /// the Order values on the properties, not by where these fields sit.
        /// </summary>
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
        /// Ver_1 through Ver_8 sit among the data fields at the points where their properties'
        /// Order values fall, and each is an object reference that stays null until assigned.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private RateSpread_Type rateSpreadField;
        
        private TeaserRateCode_Type teaserRateCodeField;
        
        private Ver_2_CType ver_2Field;
        
        private RateRevDayOfMonth_Type rateRevDayOfMonthField;
        
        /// <summary>
        /// The array is stored by reference and the getter hands back this same array, so changing
        /// an entry in place, or a tier record's own values, raises no PropertyChanged on this
        /// record.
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
        /// Null in a record built in code, and a null array adds nothing to the output; any nodes
        /// stored here are written back as raw XML without being bound to a class.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// XmlSerializer requires that once any member of a type carries Order, every serialized
        /// member of that type does too. A new member must get an Order value, and the existing
        /// numbers must stay in sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public UseRateCarryOvrs_Type UseRateCarryOvrs {
            // Every getter in this type returns its field as stored, so editing the returned
            // wrapper changes this record at once, and only that wrapper's own PropertyChanged
            // event announces it.
            get {
                return this.useRateCarryOvrsField;
            }
            // No check compares the new value with the old one, so assigning the same reference
            // again still raises PropertyChanged.
            set {
                this.useRateCarryOvrsField = value;
                // The field is stored before this call, so a handler that reads UseRateCarryOvrs
                // inside the callback already sees the new value.
                this.RaisePropertyChanged("UseRateCarryOvrs");
            }
        }
        
        /// <summary>
        /// With IsNullable=true a null RateVarCode is written as an empty element with xsi:nil set,
        /// and reading such a nil element back sets the property to null, not to an empty wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public RateVarCode_Type RateVarCode {
            get {
                return this.rateVarCodeField;
            }
            set {
                this.rateVarCodeField = value;
                this.RaisePropertyChanged("RateVarCode");
            }
        }
        
        /// <summary>
        /// RateVarCode comes before RateVar in element order. Swapping their Order values changes
        /// the sequence a schema-validating receiver expects.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public RateVar_Type RateVar {
            get {
                return this.rateVarField;
            }
            set {
                this.rateVarField = value;
                this.RaisePropertyChanged("RateVar");
            }
        }
        
        /// <summary>
        /// Nil and zero differ here: a null property sends a nil element, while an assigned
        /// RateRoundToPct_Type whose Value was never set sends the text 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public RateRoundToPct_Type RateRoundToPct {
            get {
                return this.rateRoundToPctField;
            }
            set {
                this.rateRoundToPctField = value;
                this.RaisePropertyChanged("RateRoundToPct");
            }
        }
        
        /// <summary>
        /// An assigned RateRoundMthd_Type with a null Value is written as an element with no text
        /// and no xsi:nil, which a receiver sees differently from leaving this property null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public RateRoundMthd_Type RateRoundMthd {
            get {
                return this.rateRoundMthdField;
            }
            set {
                this.rateRoundMthdField = value;
                this.RaisePropertyChanged("RateRoundMthd");
            }
        }
        
        /// <summary>
        /// RateRevTermUnits at Order 5 comes before RateRevTerm at 6. The cap pair at 12 and 13
        /// uses the same units-first layout, while the penalty pair at 57 and 58 puts the term
        /// first.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public RateRevTermUnits_Type RateRevTermUnits {
            get {
                return this.rateRevTermUnitsField;
            }
            set {
                this.rateRevTermUnitsField = value;
                this.RaisePropertyChanged("RateRevTermUnits");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public RateRevTerm_Type RateRevTerm {
            get {
                return this.rateRevTermField;
            }
            set {
                this.rateRevTermField = value;
                this.RaisePropertyChanged("RateRevTerm");
            }
        }
        
        /// <summary>
        /// RateRevDt, RateRevTerm and RateRevTermUnits are stored independently; nothing in this
        /// class derives one from the others or compares them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public RateRevDt_Type RateRevDt {
            get {
                return this.rateRevDtField;
            }
            set {
                this.rateRevDtField = value;
                this.RaisePropertyChanged("RateRevDt");
            }
        }
        
        /// <summary>
        /// RateIdxNum at Order 8 is separate from DlqRateIdxNum at 32, ConvIdxNum at 41 and
        /// PenAnnPctIdxNum at 53; each is its own element, and nothing here copies one into
        /// another.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public RateIdxNum_Type RateIdxNum {
            get {
                return this.rateIdxNumField;
            }
            set {
                this.rateIdxNumField = value;
                this.RaisePropertyChanged("RateIdxNum");
            }
        }
        
        /// <summary>
        /// RateFlr at Order 9 and RateCeil at 10 are set separately, and this class makes no
        /// comparison between them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public RateFlr_Type RateFlr {
            get {
                return this.rateFlrField;
            }
            set {
                this.rateFlrField = value;
                this.RaisePropertyChanged("RateFlr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public RateCeil_Type RateCeil {
            get {
                return this.rateCeilField;
            }
            set {
                this.rateCeilField = value;
                this.RaisePropertyChanged("RateCeil");
            }
        }
        
        /// <summary>
        /// The cap properties from RateCapUp through RateCapDown keep their relative Order values.
        /// Inserting a member between them means renumbering every later member.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public RateCapUp_Type RateCapUp {
            get {
                return this.rateCapUpField;
            }
            set {
                this.rateCapUpField = value;
                this.RaisePropertyChanged("RateCapUp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public RateCapRevTermUnits_Type RateCapRevTermUnits {
            get {
                return this.rateCapRevTermUnitsField;
            }
            set {
                this.rateCapRevTermUnitsField = value;
                this.RaisePropertyChanged("RateCapRevTermUnits");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public RateCapRevTerm_Type RateCapRevTerm {
            get {
                return this.rateCapRevTermField;
            }
            set {
                this.rateCapRevTermField = value;
                this.RaisePropertyChanged("RateCapRevTerm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public RateCapRevDt_Type RateCapRevDt {
            get {
                return this.rateCapRevDtField;
            }
            set {
                this.rateCapRevDtField = value;
                this.RaisePropertyChanged("RateCapRevDt");
            }
        }
        
        /// <summary>
        /// RateCapDown at Order 15 ends the cap group; RateBegCapPeriod at 16 and RateBeforeDlq at
        /// 17 follow it directly.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public RateCapDown_Type RateCapDown {
            get {
                return this.rateCapDownField;
            }
            set {
                this.rateCapDownField = value;
                this.RaisePropertyChanged("RateCapDown");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public RateBegCapPeriod_Type RateBegCapPeriod {
            get {
                return this.rateBegCapPeriodField;
            }
            set {
                this.rateBegCapPeriodField = value;
                this.RaisePropertyChanged("RateBegCapPeriod");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public RateBeforeDlq_Type RateBeforeDlq {
            get {
                return this.rateBeforeDlqField;
            }
            set {
                this.rateBeforeDlqField = value;
                this.RaisePropertyChanged("RateBeforeDlq");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public PrevIdxVal_Type PrevIdxVal {
            get {
                return this.prevIdxValField;
            }
            set {
                this.prevIdxValField = value;
                this.RaisePropertyChanged("PrevIdxVal");
            }
        }
        
        /// <summary>
        /// Each carry-over appears as a sign element followed by an amount element, and the
        /// previous, new and current sets each keep that pairing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public PrevCarryOvrSign_Type PrevCarryOvrSign {
            get {
                return this.prevCarryOvrSignField;
            }
            set {
                this.prevCarryOvrSignField = value;
                this.RaisePropertyChanged("PrevCarryOvrSign");
            }
        }
        
        /// <summary>
        /// PrevCarryOvr at 20 comes right after its sign at 19. The new pair uses Orders 26 and 27
        /// and the current pair uses 37 and 38, with other members between the sets.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public PrevCarryOvr_Type PrevCarryOvr {
            get {
                return this.prevCarryOvrField;
            }
            set {
                this.prevCarryOvrField = value;
                this.RaisePropertyChanged("PrevCarryOvr");
            }
        }
        
        /// <summary>
        /// OrigRate and OrigIdxVal at Orders 21 and 22 follow the previous carry-over pair; this
        /// class stores whatever wrappers it is given without inspecting their contents.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public OrigRate_Type OrigRate {
            get {
                return this.origRateField;
            }
            set {
                this.origRateField = value;
                this.RaisePropertyChanged("OrigRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public OrigIdxVal_Type OrigIdxVal {
            get {
                return this.origIdxValField;
            }
            set {
                this.origIdxValField = value;
                this.RaisePropertyChanged("OrigIdxVal");
            }
        }
        
        /// <summary>
        /// NewPrevRateChgDt at Order 23 comes before NewPrevRate at 24, so the date element
        /// precedes the rate element in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public NewPrevRateChgDt_Type NewPrevRateChgDt {
            get {
                return this.newPrevRateChgDtField;
            }
            set {
                this.newPrevRateChgDtField = value;
                this.RaisePropertyChanged("NewPrevRateChgDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public NewPrevRate_Type NewPrevRate {
            get {
                return this.newPrevRateField;
            }
            set {
                this.newPrevRateField = value;
                this.RaisePropertyChanged("NewPrevRate");
            }
        }
        
        /// <summary>
        /// NewIdxVal at 25 falls between NewPrevRate and the new carry-over pair. PrevIdxVal at 18
        /// and OrigIdxVal at 22 are separate elements, and no link between them is enforced here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public NewIdxVal_Type NewIdxVal {
            get {
                return this.newIdxValField;
            }
            set {
                this.newIdxValField = value;
                this.RaisePropertyChanged("NewIdxVal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public NewCarryOvrSign_Type NewCarryOvrSign {
            get {
                return this.newCarryOvrSignField;
            }
            set {
                this.newCarryOvrSignField = value;
                this.RaisePropertyChanged("NewCarryOvrSign");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public NewCarryOvr_Type NewCarryOvr {
            get {
                return this.newCarryOvrField;
            }
            set {
                this.newCarryOvrField = value;
                this.RaisePropertyChanged("NewCarryOvr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public MatRate_Type MatRate {
            get {
                return this.matRateField;
            }
            set {
                this.matRateField = value;
                this.RaisePropertyChanged("MatRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public MatGraceDays_Type MatGraceDays {
            get {
                return this.matGraceDaysField;
            }
            set {
                this.matGraceDaysField = value;
                this.RaisePropertyChanged("MatGraceDays");
            }
        }
        
        /// <summary>
        /// The delinquency margin uses the same sign-then-amount layout as the carry-overs, with
        /// the sign at Order 30 and the margin at 31.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public DlqRateMarginSign_Type DlqRateMarginSign {
            get {
                return this.dlqRateMarginSignField;
            }
            set {
                this.dlqRateMarginSignField = value;
                this.RaisePropertyChanged("DlqRateMarginSign");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public DlqRateMargin_Type DlqRateMargin {
            get {
                return this.dlqRateMarginField;
            }
            set {
                this.dlqRateMarginField = value;
                this.RaisePropertyChanged("DlqRateMargin");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public DlqRateIdxNum_Type DlqRateIdxNum {
            get {
                return this.dlqRateIdxNumField;
            }
            set {
                this.dlqRateIdxNumField = value;
                this.RaisePropertyChanged("DlqRateIdxNum");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public DlqRateDays_Type DlqRateDays {
            get {
                return this.dlqRateDaysField;
            }
            set {
                this.dlqRateDaysField = value;
                this.RaisePropertyChanged("DlqRateDays");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
        public DlqRate_Type DlqRate {
            get {
                return this.dlqRateField;
            }
            set {
                this.dlqRateField = value;
                this.RaisePropertyChanged("DlqRate");
            }
        }
        
        /// <summary>
        /// DaysBeforeRateChg at Order 35 writes a nil element when null, like every member before
        /// Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=35)]
        public DaysBeforeRateChg_Type DaysBeforeRateChg {
            get {
                return this.daysBeforeRateChgField;
            }
            set {
                this.daysBeforeRateChgField = value;
                this.RaisePropertyChanged("DaysBeforeRateChg");
            }
        }
        
        /// <summary>
        /// CurIdx at Order 36 comes just before the current carry-over pair at 37 and 38.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=36)]
        public CurIdx_Type CurIdx {
            get {
                return this.curIdxField;
            }
            set {
                this.curIdxField = value;
                this.RaisePropertyChanged("CurIdx");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=37)]
        public CurCarryOvrSign_Type CurCarryOvrSign {
            get {
                return this.curCarryOvrSignField;
            }
            set {
                this.curCarryOvrSignField = value;
                this.RaisePropertyChanged("CurCarryOvrSign");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=38)]
        public CurCarryOvr_Type CurCarryOvr {
            get {
                return this.curCarryOvrField;
            }
            set {
                this.curCarryOvrField = value;
                this.RaisePropertyChanged("CurCarryOvr");
            }
        }
        
        /// <summary>
        /// The conversion members ConvVarCode through ConvARMCode fill Orders 39 to 43, with
        /// ConvVarCode ahead of ConvVar just as RateVarCode is ahead of RateVar.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=39)]
        public ConvVarCode_Type ConvVarCode {
            get {
                return this.convVarCodeField;
            }
            set {
                this.convVarCodeField = value;
                this.RaisePropertyChanged("ConvVarCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=40)]
        public ConvVar_Type ConvVar {
            get {
                return this.convVarField;
            }
            set {
                this.convVarField = value;
                this.RaisePropertyChanged("ConvVar");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=41)]
        public ConvIdxNum_Type ConvIdxNum {
            get {
                return this.convIdxNumField;
            }
            set {
                this.convIdxNumField = value;
                this.RaisePropertyChanged("ConvIdxNum");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=42)]
        public ConvARMExpDt_Type ConvARMExpDt {
            get {
                return this.convARMExpDtField;
            }
            set {
                this.convARMExpDtField = value;
                this.RaisePropertyChanged("ConvARMExpDt");
            }
        }
        
        /// <summary>
        /// ConvARMCode at 43 is the last member of the unbroken nillable run that starts at Order
        /// 0, so every member up to here writes a nil element when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=43)]
        public ConvARMCode_Type ConvARMCode {
            get {
                return this.convARMCodeField;
            }
            set {
                this.convARMCodeField = value;
                this.RaisePropertyChanged("ConvARMCode");
            }
        }
        
        /// <summary>
        /// Ver_1 has no IsNullable, so a null value is omitted from the output entirely instead of
        /// being written as nil. Every element ordered after it sits behind this marker in the
        /// sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                // Marker assignments raise PropertyChanged exactly as data assignments do, so a
                // listener can tell them apart only by the name passed.
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// After Ver_1, nillable and non-nillable members are mixed, so check each attribute's
        /// IsNullable before assuming how a null is written; RateSpread and TeaserRateCode both
        /// still write nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=45)]
        public RateSpread_Type RateSpread {
            get {
                return this.rateSpreadField;
            }
            set {
                this.rateSpreadField = value;
                this.RaisePropertyChanged("RateSpread");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=46)]
        public TeaserRateCode_Type TeaserRateCode {
            get {
                return this.teaserRateCodeField;
            }
            set {
                this.teaserRateCodeField = value;
                this.RaisePropertyChanged("TeaserRateCode");
            }
        }
        
        /// <summary>
        /// Ver_2 follows the same rule as Ver_1. When null it produces no element, and the members
        /// ordered after it follow it directly.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public Ver_2_CType Ver_2 {
            // Null after reading input that had no Ver_2 element, the same as on a newly created
            // record.
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        /// <summary>
        /// RateRevDayOfMonth at 48 sits between Ver_2 and the tier array, and it writes a nil
        /// element when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=48)]
        public RateRevDayOfMonth_Type RateRevDayOfMonth {
            get {
                return this.rateRevDayOfMonthField;
            }
            set {
                this.rateRevDayOfMonthField = value;
                this.RaisePropertyChanged("RateRevDayOfMonth");
            }
        }
        
        /// <summary>
        /// XmlArray wraps the tier records in a single LnTierRateArray element, and each entry is
        /// written as LnTierRateInfoRec. A null array writes no wrapper at all, while an empty
        /// array writes an empty wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=49)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LnTierRateInfoRec", IsNullable=false)]
        public LnTierRateInfoRec_CType[] LnTierRateArray {
            // Returns the live array. To notify listeners of a change to the tiers, build a new
            // array and assign it through the setter.
            get {
                return this.lnTierRateArrayField;
            }
            // An array cannot grow in place, so a new or longer set of tiers can reach this record
            // only through this setter, and each assignment raises one LnTierRateArray
            // notification.
            set {
                this.lnTierRateArrayField = value;
                this.RaisePropertyChanged("LnTierRateArray");
            }
        }
        
        /// <summary>
        /// Ver_3 is omitted when null, like the other Ver_ markers.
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
        /// ConvFixRateExpDt at Order 51 is the only member between Ver_3 and Ver_4, and unlike
        /// those markers it writes a nil element when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=51)]
        public ConvFixRateExpDt_Type ConvFixRateExpDt {
            get {
                return this.convFixRateExpDtField;
            }
            set {
                this.convFixRateExpDtField = value;
                this.RaisePropertyChanged("ConvFixRateExpDt");
            }
        }
        
        /// <summary>
        /// Ver_4 is omitted when null. The penalty fields ordered after it carry IsNullable=true
        /// and are written as nil when null.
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
        /// The penalty members fill Orders 53 to 58 without a gap, and each is written as nil when
        /// null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=53)]
        public PenAnnPctIdxNum_Type PenAnnPctIdxNum {
            get {
                return this.penAnnPctIdxNumField;
            }
            set {
                this.penAnnPctIdxNumField = value;
                this.RaisePropertyChanged("PenAnnPctIdxNum");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=54)]
        public PenAnnPctRate_Type PenAnnPctRate {
            get {
                return this.penAnnPctRateField;
            }
            set {
                this.penAnnPctRateField = value;
                this.RaisePropertyChanged("PenAnnPctRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=55)]
        public PenNotDays_Type PenNotDays {
            get {
                return this.penNotDaysField;
            }
            set {
                this.penNotDaysField = value;
                this.RaisePropertyChanged("PenNotDays");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=56)]
        public PenEffDays_Type PenEffDays {
            get {
                return this.penEffDaysField;
            }
            set {
                this.penEffDaysField = value;
                this.RaisePropertyChanged("PenEffDays");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=57)]
        public PenRevTerm_Type PenRevTerm {
            get {
                return this.penRevTermField;
            }
            set {
                this.penRevTermField = value;
                this.RaisePropertyChanged("PenRevTerm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=58)]
        public PenRevTermUnits_Type PenRevTermUnits {
            get {
                return this.penRevTermUnitsField;
            }
            set {
                this.penRevTermUnitsField = value;
                this.RaisePropertyChanged("PenRevTermUnits");
            }
        }
        
        /// <summary>
        /// Ver_5 at Order 59 closes the penalty run; the non-nillable members from LnCapRate onward
        /// start right after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=59)]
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
        /// From LnCapRate onward the members have no IsNullable, so a null value is left out rather
        /// than sent as nil. This differs from the earlier rate members.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=60)]
        public LnCapRate_Type LnCapRate {
            // Like every getter here, this returns null when nothing was assigned, or when the
            // element was absent from the input that was read.
            get {
                return this.lnCapRateField;
            }
            set {
                this.lnCapRateField = value;
                this.RaisePropertyChanged("LnCapRate");
            }
        }
        
        /// <summary>
        /// Ver_6 at 61 separates LnCapRate from the notice members; when this marker is null it
        /// drops out and its neighbours become adjacent in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=61)]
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
        /// The notice members PrtRateChgNotCode, InitARMNotType and DaysInitARMNot are not nillable
        /// and are omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=62)]
        public PrtRateChgNotCode_Type PrtRateChgNotCode {
            get {
                return this.prtRateChgNotCodeField;
            }
            set {
                this.prtRateChgNotCodeField = value;
                this.RaisePropertyChanged("PrtRateChgNotCode");
            }
        }
        
        /// <summary>
        /// InitARMNotType at 63 follows PrtRateChgNotCode at 62 and precedes DaysInitARMNot at 64,
        /// and their values are not checked against each other here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=63)]
        public InitARMNotType_Type InitARMNotType {
            get {
                return this.initARMNotTypeField;
            }
            set {
                this.initARMNotTypeField = value;
                this.RaisePropertyChanged("InitARMNotType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=64)]
        public DaysInitARMNot_Type DaysInitARMNot {
            get {
                return this.daysInitARMNotField;
            }
            set {
                this.daysInitARMNotField = value;
                this.RaisePropertyChanged("DaysInitARMNot");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=65)]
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
        /// LastRePriceDt at 66 sits between Ver_7 and Ver_8 and, like its neighbours, is left out
        /// when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=66)]
        public LastRePriceDt_Type LastRePriceDt {
            get {
                return this.lastRePriceDtField;
            }
            set {
                this.lastRePriceDtField = value;
                this.RaisePropertyChanged("LastRePriceDt");
            }
        }
        
        /// <summary>
        /// Ver_8 at Order 67 is the last named member; adding another named member means giving it
        /// Order 68 and moving Any higher.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=67)]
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
        /// This member takes in any extra elements from the same namespace that appear after all
        /// the known members. Its Order must stay the highest in the type, or known elements placed
        /// after it could be absorbed here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=68)]
        public System.Xml.XmlElement[] Any {
            // Returns the stored array itself, so nodes added or edited in it change what is
            // written next, without any notification.
            get {
                return this.anyField;
            }
            // Assigning null drops all preserved extra elements from the next output.
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// This event is raised synchronously from every setter on the thread that performs the
        /// assignment.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Every setter in this type calls this method, passing the property name as a literal
        /// string. Renaming a property without updating that literal leaves listeners receiving the
        /// old name.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The handler is copied to a local first, so a subscriber removed on another thread
            // between the null check and the call cannot cause a null invocation.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the call does nothing, so setting values on an object nobody
            // listens to has no side effect.
            if ((propertyChanged != null)) {
                // Subscribers run in turn on the calling thread before the setter returns. An
                // exception thrown by a handler therefore propagates out of the setter, and the
                // field has already been updated.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Holds a single text value together with two attributes, JHANull and Rstr, which are written
    /// on the element itself. The value is the element's text content.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UseRateCarryOvrs_Type : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// These fields belong to this wrapper alone. Changing them raises this wrapper's event,
        /// and the LnRateInfo_CType that holds the wrapper is not notified.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// Written as an XML attribute on this element, and omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            // Returns the attribute text exactly as stored; nothing here interprets JHANull or
            // links it to Value.
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// Also an attribute, and likewise omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            // Assigning Rstr never changes JHANull or Value, because each setter touches only its
            // own field.
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// XmlText makes this the element's inner text. A null value writes an empty element that
        /// still carries whatever attributes are set.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                // Any string is stored unchanged. An empty string and null are distinct values in
                // this field, though both produce an element with no text when written.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// A listener on the record must also subscribe here to hear about changes inside this
        /// wrapper, because the record's event does not forward them.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same pattern as the other types: the handler is copied to a local before it is checked
        /// and invoked.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // The name passed is one of the literals JHANull, Rstr or Value, so all three
                // properties share this single event.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// The value here is a decimal, not a string. Because decimal is a value type, an unset value
    /// serializes as 0 and cannot be told apart from a real zero by looking at the text alone.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RateRoundToPct_Type : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// JHANull and Rstr are strings that start null, so unlike Value they can be absent from
        /// the output.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A decimal field always holds a number, with a default of 0, so whether the value is
        /// absent has to be carried by the JHANull attribute rather than by the text.
        /// </summary>
        private decimal valueField;
        
        /// <summary>
        /// Setting JHANull leaves Value unchanged, so an element can carry both a JHANull attribute
        /// and a number, and both are written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// The decimal is written as element text in invariant XML number form. For example, 0.125
        /// is written as 0.125 whatever the current culture is.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            // Returns the decimal by value, so the stored number changes only through the setter,
            // which always raises PropertyChanged.
            get {
                return this.valueField;
            }
            // There is no equality check. Assigning 0.125m and then 0.1250m raises Value twice,
            // and the stored decimal keeps the scale of the last assignment, so the text becomes
            // 0.1250.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // A new PropertyChangedEventArgs is allocated on each call, but only when at least
                // one handler is subscribed.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Same layout as UseRateCarryOvrs_Type: two string attributes plus string text content.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RateRoundMthd_Type : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// RateRoundMthd_Type is a separate class from UseRateCarryOvrs_Type even though it has the
        /// same members. XmlSerializer maps each one under its own class name in the namespace, so
        /// one cannot be used where the other is the property type.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            // The setter stores null as given; a null JHANull then leaves the attribute off the
            // next output.
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// A null value writes an element with no text, while the JHANull and Rstr attributes are
        /// still written if they are set.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            // The assigned string is kept as it is, with no trimming or case change before it is
            // written.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// Raised for this wrapper's three properties only; the LnRateInfo_CType that holds the
        /// wrapper has its own, separate event.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The handler is snapshotted into a local before invocation, so concurrent unsubscription
        /// cannot produce a null call.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy keeps the invocation list as it is at this moment, so a handler added
            // during the call does not run until the next assignment.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
