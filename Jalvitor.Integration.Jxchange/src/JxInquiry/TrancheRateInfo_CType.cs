/*
 * Models a tranche's rate settings for XmlSerializer as twenty-six child elements: twenty-three
 * rate elements from RateIdxNum to DaysInitARMNot, then Custom, Ver_1 and a catch-all. Each
 * property only stores and returns its private field. The class therefore never derives one rate
 * value from another, never checks RateFlr, RateCeil or the cap values against each other, and
 * holds exactly what was read or assigned. Order values 0 to 25 set the element sequence on write.
 * TrancheInqRateInfo_CType embeds one instance as its first element.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    
    /// <summary>
    /// Every element member carries an Order, which XmlSerializer requires once any member does.
    /// Leaving it off a new property makes creating the serializer throw.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrancheRateInfo_CType {
        
        private RateIdxNum_Type rateIdxNumField;
        
        private RateVar_Type rateVarField;
        
        private RateVarCode_Type rateVarCodeField;
        
        private RateFlr_Type rateFlrField;
        
        private RateCeil_Type rateCeilField;
        
        private RateRevDt_Type rateRevDtField;
        
        private RateRevTerm_Type rateRevTermField;
        
        private RateRevTermUnits_Type rateRevTermUnitsField;
        
        private RateRevDayOfMonth_Type rateRevDayOfMonthField;
        
        private RateCapUp_Type rateCapUpField;
        
        private RateCapDown_Type rateCapDownField;
        
        private RateCapRevDt_Type rateCapRevDtField;
        
        private RateCapRevTerm_Type rateCapRevTermField;
        
        private RateCapRevTermUnits_Type rateCapRevTermUnitsField;
        
        /// <summary>
        /// The cap review day uses RateCapRevDayOfMonth_Type, whose int Value is element text with
        /// optional JHANull and Rstr attributes. It is a separate field from
        /// rateRevDayOfMonthField, and no value passes between them.
        /// </summary>
        private RateCapRevDayOfMonth_Type rateCapRevDayOfMonthField;
        
        private RateRoundMthd_Type rateRoundMthdField;
        
        private RateRoundToPct_Type rateRoundToPctField;
        
        private OrigIdxVal_Type origIdxValField;
        
        private NonBusDayRateRevType_Type nonBusDayRateRevTypeField;
        
        private BusDayRateRevType_Type busDayRateRevTypeField;
        
        private DaysBeforeRateChg_Type daysBeforeRateChgField;
        
        private PrtRateChgNotCode_Type prtRateChgNotCodeField;
        
        private DaysInitARMNot_Type daysInitARMNotField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Null leaves the RateIdxNum element out on write, and an absent element leaves this
        /// property null on read, as with every reference-typed property here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RateIdxNum_Type RateIdxNum {
            get {
                return this.rateIdxNumField;
            }
            set {
                this.rateIdxNumField = value;
            }
        }
        
        /// <summary>
        /// RateVar is stored on its own. Nothing here combines it with RateIdxNum or interprets
        /// RateVarCode.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RateVar_Type RateVar {
            get {
                return this.rateVarField;
            }
            set {
                this.rateVarField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public RateVarCode_Type RateVarCode {
            get {
                return this.rateVarCodeField;
            }
            set {
                this.rateVarCodeField = value;
            }
        }
        
        /// <summary>
        /// RateFlr and RateCeil are held without any comparison, so whatever pair is read or
        /// assigned is written back unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public RateFlr_Type RateFlr {
            get {
                return this.rateFlrField;
            }
            set {
                this.rateFlrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public RateCeil_Type RateCeil {
            get {
                return this.rateCeilField;
            }
            set {
                this.rateCeilField = value;
            }
        }
        
        /// <summary>
        /// RateRevDt, RateRevTerm and RateRevTermUnits occupy Order 5 to 7. No later RateRevDt is
        /// calculated from the term here, so the three can disagree without raising any error.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public RateRevDt_Type RateRevDt {
            get {
                return this.rateRevDtField;
            }
            set {
                this.rateRevDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public RateRevTerm_Type RateRevTerm {
            get {
                return this.rateRevTermField;
            }
            set {
                this.rateRevTermField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public RateRevTermUnits_Type RateRevTermUnits {
            get {
                return this.rateRevTermUnitsField;
            }
            set {
                this.rateRevTermUnitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public RateRevDayOfMonth_Type RateRevDayOfMonth {
            get {
                return this.rateRevDayOfMonthField;
            }
            set {
                this.rateRevDayOfMonthField = value;
            }
        }
        
        /// <summary>
        /// RateCapUp and RateCapDown are separate elements, and this class applies neither of them
        /// to any rate value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public RateCapUp_Type RateCapUp {
            get {
                return this.rateCapUpField;
            }
            set {
                this.rateCapUpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public RateCapDown_Type RateCapDown {
            get {
                return this.rateCapDownField;
            }
            set {
                this.rateCapDownField = value;
            }
        }
        
        /// <summary>
        /// The cap review elements at Order 11 to 14 mirror the rate review elements at 5 to 8 by
        /// name. They are separate fields, however, with no value shared or copied between the two
        /// groups.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public RateCapRevDt_Type RateCapRevDt {
            get {
                return this.rateCapRevDtField;
            }
            set {
                this.rateCapRevDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public RateCapRevTerm_Type RateCapRevTerm {
            get {
                return this.rateCapRevTermField;
            }
            set {
                this.rateCapRevTermField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public RateCapRevTermUnits_Type RateCapRevTermUnits {
            get {
                return this.rateCapRevTermUnitsField;
            }
            set {
                this.rateCapRevTermUnitsField = value;
            }
        }
        
        /// <summary>
        /// The element text must parse as an int when read, and an instance whose Value was never
        /// set writes 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public RateCapRevDayOfMonth_Type RateCapRevDayOfMonth {
            get {
                return this.rateCapRevDayOfMonthField;
            }
            set {
                this.rateCapRevDayOfMonthField = value;
            }
        }
        
        /// <summary>
        /// RateRoundMthd and RateRoundToPct are only stored, and no rounding is performed anywhere
        /// in this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public RateRoundMthd_Type RateRoundMthd {
            get {
                return this.rateRoundMthdField;
            }
            set {
                this.rateRoundMthdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public RateRoundToPct_Type RateRoundToPct {
            get {
                return this.rateRoundToPctField;
            }
            set {
                this.rateRoundToPctField = value;
            }
        }
        
        /// <summary>
        /// OrigIdxVal is kept alongside RateIdxNum, with no link between the two here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public OrigIdxVal_Type OrigIdxVal {
            get {
                return this.origIdxValField;
            }
            set {
                this.origIdxValField = value;
            }
        }
        
        /// <summary>
        /// NonBusDayRateRevType and BusDayRateRevType, at Order 18 and 19, are independent, so
        /// either may be present without the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public NonBusDayRateRevType_Type NonBusDayRateRevType {
            get {
                return this.nonBusDayRateRevTypeField;
            }
            set {
                this.nonBusDayRateRevTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public BusDayRateRevType_Type BusDayRateRevType {
            get {
                return this.busDayRateRevTypeField;
            }
            set {
                this.busDayRateRevTypeField = value;
            }
        }
        
        /// <summary>
        /// DaysBeforeRateChg, PrtRateChgNotCode and DaysInitARMNot are the last three rate
        /// elements. Nothing here counts days or schedules anything from them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public DaysBeforeRateChg_Type DaysBeforeRateChg {
            get {
                return this.daysBeforeRateChgField;
            }
            set {
                this.daysBeforeRateChgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public PrtRateChgNotCode_Type PrtRateChgNotCode {
            get {
                return this.prtRateChgNotCodeField;
            }
            set {
                this.prtRateChgNotCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public DaysInitARMNot_Type DaysInitARMNot {
            get {
                return this.daysInitARMNotField;
            }
            set {
                this.daysInitARMNotField = value;
            }
        }
        
        /// <summary>
        /// Custom, Ver_1 and Any follow the rate elements, the same closing members that
        /// TrancheInqRateInfo_CType and TranchePmtInfo_CType end with.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Order 25 places unmatched elements from the declared XML namespace last on write. A rate
        /// record read and written back therefore keeps elements this class has no property for,
        /// while elements from other namespaces are not captured.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=25)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
}
