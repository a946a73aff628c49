/*
 * Defines XML-serializable classes that nest into one record. LnMod_CType holds fifteen subrecord
 * references plus a catch-all for extra elements. LnInfoRec_CType holds a long ordered list of
 * individual values. Four small wrapper classes each carry one decimal as text with two optional
 * string attributes. XmlSerializer maps every property to an element, attribute or text node:
 * Order fixes the element sequence within each class, and IsNullable decides whether a null
 * reference is written as an xsi:nil element or left out. Every setter stores its value and then
 * raises PropertyChanged with the property's name. No class validates values or links one member
 * to another.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Container whose element members are all complex types with no IsNullable flag, so any member
    /// left null is left out of the XML and an instance can carry only the groups that are set. The
    /// XmlType namespace qualifies the type in the same namespace that the Any catch-all below
    /// listens on.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnMod_CType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Backing fields have no initializers, so every subrecord starts as a null reference until
        /// assigned, and a freshly constructed LnMod_CType serializes to an empty element.
        /// </summary>
        private LnInfoRec_CType lnInfoRecField;

        private LnAcctInfo_CType lnAcctInfoField;

        private LnBalDtInfo_CType lnBalDtInfoField;

        private LnDlrInfo_CType lnDlrInfoField;

        private LnPastDueInfo_CType lnPastDueInfoField;

        private LnPmtInfo_CType lnPmtInfoField;

        private LnProtInfo_CType lnProtInfoField;

        private LnRateInfo_CType lnRateInfoField;

        private LnRealEstateInfo_CType lnRealEstateInfoField;

        private LnRenExtInfo_CType lnRenExtInfoField;

        private LnRegRptInfo_CType lnRegRptInfoField;

        private LnMtgInfo_CType lnMtgInfoField;

        private LnStopInfo_CType lnStopInfoField;

        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        /// <summary>
        /// Holds the raw nodes behind the Any property, null until something assigns it.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Order values in this class run from 0 to 15 with no gaps. Once any member carries Order,
        /// XmlSerializer requires it on every element member, so a new property needs its own Order
        /// value, and renumbering changes the written element sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order=0)]
        public LnInfoRec_CType LnInfoRec {
            get {
                return this.lnInfoRecField;
            }
            set {
                // The field is assigned before the notification, so a handler that reads LnInfoRec
                // inside the event sees the new reference. The event fires even when the same
                // reference is assigned again, because no equality check is made.
                this.lnInfoRecField = value;
                // The property name is a string literal, not nameof, so renaming the property
                // without editing this text sends listeners a name that no longer matches any
                // property.
                this.RaisePropertyChanged("LnInfoRec");
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=1)]
        public LnAcctInfo_CType LnAcctInfo {
            get {
                return this.lnAcctInfoField;
            }
            set {
                this.lnAcctInfoField = value;
                this.RaisePropertyChanged("LnAcctInfo");
            }
        }
        
        /// <summary>
        /// Each subrecord property follows the same store-then-notify pattern. Only its Order
        /// value, here 2, sets its place among the sibling elements.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order=2)]
        public LnBalDtInfo_CType LnBalDtInfo {
            get {
                return this.lnBalDtInfoField;
            }
            set {
                this.lnBalDtInfoField = value;
                this.RaisePropertyChanged("LnBalDtInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=3)]
        public LnDlrInfo_CType LnDlrInfo {
            get {
                return this.lnDlrInfoField;
            }
            set {
                this.lnDlrInfoField = value;
                this.RaisePropertyChanged("LnDlrInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=4)]
        public LnPastDueInfo_CType LnPastDueInfo {
            get {
                return this.lnPastDueInfoField;
            }
            set {
                this.lnPastDueInfoField = value;
                this.RaisePropertyChanged("LnPastDueInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=5)]
        public LnPmtInfo_CType LnPmtInfo {
            get {
                return this.lnPmtInfoField;
            }
            set {
                this.lnPmtInfoField = value;
                this.RaisePropertyChanged("LnPmtInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=6)]
        public LnProtInfo_CType LnProtInfo {
            get {
                return this.lnProtInfoField;
            }
            set {
                this.lnProtInfoField = value;
                this.RaisePropertyChanged("LnProtInfo");
            }
        }
        
        /// <summary>
        /// LnRateInfo at Order 7 is written after LnProtInfo (6) and before LnRealEstateInfo (8).
        /// Declaration position does not affect this, only the number does.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order=7)]
        public LnRateInfo_CType LnRateInfo {
            get {
                return this.lnRateInfoField;
            }
            set {
                this.lnRateInfoField = value;
                this.RaisePropertyChanged("LnRateInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=8)]
        public LnRealEstateInfo_CType LnRealEstateInfo {
            get {
                return this.lnRealEstateInfoField;
            }
            set {
                this.lnRealEstateInfoField = value;
                this.RaisePropertyChanged("LnRealEstateInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=9)]
        public LnRenExtInfo_CType LnRenExtInfo {
            get {
                return this.lnRenExtInfoField;
            }
            set {
                this.lnRenExtInfoField = value;
                this.RaisePropertyChanged("LnRenExtInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=10)]
        public LnRegRptInfo_CType LnRegRptInfo {
            get {
                return this.lnRegRptInfoField;
            }
            set {
                this.lnRegRptInfoField = value;
                this.RaisePropertyChanged("LnRegRptInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=11)]
        public LnMtgInfo_CType LnMtgInfo {
            get {
                return this.lnMtgInfoField;
            }
            set {
                this.lnMtgInfoField = value;
                this.RaisePropertyChanged("LnMtgInfo");
            }
        }
        
        /// <summary>
        /// LnStopInfo at Order 12 is the last of the Ln subrecord groups; only Custom, Ver_1 and
        /// the catch-all follow it.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order=12)]
        public LnStopInfo_CType LnStopInfo {
            get {
                return this.lnStopInfoField;
            }
            set {
                this.lnStopInfoField = value;
                this.RaisePropertyChanged("LnStopInfo");
            }
        }
        
        /// <summary>
        /// Custom at Order 13 comes after every Ln group and is left out when null, like its
        /// siblings.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order=13)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
                this.RaisePropertyChanged("Custom");
            }
        }
        
        /// <summary>
        /// Ver_1 is the last named element at Order 14, so only elements captured by Any can follow
        /// it on output.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order=14)]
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
        /// Collects elements in the type's own namespace that match no named property, so they are
        /// kept and written back after Ver_1 instead of being dropped on a read-then-write round
        /// trip. Unmatched elements from any other namespace are not captured here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=15)]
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
        /// Raised by each setter in this class. This class attaches no handler itself, so
        /// notifications reach only subscribers that callers add.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies the delegate into a local before the null check, so a handler removed on another
        /// thread between the check and the call cannot lead to a NullReferenceException. With no
        /// subscribers the method does nothing.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // The sender is this instance, so one handler attached to several records can tell
                // which one changed. A new event-args object is allocated per call.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Most members here are wrapper types marked IsNullable=true, so a null reference is still
    /// written as an element carrying xsi:nil="true" rather than being left out. Term, TINInfo,
    /// Ver_1 to Ver_5 and the two arrays lack that flag and vanish entirely when null. A reader can
    /// therefore see a present-but-nil element for some members and only absence for others.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The fields are declared in the same sequence as the Order numbers below, but
        /// XmlSerializer uses only the Order values, so moving a field declaration alone changes
        /// nothing in the output.
        /// </summary>
        private UnusedCrAccr_Type unusedCrAccrField;
        
        private UEInsurAccr_Type uEInsurAccrField;
        
        private Term_CType termField;
        
        private SemiDay2_Type semiDay2Field;
        
        private SemiDay1_Type semiDay1Field;
        
        private RemPmtCnt_Type remPmtCntField;
        
        private PmtTermUnits_Type pmtTermUnitsField;
        
        private PmtTerm_Type pmtTermField;
        
        private PmtDayOfMonth_Type pmtDayOfMonthField;
        
        private PmtCode_Type pmtCodeField;
        
        private PmtAmtDue_Type pmtAmtDueField;
        
        private PmtAmt_Type pmtAmtField;
        
        private PIAmt_Type pIAmtField;
        
        private PayoffGoodThruDt_Type payoffGoodThruDtField;
        
        private PastDueAmt_Type pastDueAmtField;
        
        private PartPmtAmt_Type partPmtAmtField;
        
        private OrigBal_Type origBalField;
        
        private OpenDt_Type openDtField;
        
        private OffCode_Type offCodeField;
        
        private NxtSchedPmtDt_Type nxtSchedPmtDtField;
        
        private NxtPayDt_Type nxtPayDtField;
        
        private MatDt_Type matDtField;
        
        private LateChgAmt_Type lateChgAmtField;
        
        private LastPmtDt_Type lastPmtDtField;
        
        private IntRate_Type intRateField;
        
        private IntBasis_Type intBasisField;
        
        private CrLifeInsurAccr_Type crLifeInsurAccrField;
        
        private BrCode_Type brCodeField;
        
        private ProdCode_Type prodCodeField;
        
        private AvailCr_Type availCrField;
        
        private AHInsurAccr_Type aHInsurAccrField;
        
        /// <summary>
        /// Array fields start null, and a null array writes no wrapper element at all. A
        /// zero-length array writes an empty wrapper element instead.
        /// </summary>
        private AcctTitleInfo_CType[] acctTitleArrayField;
        
        private AcctStat_Type acctStatField;
        
        private AccrBal_Type accrBalField;
        
        private Ver_1_CType ver_1Field;
        
        private CustId_Type custIdField;
        
        private SalesPerson_Type salesPersonField;
        
        private AcctLvlSecCode_Type acctLvlSecCodeField;
        
        private Ver_2_CType ver_2Field;
        
        private OddDaysIntBasis_Type oddDaysIntBasisField;
        
        private ShortPmtCode_Type shortPmtCodeField;
        
        private Ver_3_CType ver_3Field;
        
        private BatchNum_Type batchNumField;
        
        private OffInfoRec_CType[] offInfoArrayField;
        
        private TINInfo_CType tINInfoField;
        
        private Ver_4_CType ver_4Field;
        
        private MICRAcctId_Type mICRAcctIdField;
        
        private AliasAcctName_Type aliasAcctNameField;
        
        private Ver_5_CType ver_5Field;
        
        /// <summary>
        /// Null until assigned; backs the Order 49 catch-all.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// With IsNullable=true, a null UnusedCrAccr is written as an xsi:nil element, and reading
        /// such an element gives back null rather than a wrapper with Value 0.
        /// </summary>
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=0)]
        public UnusedCrAccr_Type UnusedCrAccr {
            get {
                return this.unusedCrAccrField;
            }
            set {
                this.unusedCrAccrField = value;
                this.RaisePropertyChanged("UnusedCrAccr");
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=1)]
        public UEInsurAccr_Type UEInsurAccr {
            get {
                return this.uEInsurAccrField;
            }
            set {
                this.uEInsurAccrField = value;
                this.RaisePropertyChanged("UEInsurAccr");
            }
        }
        
        /// <summary>
        /// Term has no IsNullable flag, unlike its neighbours, so a null Term writes nothing
        /// between UEInsurAccr and SemiDay2.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order=2)]
        public Term_CType Term {
            get {
                return this.termField;
            }
            // Replacing the Term reference raises Term here. Changes made inside the Term instance
            // raise only that instance's own event, because this class does not subscribe to its
            // members.
            set {
                this.termField = value;
                this.RaisePropertyChanged("Term");
            }
        }
        
        /// <summary>
        /// SemiDay2 has Order 3 and SemiDay1 has Order 4, so SemiDay2 is written first. The
        /// sequence follows Order, not the numeric suffix in the names.
        /// </summary>
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=3)]
        public SemiDay2_Type SemiDay2 {
            get {
                return this.semiDay2Field;
            }
            set {
                this.semiDay2Field = value;
                this.RaisePropertyChanged("SemiDay2");
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=4)]
        public SemiDay1_Type SemiDay1 {
            get {
                return this.semiDay1Field;
            }
            set {
                this.semiDay1Field = value;
                this.RaisePropertyChanged("SemiDay1");
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=5)]
        public RemPmtCnt_Type RemPmtCnt {
            get {
                return this.remPmtCntField;
            }
            set {
                this.remPmtCntField = value;
                this.RaisePropertyChanged("RemPmtCnt");
            }
        }
        
        /// <summary>
        /// PmtTermUnits (Order 6) is written immediately before PmtTerm (Order 7).
        /// </summary>
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=6)]
        public PmtTermUnits_Type PmtTermUnits {
            get {
                return this.pmtTermUnitsField;
            }
            set {
                this.pmtTermUnitsField = value;
                this.RaisePropertyChanged("PmtTermUnits");
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=7)]
        public PmtTerm_Type PmtTerm {
            get {
                return this.pmtTermField;
            }
            set {
                this.pmtTermField = value;
                this.RaisePropertyChanged("PmtTerm");
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=8)]
        public PmtDayOfMonth_Type PmtDayOfMonth {
            get {
                return this.pmtDayOfMonthField;
            }
            set {
                this.pmtDayOfMonthField = value;
                this.RaisePropertyChanged("PmtDayOfMonth");
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=9)]
        public PmtCode_Type PmtCode {
            get {
                return this.pmtCodeField;
            }
            set {
                this.pmtCodeField = value;
                this.RaisePropertyChanged("PmtCode");
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=10)]
        public PmtAmtDue_Type PmtAmtDue {
            get {
                return this.pmtAmtDueField;
            }
            set {
                this.pmtAmtDueField = value;
                this.RaisePropertyChanged("PmtAmtDue");
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=11)]
        public PmtAmt_Type PmtAmt {
            get {
                return this.pmtAmtField;
            }
            set {
                this.pmtAmtField = value;
                this.RaisePropertyChanged("PmtAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=12)]
        public PIAmt_Type PIAmt {
            get {
                return this.pIAmtField;
            }
            set {
                this.pIAmtField = value;
                this.RaisePropertyChanged("PIAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=13)]
        public PayoffGoodThruDt_Type PayoffGoodThruDt {
            get {
                return this.payoffGoodThruDtField;
            }
            set {
                this.payoffGoodThruDtField = value;
                this.RaisePropertyChanged("PayoffGoodThruDt");
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=14)]
        public PastDueAmt_Type PastDueAmt {
            get {
                return this.pastDueAmtField;
            }
            set {
                this.pastDueAmtField = value;
                this.RaisePropertyChanged("PastDueAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=15)]
        public PartPmtAmt_Type PartPmtAmt {
            get {
                return this.partPmtAmtField;
            }
            set {
                this.partPmtAmtField = value;
                this.RaisePropertyChanged("PartPmtAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=16)]
        public OrigBal_Type OrigBal {
            get {
                return this.origBalField;
            }
            set {
                this.origBalField = value;
                this.RaisePropertyChanged("OrigBal");
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=17)]
        public OpenDt_Type OpenDt {
            get {
                return this.openDtField;
            }
            set {
                this.openDtField = value;
                this.RaisePropertyChanged("OpenDt");
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=18)]
        public OffCode_Type OffCode {
            get {
                return this.offCodeField;
            }
            set {
                this.offCodeField = value;
                this.RaisePropertyChanged("OffCode");
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=19)]
        public NxtSchedPmtDt_Type NxtSchedPmtDt {
            get {
                return this.nxtSchedPmtDtField;
            }
            set {
                this.nxtSchedPmtDtField = value;
                this.RaisePropertyChanged("NxtSchedPmtDt");
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=20)]
        public NxtPayDt_Type NxtPayDt {
            get {
                return this.nxtPayDtField;
            }
            set {
                this.nxtPayDtField = value;
                this.RaisePropertyChanged("NxtPayDt");
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=21)]
        public MatDt_Type MatDt {
            get {
                return this.matDtField;
            }
            set {
                this.matDtField = value;
                this.RaisePropertyChanged("MatDt");
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=22)]
        public LateChgAmt_Type LateChgAmt {
            get {
                return this.lateChgAmtField;
            }
            set {
                this.lateChgAmtField = value;
                this.RaisePropertyChanged("LateChgAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=23)]
        public LastPmtDt_Type LastPmtDt {
            get {
                return this.lastPmtDtField;
            }
            set {
                this.lastPmtDtField = value;
                this.RaisePropertyChanged("LastPmtDt");
            }
        }
        
        /// <summary>
        /// IntRate at Order 24 and IntBasis at Order 25 stay adjacent on output. Inserting a member
        /// between them means renumbering every later Order value.
        /// </summary>
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=24)]
        public IntRate_Type IntRate {
            get {
                return this.intRateField;
            }
            set {
                this.intRateField = value;
                this.RaisePropertyChanged("IntRate");
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=25)]
        public IntBasis_Type IntBasis {
            get {
                return this.intBasisField;
            }
            set {
                this.intBasisField = value;
                this.RaisePropertyChanged("IntBasis");
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=26)]
        public CrLifeInsurAccr_Type CrLifeInsurAccr {
            get {
                return this.crLifeInsurAccrField;
            }
            set {
                this.crLifeInsurAccrField = value;
                this.RaisePropertyChanged("CrLifeInsurAccr");
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=27)]
        public BrCode_Type BrCode {
            get {
                return this.brCodeField;
            }
            set {
                this.brCodeField = value;
                this.RaisePropertyChanged("BrCode");
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=28)]
        public ProdCode_Type ProdCode {
            get {
                return this.prodCodeField;
            }
            set {
                this.prodCodeField = value;
                this.RaisePropertyChanged("ProdCode");
            }
        }
        
        /// <summary>
        /// AvailCr at Order 29 uses the AvailCr_Type wrapper, so it can be null (written as nil),
        /// or present with Value and the optional attributes.
        /// </summary>
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=29)]
        public AvailCr_Type AvailCr {
            get {
                return this.availCrField;
            }
            set {
                this.availCrField = value;
                this.RaisePropertyChanged("AvailCr");
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=30)]
        public AHInsurAccr_Type AHInsurAccr {
            get {
                return this.aHInsurAccrField;
            }
            set {
                this.aHInsurAccrField = value;
                this.RaisePropertyChanged("AHInsurAccr");
            }
        }
        
        /// <summary>
        /// XmlArray writes a wrapper element named AcctTitleArray, and XmlArrayItem names each
        /// entry AcctTitleInfo. A three-item array therefore yields one AcctTitleArray element
        /// holding three AcctTitleInfo children, in array order.
        /// </summary>
        [System.Xml.Serialization.XmlArray(Order=31)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AcctTitleInfo")]
        public AcctTitleInfo_CType[] AcctTitleArray {
            get {
                return this.acctTitleArrayField;
            }
            set {
                this.acctTitleArrayField = value;
                this.RaisePropertyChanged("AcctTitleArray");
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=32)]
        public AcctStat_Type AcctStat {
            get {
                return this.acctStatField;
            }
            set {
                this.acctStatField = value;
                this.RaisePropertyChanged("AcctStat");
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=33)]
        public AccrBal_Type AccrBal {
            get {
                return this.accrBalField;
            }
            set {
                this.accrBalField = value;
                this.RaisePropertyChanged("AccrBal");
            }
        }
        
        /// <summary>
        /// Ver_1 at Order 34 sits between AccrBal and CustId. Like the other Ver_ members it has no
        /// IsNullable flag, so when it is null no element appears and CustId follows AccrBal
        /// directly.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order=34)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=35)]
        public CustId_Type CustId {
            get {
                return this.custIdField;
            }
            set {
                this.custIdField = value;
                this.RaisePropertyChanged("CustId");
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=36)]
        public SalesPerson_Type SalesPerson {
            get {
                return this.salesPersonField;
            }
            set {
                this.salesPersonField = value;
                this.RaisePropertyChanged("SalesPerson");
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=37)]
        public AcctLvlSecCode_Type AcctLvlSecCode {
            get {
                return this.acctLvlSecCodeField;
            }
            set {
                this.acctLvlSecCodeField = value;
                this.RaisePropertyChanged("AcctLvlSecCode");
            }
        }
        
        /// <summary>
        /// Ver_2 at Order 38 separates AcctLvlSecCode (37) from OddDaysIntBasis (39).
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order=38)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=39)]
        public OddDaysIntBasis_Type OddDaysIntBasis {
            get {
                return this.oddDaysIntBasisField;
            }
            set {
                this.oddDaysIntBasisField = value;
                this.RaisePropertyChanged("OddDaysIntBasis");
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=40)]
        public ShortPmtCode_Type ShortPmtCode {
            get {
                return this.shortPmtCodeField;
            }
            set {
                this.shortPmtCodeField = value;
                this.RaisePropertyChanged("ShortPmtCode");
            }
        }
        
        /// <summary>
        /// Ver_3 at Order 41 comes after ShortPmtCode and before BatchNum.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order=41)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
                this.RaisePropertyChanged("Ver_3");
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=42)]
        public BatchNum_Type BatchNum {
            get {
                return this.batchNumField;
            }
            set {
                this.batchNumField = value;
                this.RaisePropertyChanged("BatchNum");
            }
        }
        
        /// <summary>
        /// Entries are written as OffInfoRec elements. IsNullable=false is set explicitly here,
        /// unlike AcctTitleArray, so a null entry in the array is not written as an xsi:nil
        /// OffInfoRec element.
        /// </summary>
        [System.Xml.Serialization.XmlArray(Order=43)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OffInfoRec", IsNullable=false)]
        public OffInfoRec_CType[] OffInfoArray {
            get {
                return this.offInfoArrayField;
            }
            set {
                this.offInfoArrayField = value;
                this.RaisePropertyChanged("OffInfoArray");
            }
        }
        
        /// <summary>
        /// TINInfo is a complex type without IsNullable, so it is left out when null even though
        /// the wrapper members around it are written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order=44)]
        public TINInfo_CType TINInfo {
            get {
                return this.tINInfoField;
            }
            set {
                this.tINInfoField = value;
                this.RaisePropertyChanged("TINInfo");
            }
        }
        
        /// <summary>
        /// Ver_4 at Order 45 follows TINInfo and precedes MICRAcctId.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order=45)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
                this.RaisePropertyChanged("Ver_4");
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=46)]
        public MICRAcctId_Type MICRAcctId {
            get {
                return this.mICRAcctIdField;
            }
            set {
                this.mICRAcctIdField = value;
                this.RaisePropertyChanged("MICRAcctId");
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true, Order=47)]
        public AliasAcctName_Type AliasAcctName {
            get {
                return this.aliasAcctNameField;
            }
            set {
                this.aliasAcctNameField = value;
                this.RaisePropertyChanged("AliasAcctName");
            }
        }
        
        /// <summary>
        /// Ver_5 at Order 48 is the last named member. Anything added after it needs an Order value
        /// that places it on the intended side of the catch-all at 49.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order=48)]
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
        /// Same namespace-restricted catch-all as in the container class, written last at Order 49.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=49)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each class carries its own copy of this raiser because every class derives directly from
        /// object and shares no base type.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Wraps one decimal written as the element's text, with JHANull and Rstr as optional
    /// attributes. A null attribute string is left off the element. Value is always written because
    /// decimal cannot be null, so an instance whose Value was never set writes 0.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UnusedCrAccr_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null by default, which keeps the JHANull attribute off the written element.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0m, and no flag records whether it was ever set, so an unset value and an
        /// explicit 0 produce the same output.
        /// </summary>
        private decimal valueField;

        /// <summary>
        /// Written as an attribute on the wrapper element itself, named after the property, not as
        /// a child element.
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
        /// XmlText makes Value the element's character content, so attributes are the only other
        /// data this element can carry. Value 12.50m is written as the text 12.50, since decimal
        /// keeps its scale.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Raised as "Value" for every assignment, including one that stores the same
                // number.
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Same shape as UnusedCrAccr_Type. When a property of this type is serialized, the element
    /// takes the property's name, not this class name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CurLnToValRatio_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Non-nullable like the other wrappers, so 0 is indistinguishable from unset on output.
        /// </summary>
        private decimal valueField;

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
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }



    /// <summary>
    /// Backs LnInfoRec_CType.AvailCr. Because that member is nullable, a missing element and an
    /// xsi:nil element both read back as a null reference. A present element without attributes
    /// gives null for JHANull and Rstr.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AvailCr_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Identical wrapper. Each wrapper declares its own fields, event and raiser, so a change to
    /// one class does not carry over to the others.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCLmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Holds the text content. Because nothing checks the value on assignment, any decimal,
        /// including a negative one, is accepted and written as is.
        /// </summary>
        private decimal valueField;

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
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same copy-then-check pattern; with no subscribers a setter call only stores the value.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
