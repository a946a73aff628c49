/*
 * Holds one loan payment record as a plain object that XmlSerializer turns into XML and back, in
 * the XML namespace set on the type. Each value sits in a private field behind a property, and
 * that property's XmlElement, XmlArray or XmlAnyElement attribute decides the element name and its
 * position through Order, which runs from 0 to 109 with no gaps. Every setter stores the value
 * first and then calls RaisePropertyChanged with the property's own name, so bound listeners learn
 * of each assignment. Listeners attach through the PropertyChanged event, whose add and remove
 * accessors rebuild one shared delegate field while holding a lock on the instance.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnPmtInfo_CType : object, System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// The order in which these fields are declared has no effect on the XML. Only the Order
        /// values on the properties decide the element sequence. Each field starts as null, and
        /// because YrFeeAmt is marked IsNullable=true, a null here is written as an element
        /// carrying xsi:nil="true" instead of being left out.
        /// </summary>
        private YrFeeAmt_Type yrFeeAmtField;

        private UsePmtSusp_Type usePmtSuspField;

        private UnusedCrPerDiem_Type unusedCrPerDiemField;

        private UnusedCrIntBase_Type unusedCrIntBaseField;

        private UnusedCrAccrRate_Type unusedCrAccrRateField;

        private UnusedCrAccrIdxNum_Type unusedCrAccrIdxNumField;

        private UnpaidChgs_Type unpaidChgsField;

        private UEInsurPerDiem_Type uEInsurPerDiemField;

        private UEInsurIdxRate_Type uEInsurIdxRateField;

        private UEInsurAccrRate_Type uEInsurAccrRateField;

        private UEInsurAccrBase_Type uEInsurAccrBaseField;

        private SplitPmtAsBil_Type splitPmtAsBilField;

        private SecdAccr_Type secdAccrField;

        private RstrAutoPmt_Type rstrAutoPmtField;

        private ReAmrtzPmt_Type reAmrtzPmtField;

        private PrevPmtAmt_Type prevPmtAmtField;

        private PrePmtPenYTD_Type prePmtPenYTDField;

        private PrePmtPenPYTD_Type prePmtPenPYTDField;

        private PrePmtPenLTD_Type prePmtPenLTDField;

        private PostShortPmts_Type postShortPmtsField;

        private PostSeq5Code_Type postSeq5CodeField;

        private PostSeq4Code_Type postSeq4CodeField;

        private PostSeq3Code_Type postSeq3CodeField;

        private PostSeq2Code_Type postSeq2CodeField;

        private PostSeq1Code_Type postSeq1CodeField;

        private PmtTotAmt_Type pmtTotAmtField;

        private PmtSuspPostCode_Type pmtSuspPostCodeField;

        private PmtReAmrtzPeriodCode_Type pmtReAmrtzPeriodCodeField;

        private PmtReAmrtzPeriod_Type pmtReAmrtzPeriodField;

        private PmtReAmrtzDt_Type pmtReAmrtzDtField;

        private PmtReAmrtzCap_Type pmtReAmrtzCapField;

        private PctBalReAmrtz_Type pctBalReAmrtzField;

        private OvrLineFeeAmt_Type ovrLineFeeAmtField;

        private OvrLineFeeAddNxtBil_Type ovrLineFeeAddNxtBilField;

        private NSFFeeAmt_Type nSFFeeAmtField;

        private NewPrinIntPmtEffDt_Type newPrinIntPmtEffDtField;

        private NewPrinIntPmt_Type newPrinIntPmtField;

        private NewPmtAmt_Type newPmtAmtField;

        private NegAmrtzCapPct_Type negAmrtzCapPctField;

        private MinChkTolr_Type minChkTolrField;

        private MinChkAdva_Type minChkAdvaField;

        private LastPmtAmt_Type lastPmtAmtField;

        private IgnrLateChgMulti_Type ignrLateChgMultiField;

        private DefrIntPaidTo_Type defrIntPaidToField;

        private DefrInt_Type defrIntField;

        private CrLifeInsurPerDiem_Type crLifeInsurPerDiemField;

        private CrLifeInsurIdxNum_Type crLifeInsurIdxNumField;

        private CrLifeInsurAccrRate_Type crLifeInsurAccrRateField;

        private CrLifeInsurAccrBase_Type crLifeInsurAccrBaseField;

        private BilPrincAmt_Type bilPrincAmtField;

        private BilOtherChgAmt_Type bilOtherChgAmtField;

        private BilLeadDays_Type bilLeadDaysField;

        private BilLateChgAmt_Type bilLateChgAmtField;

        private BilIntAmt_Type bilIntAmtField;

        /// <summary>
        /// The field's type is BilEscrwAmt_Type, but its XML element is named after the property,
        /// BilEsrcwAmt, because the attribute on that property gives no explicit name. Renaming the
        /// property would rename the element and stop it matching XML that uses the current
        /// spelling.
        /// </summary>
        private BilEscrwAmt_Type bilEsrcwAmtField;

        private BallPmtAmt_Type ballPmtAmtField;

        private AmrtzPmtSusp_Type amrtzPmtSuspField;

        private AmrtzInt_Type amrtzIntField;

        private AHInsurPerDiem_Type aHInsurPerDiemField;

        private AHInsurIdxNum_Type aHInsurIdxNumField;

        private AHInsurAccrRate_Type aHInsurAccrRateField;

        private AHInsurAccrBase_Type aHInsurAccrBaseField;

        /// <summary>
        /// Unlike the fields before it, this one backs a property without IsNullable. While it is
        /// null, no Ver_1 element is written at all. The seven Ver_ members sit at orders 62, 83,
        /// 98, 100, 102, 104 and 108, between the runs of nullable elements.
        /// </summary>
        private Ver_1_CType ver_1Field;

        /// <summary>
        /// From here up to Order 82, every element is nullable again. Reading XML gives the same
        /// null for an element marked xsi:nil as for one that is absent, so code that consumes this
        /// object cannot tell the two cases apart.
        /// </summary>
        private PostPmtPastDueCode_Type postPmtPastDueCodeField;

        private PostPmtPrePaidCode_Type postPmtPrePaidCodeField;

        private FundPct_Type fundPctField;

        private FundSeqId_Type fundSeqIdField;

        private GradPmtCode_Type gradPmtCodeField;

        private PostPmtPastDueDay_Type postPmtPastDueDayField;

        private PrePaidAmt_Type prePaidAmtField;

        private PrePaidPct_Type prePaidPctField;

        private PrePaidNum_Type prePaidNumField;

        private PrePaidAmtCode_Type prePaidAmtCodeField;

        private PostPrincCurtCode_Type postPrincCurtCodeField;

        private PrtcpFirstPmtCode_Type prtcpFirstPmtCodeField;

        private PrtcpPmtSplitCode_Type prtcpPmtSplitCodeField;

        private PrtcpSeqId_Type prtcpSeqIdField;

        private YrPmtIncrPct_Type yrPmtIncrPctField;

        private CrLifeCompCode_Type crLifeCompCodeField;

        private AHInsurCompCode_Type aHInsurCompCodeField;

        private UEInsurCompCode_Type uEInsurCompCodeField;

        private PrtcpPrincPmtPct_Type prtcpPrincPmtPctField;

        private PrtcpIntPmtPct_Type prtcpIntPmtPctField;

        /// <summary>
        /// This backs Ver_2, which is written at Order 83, between PrtcpIntPmtPct at 82 and
        /// CrLifeInsurStartDt at 84. Like Ver_1, a null here leaves the element out rather than
        /// writing it as nil.
        /// </summary>
        private Ver_2_CType ver_2Field;

        private CrLifeInsurStartDt_Type crLifeInsurStartDtField;

        /// <summary>
        /// TermCnt_Type is also the type of aHInsurTermField, and TermUnits_Type is shared by both
        /// units fields. The XML still tells them apart because each element takes its name from
        /// its own property, not from its type.
        /// </summary>
        private TermCnt_Type crLifeInsurTermField;

        private TermUnits_Type crLifeInsurTermUnitsField;

        private AHInsurStartDt_Type aHInsurStartDtField;

        private TermCnt_Type aHInsurTermField;

        private TermUnits_Type aHInsurTermUnitsField;

        private IntPmtPostCode_Type intPmtPostCodeField;

        private PmtReAmrtzDayOfMonth_Type pmtReAmrtzDayOfMonthField;

        private PmtReAmrtzFreq_Type pmtReAmrtzFreqField;

        private PmtReAmrtzFreqCode_Type pmtReAmrtzFreqCodeField;

        private PmtGraceDays_Type pmtGraceDaysField;

        private ChgYrFeeCode_Type chgYrFeeCodeField;

        /// <summary>
        /// A null array writes no LnFeeArray wrapper element. An empty array still writes an empty
        /// wrapper. The array is stored by reference, so the caller and this object share the same
        /// instance.
        /// </summary>
        private LnFeeInfoRec_CType[] lnFeeArrayField;

        /// <summary>
        /// Works like lnFeeArrayField, except that each item is written as an OthInsurInfoRec
        /// element inside an OthInsurArray wrapper.
        /// </summary>
        private OthInsurInfoRec_CType[] othInsurArrayField;

        /// <summary>
        /// Ver_3 comes directly after the two array wrappers, at Order 98, and is followed by
        /// LastIntPmtDt at 99.
        /// </summary>
        private Ver_3_CType ver_3Field;

        private LastIntPmtDt_Type lastIntPmtDtField;

        private Ver_4_CType ver_4Field;

        /// <summary>
        /// This backs AnnDebtPmt, one of the five non-Ver_ members without IsNullable; the others
        /// are NegAmrtzOrignBal, OthChgAmt, BilCrLifeAmt and BilAHAmt. For all of them a null value
        /// leaves the element out, unlike the nullable members, which write an xsi:nil element.
        /// </summary>
        private AnnDebtPmt_Type annDebtPmtField;

        private Ver_5_CType ver_5Field;

        private NegAmrtzOrignBal_Type negAmrtzOrignBalField;

        private Ver_6_CType ver_6Field;

        /// <summary>
        /// OthChgAmt, BilCrLifeAmt and BilAHAmt fill orders 105 to 107, between Ver_6 at 104 and
        /// Ver_7 at 108.
        /// </summary>
        private OthChgAmt_Type othChgAmtField;

        private BilCrLifeAmt_Type bilCrLifeAmtField;

        private BilAHAmt_Type bilAHAmtField;

        private Ver_7_CType ver_7Field;

        /// <summary>
        /// When reading, this collects elements in the type's namespace that match no other member,
        /// so they survive a read-and-write round trip. They are written last, after Ver_7.
        /// Unmatched elements from other namespaces are not kept here.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// This single multicast delegate holds every PropertyChanged subscriber. The event
        /// accessors replace it as a whole under the instance lock, and RaisePropertyChanged reads
        /// it once per call without taking that lock.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public YrFeeAmt_Type YrFeeAmt {
            get {
                // Returns the stored reference as it is. Nothing is created on read, so callers
                // get null until a value is assigned or read from XML.
                return this.yrFeeAmtField;
            }
            set {
                this.yrFeeAmtField = value;
                // The notification fires after the field is written, so a handler that reads
                // YrFeeAmt already sees the new value.
                this.RaisePropertyChanged("YrFeeAmt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public UsePmtSusp_Type UsePmtSusp {
            // Order values must stay unique. XmlSerializer writes the elements in Order sequence,
            // and once any member of a type carries Order, every serialized member of that type
            // must have one, or building the serializer fails.
            get {
                return this.usePmtSuspField;
            }
            set {
                // There is no equality check before the assignment. Assigning the same reference
                // again still raises PropertyChanged.
                this.usePmtSuspField = value;
                this.RaisePropertyChanged("UsePmtSusp");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public UnusedCrPerDiem_Type UnusedCrPerDiem {
            get {
                return this.unusedCrPerDiemField;
            }
            set {
                this.unusedCrPerDiemField = value;
                // The string passed here must match the property name exactly. Listeners filter on
                // it, so renaming the property without changing this literal would announce a name
                // that no longer exists.
                this.RaisePropertyChanged("UnusedCrPerDiem");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public UnusedCrIntBase_Type UnusedCrIntBase {
            get {
                return this.unusedCrIntBaseField;
            }
            set {
                this.unusedCrIntBaseField = value;
                // When XmlSerializer reads XML, it assigns through this setter on a new instance
                // that has no subscribers yet. The null check in RaisePropertyChanged then makes
                // the notification do nothing, so deserializing raises no visible events.
                this.RaisePropertyChanged("UnusedCrIntBase");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public UnusedCrAccrRate_Type UnusedCrAccrRate {
            get {
                return this.unusedCrAccrRateField;
            }
            set {
                this.unusedCrAccrRateField = value;
                this.RaisePropertyChanged("UnusedCrAccrRate");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public UnusedCrAccrIdxNum_Type UnusedCrAccrIdxNum {
            get {
                return this.unusedCrAccrIdxNumField;
            }
            set {
                this.unusedCrAccrIdxNumField = value;
                this.RaisePropertyChanged("UnusedCrAccrIdxNum");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public UnpaidChgs_Type UnpaidChgs {
            get {
                return this.unpaidChgsField;
            }
            set {
                this.unpaidChgsField = value;
                // A null assignment is stored and announced like any other value. No setter in
                // this type rejects or replaces null, so checks for required values have to happen
                // before the object is serialized.
                this.RaisePropertyChanged("UnpaidChgs");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public UEInsurPerDiem_Type UEInsurPerDiem {
            get {
                return this.uEInsurPerDiemField;
            }
            set {
                this.uEInsurPerDiemField = value;
                this.RaisePropertyChanged("UEInsurPerDiem");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public UEInsurIdxRate_Type UEInsurIdxRate {
            get {
                return this.uEInsurIdxRateField;
            }
            set {
                this.uEInsurIdxRateField = value;
                this.RaisePropertyChanged("UEInsurIdxRate");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public UEInsurAccrRate_Type UEInsurAccrRate {
            get {
                return this.uEInsurAccrRateField;
            }
            set {
                this.uEInsurAccrRateField = value;
                this.RaisePropertyChanged("UEInsurAccrRate");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public UEInsurAccrBase_Type UEInsurAccrBase {
            get {
                return this.uEInsurAccrBaseField;
            }
            set {
                this.uEInsurAccrBaseField = value;
                this.RaisePropertyChanged("UEInsurAccrBase");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public SplitPmtAsBil_Type SplitPmtAsBil {
            get {
                // Each property type is used as it is. The setter does not copy the value, so
                // later changes made inside the object passed in are not announced through
                // PropertyChanged.
                return this.splitPmtAsBilField;
            }
            set {
                this.splitPmtAsBilField = value;
                this.RaisePropertyChanged("SplitPmtAsBil");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public SecdAccr_Type SecdAccr {
            get {
                return this.secdAccrField;
            }
            set {
                this.secdAccrField = value;
                this.RaisePropertyChanged("SecdAccr");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public RstrAutoPmt_Type RstrAutoPmt {
            get {
                return this.rstrAutoPmtField;
            }
            set {
                this.rstrAutoPmtField = value;
                this.RaisePropertyChanged("RstrAutoPmt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public ReAmrtzPmt_Type ReAmrtzPmt {
            get {
                return this.reAmrtzPmtField;
            }
            set {
                this.reAmrtzPmtField = value;
                this.RaisePropertyChanged("ReAmrtzPmt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public PrevPmtAmt_Type PrevPmtAmt {
            get {
                return this.prevPmtAmtField;
            }
            set {
                this.prevPmtAmtField = value;
                this.RaisePropertyChanged("PrevPmtAmt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public PrePmtPenYTD_Type PrePmtPenYTD {
            get {
                return this.prePmtPenYTDField;
            }
            set {
                this.prePmtPenYTDField = value;
                this.RaisePropertyChanged("PrePmtPenYTD");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public PrePmtPenPYTD_Type PrePmtPenPYTD {
            get {
                return this.prePmtPenPYTDField;
            }
            set {
                this.prePmtPenPYTDField = value;
                this.RaisePropertyChanged("PrePmtPenPYTD");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public PrePmtPenLTD_Type PrePmtPenLTD {
            get {
                return this.prePmtPenLTDField;
            }
            set {
                this.prePmtPenLTDField = value;
                this.RaisePropertyChanged("PrePmtPenLTD");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public PostShortPmts_Type PostShortPmts {
            get {
                return this.postShortPmtsField;
            }
            set {
                this.postShortPmtsField = value;
                this.RaisePropertyChanged("PostShortPmts");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public PostSeq5Code_Type PostSeq5Code {
            // PostSeq5Code is written at Order 20 and PostSeq1Code at 24. In the XML, the five
            // sequence codes therefore appear from 5 down to 1, not in the order their numbers
            // suggest.
            get {
                return this.postSeq5CodeField;
            }
            set {
                this.postSeq5CodeField = value;
                this.RaisePropertyChanged("PostSeq5Code");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public PostSeq4Code_Type PostSeq4Code {
            get {
                return this.postSeq4CodeField;
            }
            set {
                this.postSeq4CodeField = value;
                this.RaisePropertyChanged("PostSeq4Code");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public PostSeq3Code_Type PostSeq3Code {
            get {
                return this.postSeq3CodeField;
            }
            set {
                this.postSeq3CodeField = value;
                this.RaisePropertyChanged("PostSeq3Code");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public PostSeq2Code_Type PostSeq2Code {
            get {
                return this.postSeq2CodeField;
            }
            set {
                this.postSeq2CodeField = value;
                this.RaisePropertyChanged("PostSeq2Code");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public PostSeq1Code_Type PostSeq1Code {
            // PostSeq1Code at 24 closes the sequence-code run, and PmtTotAmt follows at 25.
            // Inserting a new element here would mean renumbering every later Order value by one.
            get {
                return this.postSeq1CodeField;
            }
            set {
                this.postSeq1CodeField = value;
                this.RaisePropertyChanged("PostSeq1Code");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public PmtTotAmt_Type PmtTotAmt {
            get {
                return this.pmtTotAmtField;
            }
            set {
                this.pmtTotAmtField = value;
                this.RaisePropertyChanged("PmtTotAmt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public PmtSuspPostCode_Type PmtSuspPostCode {
            get {
                return this.pmtSuspPostCodeField;
            }
            set {
                this.pmtSuspPostCodeField = value;
                this.RaisePropertyChanged("PmtSuspPostCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public PmtReAmrtzPeriodCode_Type PmtReAmrtzPeriodCode {
            // The re-amortization members are not contiguous. PmtReAmrtzPeriodCode,
            // PmtReAmrtzPeriod, PmtReAmrtzDt and PmtReAmrtzCap sit at 27 to 30, while
            // PmtReAmrtzDayOfMonth, PmtReAmrtzFreq and PmtReAmrtzFreqCode appear much later, at 91
            // to 93.
            get {
                return this.pmtReAmrtzPeriodCodeField;
            }
            set {
                this.pmtReAmrtzPeriodCodeField = value;
                this.RaisePropertyChanged("PmtReAmrtzPeriodCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public PmtReAmrtzPeriod_Type PmtReAmrtzPeriod {
            get {
                return this.pmtReAmrtzPeriodField;
            }
            set {
                this.pmtReAmrtzPeriodField = value;
                this.RaisePropertyChanged("PmtReAmrtzPeriod");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public PmtReAmrtzDt_Type PmtReAmrtzDt {
            get {
                return this.pmtReAmrtzDtField;
            }
            set {
                this.pmtReAmrtzDtField = value;
                this.RaisePropertyChanged("PmtReAmrtzDt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public PmtReAmrtzCap_Type PmtReAmrtzCap {
            get {
                return this.pmtReAmrtzCapField;
            }
            set {
                this.pmtReAmrtzCapField = value;
                this.RaisePropertyChanged("PmtReAmrtzCap");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public PctBalReAmrtz_Type PctBalReAmrtz {
            get {
                return this.pctBalReAmrtzField;
            }
            set {
                this.pctBalReAmrtzField = value;
                this.RaisePropertyChanged("PctBalReAmrtz");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public OvrLineFeeAmt_Type OvrLineFeeAmt {
            get {
                return this.ovrLineFeeAmtField;
            }
            set {
                this.ovrLineFeeAmtField = value;
                this.RaisePropertyChanged("OvrLineFeeAmt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public OvrLineFeeAddNxtBil_Type OvrLineFeeAddNxtBil {
            get {
                return this.ovrLineFeeAddNxtBilField;
            }
            set {
                this.ovrLineFeeAddNxtBilField = value;
                this.RaisePropertyChanged("OvrLineFeeAddNxtBil");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
        public NSFFeeAmt_Type NSFFeeAmt {
            get {
                return this.nSFFeeAmtField;
            }
            set {
                this.nSFFeeAmtField = value;
                this.RaisePropertyChanged("NSFFeeAmt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=35)]
        public NewPrinIntPmtEffDt_Type NewPrinIntPmtEffDt {
            get {
                return this.newPrinIntPmtEffDtField;
            }
            set {
                this.newPrinIntPmtEffDtField = value;
                this.RaisePropertyChanged("NewPrinIntPmtEffDt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=36)]
        public NewPrinIntPmt_Type NewPrinIntPmt {
            get {
                return this.newPrinIntPmtField;
            }
            set {
                this.newPrinIntPmtField = value;
                this.RaisePropertyChanged("NewPrinIntPmt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=37)]
        public NewPmtAmt_Type NewPmtAmt {
            get {
                return this.newPmtAmtField;
            }
            set {
                this.newPmtAmtField = value;
                this.RaisePropertyChanged("NewPmtAmt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=38)]
        public NegAmrtzCapPct_Type NegAmrtzCapPct {
            get {
                return this.negAmrtzCapPctField;
            }
            set {
                this.negAmrtzCapPctField = value;
                this.RaisePropertyChanged("NegAmrtzCapPct");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=39)]
        public MinChkTolr_Type MinChkTolr {
            get {
                return this.minChkTolrField;
            }
            set {
                this.minChkTolrField = value;
                this.RaisePropertyChanged("MinChkTolr");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=40)]
        public MinChkAdva_Type MinChkAdva {
            get {
                return this.minChkAdvaField;
            }
            set {
                this.minChkAdvaField = value;
                this.RaisePropertyChanged("MinChkAdva");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=41)]
        public LastPmtAmt_Type LastPmtAmt {
            get {
                return this.lastPmtAmtField;
            }
            set {
                this.lastPmtAmtField = value;
                this.RaisePropertyChanged("LastPmtAmt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=42)]
        public IgnrLateChgMulti_Type IgnrLateChgMulti {
            get {
                return this.ignrLateChgMultiField;
            }
            set {
                this.ignrLateChgMultiField = value;
                this.RaisePropertyChanged("IgnrLateChgMulti");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=43)]
        public DefrIntPaidTo_Type DefrIntPaidTo {
            get {
                return this.defrIntPaidToField;
            }
            set {
                this.defrIntPaidToField = value;
                this.RaisePropertyChanged("DefrIntPaidTo");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=44)]
        public DefrInt_Type DefrInt {
            get {
                return this.defrIntField;
            }
            set {
                this.defrIntField = value;
                this.RaisePropertyChanged("DefrInt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=45)]
        public CrLifeInsurPerDiem_Type CrLifeInsurPerDiem {
            get {
                return this.crLifeInsurPerDiemField;
            }
            set {
                this.crLifeInsurPerDiemField = value;
                this.RaisePropertyChanged("CrLifeInsurPerDiem");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=46)]
        public CrLifeInsurIdxNum_Type CrLifeInsurIdxNum {
            get {
                return this.crLifeInsurIdxNumField;
            }
            set {
                this.crLifeInsurIdxNumField = value;
                this.RaisePropertyChanged("CrLifeInsurIdxNum");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=47)]
        public CrLifeInsurAccrRate_Type CrLifeInsurAccrRate {
            get {
                return this.crLifeInsurAccrRateField;
            }
            set {
                this.crLifeInsurAccrRateField = value;
                this.RaisePropertyChanged("CrLifeInsurAccrRate");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=48)]
        public CrLifeInsurAccrBase_Type CrLifeInsurAccrBase {
            get {
                return this.crLifeInsurAccrBaseField;
            }
            set {
                this.crLifeInsurAccrBaseField = value;
                this.RaisePropertyChanged("CrLifeInsurAccrBase");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=49)]
        public BilPrincAmt_Type BilPrincAmt {
            get {
                return this.bilPrincAmtField;
            }
            set {
                this.bilPrincAmtField = value;
                this.RaisePropertyChanged("BilPrincAmt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=50)]
        public BilOtherChgAmt_Type BilOtherChgAmt {
            get {
                return this.bilOtherChgAmtField;
            }
            set {
                this.bilOtherChgAmtField = value;
                this.RaisePropertyChanged("BilOtherChgAmt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=51)]
        public BilLeadDays_Type BilLeadDays {
            get {
                return this.bilLeadDaysField;
            }
            set {
                this.bilLeadDaysField = value;
                this.RaisePropertyChanged("BilLeadDays");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=52)]
        public BilLateChgAmt_Type BilLateChgAmt {
            get {
                return this.bilLateChgAmtField;
            }
            set {
                this.bilLateChgAmtField = value;
                this.RaisePropertyChanged("BilLateChgAmt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=53)]
        public BilIntAmt_Type BilIntAmt {
            get {
                return this.bilIntAmtField;
            }
            set {
                this.bilIntAmtField = value;
                this.RaisePropertyChanged("BilIntAmt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=54)]
        public BilEscrwAmt_Type BilEsrcwAmt {
            // The element is written and read as BilEsrcwAmt, taken from this property's name. The
            // spelling of its type name plays no part.
            get {
                return this.bilEsrcwAmtField;
            }
            set {
                this.bilEsrcwAmtField = value;
                this.RaisePropertyChanged("BilEsrcwAmt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=55)]
        public BallPmtAmt_Type BallPmtAmt {
            get {
                return this.ballPmtAmtField;
            }
            set {
                this.ballPmtAmtField = value;
                this.RaisePropertyChanged("BallPmtAmt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=56)]
        public AmrtzPmtSusp_Type AmrtzPmtSusp {
            get {
                return this.amrtzPmtSuspField;
            }
            set {
                this.amrtzPmtSuspField = value;
                this.RaisePropertyChanged("AmrtzPmtSusp");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=57)]
        public AmrtzInt_Type AmrtzInt {
            get {
                return this.amrtzIntField;
            }
            set {
                this.amrtzIntField = value;
                this.RaisePropertyChanged("AmrtzInt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=58)]
        public AHInsurPerDiem_Type AHInsurPerDiem {
            get {
                return this.aHInsurPerDiemField;
            }
            set {
                this.aHInsurPerDiemField = value;
                this.RaisePropertyChanged("AHInsurPerDiem");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=59)]
        public AHInsurIdxNum_Type AHInsurIdxNum {
            get {
                return this.aHInsurIdxNumField;
            }
            set {
                this.aHInsurIdxNumField = value;
                this.RaisePropertyChanged("AHInsurIdxNum");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=60)]
        public AHInsurAccrRate_Type AHInsurAccrRate {
            get {
                return this.aHInsurAccrRateField;
            }
            set {
                this.aHInsurAccrRateField = value;
                this.RaisePropertyChanged("AHInsurAccrRate");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=61)]
        public AHInsurAccrBase_Type AHInsurAccrBase {
            get {
                return this.aHInsurAccrBaseField;
            }
            set {
                this.aHInsurAccrBaseField = value;
                this.RaisePropertyChanged("AHInsurAccrBase");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=62)]
        public Ver_1_CType Ver_1 {
            // A null Ver_1 is left out of the XML entirely, because this property lacks
            // IsNullable. An absent Ver_1 element reads back as null.
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=63)]
        public PostPmtPastDueCode_Type PostPmtPastDueCode {
            get {
                return this.postPmtPastDueCodeField;
            }
            set {
                this.postPmtPastDueCodeField = value;
                this.RaisePropertyChanged("PostPmtPastDueCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=64)]
        public PostPmtPrePaidCode_Type PostPmtPrePaidCode {
            // Orders 63 to 82 form the run that follows Ver_1. All of them are nullable, so nulls
            // in this group appear in the XML as nil elements.
            get {
                return this.postPmtPrePaidCodeField;
            }
            set {
                this.postPmtPrePaidCodeField = value;
                this.RaisePropertyChanged("PostPmtPrePaidCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=65)]
        public FundPct_Type FundPct {
            get {
                return this.fundPctField;
            }
            set {
                this.fundPctField = value;
                this.RaisePropertyChanged("FundPct");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=66)]
        public FundSeqId_Type FundSeqId {
            get {
                return this.fundSeqIdField;
            }
            set {
                this.fundSeqIdField = value;
                this.RaisePropertyChanged("FundSeqId");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=67)]
        public GradPmtCode_Type GradPmtCode {
            get {
                return this.gradPmtCodeField;
            }
            set {
                this.gradPmtCodeField = value;
                this.RaisePropertyChanged("GradPmtCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=68)]
        public PostPmtPastDueDay_Type PostPmtPastDueDay {
            get {
                return this.postPmtPastDueDayField;
            }
            set {
                this.postPmtPastDueDayField = value;
                this.RaisePropertyChanged("PostPmtPastDueDay");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=69)]
        public PrePaidAmt_Type PrePaidAmt {
            get {
                return this.prePaidAmtField;
            }
            set {
                this.prePaidAmtField = value;
                this.RaisePropertyChanged("PrePaidAmt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=70)]
        public PrePaidPct_Type PrePaidPct {
            get {
                return this.prePaidPctField;
            }
            set {
                this.prePaidPctField = value;
                this.RaisePropertyChanged("PrePaidPct");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=71)]
        public PrePaidNum_Type PrePaidNum {
            get {
                return this.prePaidNumField;
            }
            set {
                this.prePaidNumField = value;
                this.RaisePropertyChanged("PrePaidNum");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=72)]
        public PrePaidAmtCode_Type PrePaidAmtCode {
            get {
                return this.prePaidAmtCodeField;
            }
            set {
                this.prePaidAmtCodeField = value;
                this.RaisePropertyChanged("PrePaidAmtCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=73)]
        public PostPrincCurtCode_Type PostPrincCurtCode {
            get {
                return this.postPrincCurtCodeField;
            }
            set {
                this.postPrincCurtCodeField = value;
                this.RaisePropertyChanged("PostPrincCurtCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=74)]
        public PrtcpFirstPmtCode_Type PrtcpFirstPmtCode {
            get {
                return this.prtcpFirstPmtCodeField;
            }
            set {
                this.prtcpFirstPmtCodeField = value;
                this.RaisePropertyChanged("PrtcpFirstPmtCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=75)]
        public PrtcpPmtSplitCode_Type PrtcpPmtSplitCode {
            get {
                return this.prtcpPmtSplitCodeField;
            }
            set {
                this.prtcpPmtSplitCodeField = value;
                this.RaisePropertyChanged("PrtcpPmtSplitCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=76)]
        public PrtcpSeqId_Type PrtcpSeqId {
            get {
                return this.prtcpSeqIdField;
            }
            set {
                this.prtcpSeqIdField = value;
                this.RaisePropertyChanged("PrtcpSeqId");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=77)]
        public YrPmtIncrPct_Type YrPmtIncrPct {
            get {
                return this.yrPmtIncrPctField;
            }
            set {
                this.yrPmtIncrPctField = value;
                this.RaisePropertyChanged("YrPmtIncrPct");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=78)]
        public CrLifeCompCode_Type CrLifeCompCode {
            get {
                return this.crLifeCompCodeField;
            }
            set {
                this.crLifeCompCodeField = value;
                this.RaisePropertyChanged("CrLifeCompCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=79)]
        public AHInsurCompCode_Type AHInsurCompCode {
            get {
                return this.aHInsurCompCodeField;
            }
            set {
                this.aHInsurCompCodeField = value;
                this.RaisePropertyChanged("AHInsurCompCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=80)]
        public UEInsurCompCode_Type UEInsurCompCode {
            get {
                return this.uEInsurCompCodeField;
            }
            set {
                this.uEInsurCompCodeField = value;
                this.RaisePropertyChanged("UEInsurCompCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=81)]
        public PrtcpPrincPmtPct_Type PrtcpPrincPmtPct {
            get {
                return this.prtcpPrincPmtPctField;
            }
            set {
                this.prtcpPrincPmtPctField = value;
                this.RaisePropertyChanged("PrtcpPrincPmtPct");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=82)]
        public PrtcpIntPmtPct_Type PrtcpIntPmtPct {
            get {
                return this.prtcpIntPmtPctField;
            }
            set {
                this.prtcpIntPmtPctField = value;
                this.RaisePropertyChanged("PrtcpIntPmtPct");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=83)]
        public Ver_2_CType Ver_2 {
            // Ver_2 at 83 ends the run that started after Ver_1.
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=84)]
        public CrLifeInsurStartDt_Type CrLifeInsurStartDt {
            // CrLifeInsurStartDt at 84 opens the next run of nullable elements, which lasts until
            // ChgYrFeeCode at 95 and is followed by the two array wrappers.
            get {
                return this.crLifeInsurStartDtField;
            }
            set {
                this.crLifeInsurStartDtField = value;
                this.RaisePropertyChanged("CrLifeInsurStartDt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=85)]
        public TermCnt_Type CrLifeInsurTerm {
            // Uses the same TermCnt_Type as AHInsurTerm at 88. With CrLifeInsurTermUnits at 86,
            // the term value comes before its units in the XML, and the AHInsur pair at 88 and 89
            // follows the same pattern.
            get {
                return this.crLifeInsurTermField;
            }
            set {
                this.crLifeInsurTermField = value;
                this.RaisePropertyChanged("CrLifeInsurTerm");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=86)]
        public TermUnits_Type CrLifeInsurTermUnits {
            get {
                return this.crLifeInsurTermUnitsField;
            }
            set {
                this.crLifeInsurTermUnitsField = value;
                this.RaisePropertyChanged("CrLifeInsurTermUnits");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=87)]
        public AHInsurStartDt_Type AHInsurStartDt {
            get {
                return this.aHInsurStartDtField;
            }
            set {
                this.aHInsurStartDtField = value;
                this.RaisePropertyChanged("AHInsurStartDt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=88)]
        public TermCnt_Type AHInsurTerm {
            // Shares TermCnt_Type with CrLifeInsurTerm, so a value of that type can be assigned to
            // either property. Only the property it is stored in decides which element name it is
            // written under.
            get {
                return this.aHInsurTermField;
            }
            set {
                this.aHInsurTermField = value;
                this.RaisePropertyChanged("AHInsurTerm");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=89)]
        public TermUnits_Type AHInsurTermUnits {
            get {
                return this.aHInsurTermUnitsField;
            }
            set {
                this.aHInsurTermUnitsField = value;
                this.RaisePropertyChanged("AHInsurTermUnits");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=90)]
        public IntPmtPostCode_Type IntPmtPostCode {
            get {
                return this.intPmtPostCodeField;
            }
            set {
                this.intPmtPostCodeField = value;
                this.RaisePropertyChanged("IntPmtPostCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=91)]
        public PmtReAmrtzDayOfMonth_Type PmtReAmrtzDayOfMonth {
            get {
                return this.pmtReAmrtzDayOfMonthField;
            }
            set {
                this.pmtReAmrtzDayOfMonthField = value;
                this.RaisePropertyChanged("PmtReAmrtzDayOfMonth");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=92)]
        public PmtReAmrtzFreq_Type PmtReAmrtzFreq {
            get {
                return this.pmtReAmrtzFreqField;
            }
            set {
                this.pmtReAmrtzFreqField = value;
                this.RaisePropertyChanged("PmtReAmrtzFreq");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=93)]
        public PmtReAmrtzFreqCode_Type PmtReAmrtzFreqCode {
            get {
                return this.pmtReAmrtzFreqCodeField;
            }
            set {
                this.pmtReAmrtzFreqCodeField = value;
                this.RaisePropertyChanged("PmtReAmrtzFreqCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=94)]
        public PmtGraceDays_Type PmtGraceDays {
            get {
                return this.pmtGraceDaysField;
            }
            set {
                this.pmtGraceDaysField = value;
                this.RaisePropertyChanged("PmtGraceDays");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=95)]
        public ChgYrFeeCode_Type ChgYrFeeCode {
            get {
                return this.chgYrFeeCodeField;
            }
            set {
                this.chgYrFeeCodeField = value;
                this.RaisePropertyChanged("ChgYrFeeCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=96)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LnFeeInfoRec", IsNullable=false)]
        public LnFeeInfoRec_CType[] LnFeeArray {
            // Returns the stored array itself. Changing an element inside it does not go through
            // the setter, so no PropertyChanged is raised. Only replacing the whole array
            // announces LnFeeArray.
            get {
                return this.lnFeeArrayField;
            }
            set {
                // The XmlArrayItem attribute names each child LnFeeInfoRec. For example, an array
                // of three records is written as one LnFeeArray element holding three LnFeeInfoRec
                // elements. Because the items have IsNullable=false, null entries are not written
                // as nil items.
                this.lnFeeArrayField = value;
                this.RaisePropertyChanged("LnFeeArray");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=97)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OthInsurInfoRec", IsNullable=false)]
        public OthInsurInfoRec_CType[] OthInsurArray {
            get {
                return this.othInsurArrayField;
            }
            set {
                // When reading, the serializer builds this array from the OthInsurInfoRec children
                // of OthInsurArray and assigns it here once. If the wrapper is absent, the
                // property stays null.
                this.othInsurArrayField = value;
                this.RaisePropertyChanged("OthInsurArray");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=98)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
                this.RaisePropertyChanged("Ver_3");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=99)]
        public LastIntPmtDt_Type LastIntPmtDt {
            get {
                return this.lastIntPmtDtField;
            }
            set {
                this.lastIntPmtDtField = value;
                this.RaisePropertyChanged("LastIntPmtDt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=100)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
                this.RaisePropertyChanged("Ver_4");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=101)]
        public AnnDebtPmt_Type AnnDebtPmt {
            // AnnDebtPmt at 101 has no IsNullable. A null value writes no element at all, whereas
            // the nullable members before Ver_1 write nil elements.
            get {
                return this.annDebtPmtField;
            }
            set {
                this.annDebtPmtField = value;
                this.RaisePropertyChanged("AnnDebtPmt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=102)]
        public Ver_5_CType Ver_5 {
            get {
                return this.ver_5Field;
            }
            set {
                this.ver_5Field = value;
                this.RaisePropertyChanged("Ver_5");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=103)]
        public NegAmrtzOrignBal_Type NegAmrtzOrignBal {
            // NegAmrtzOrignBal at 103 sits between Ver_5 at 102 and Ver_6 at 104. Like the other
            // members in this tail section, a null value leaves the element out.
            get {
                return this.negAmrtzOrignBalField;
            }
            set {
                this.negAmrtzOrignBalField = value;
                this.RaisePropertyChanged("NegAmrtzOrignBal");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=104)]
        public Ver_6_CType Ver_6 {
            get {
                return this.ver_6Field;
            }
            set {
                this.ver_6Field = value;
                this.RaisePropertyChanged("Ver_6");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=105)]
        public OthChgAmt_Type OthChgAmt {
            get {
                return this.othChgAmtField;
            }
            set {
                this.othChgAmtField = value;
                this.RaisePropertyChanged("OthChgAmt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=106)]
        public BilCrLifeAmt_Type BilCrLifeAmt {
            get {
                return this.bilCrLifeAmtField;
            }
            set {
                this.bilCrLifeAmtField = value;
                this.RaisePropertyChanged("BilCrLifeAmt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=107)]
        public BilAHAmt_Type BilAHAmt {
            get {
                return this.bilAHAmtField;
            }
            set {
                this.bilAHAmtField = value;
                this.RaisePropertyChanged("BilAHAmt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=108)]
        public Ver_7_CType Ver_7 {
            get {
                return this.ver_7Field;
            }
            set {
                // Ver_7 at 108 is the last named element. Only the Any catch-all comes after it.
                this.ver_7Field = value;
                this.RaisePropertyChanged("Ver_7");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=109)]
        public System.Xml.XmlElement[] Any {
            // After reading XML, this holds the leftover elements in the type's namespace, or null
            // when there were none.
            get {
                return this.anyField;
            }
            set {
                // Elements stored here are written back after everything else, at Order 109.
                // Whatever this array contains is emitted as it is, in array order.
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        /// <summary>
        /// This is an explicit event with hand-written accessors, so subscribers are kept in
        /// propertyChangedHandler rather than in a field generated by the compiler.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // MethodImplOptions.Synchronized on an instance accessor locks on the object itself.
            // Two threads subscribing at the same time therefore cannot lose each other's handler,
            // and the remove accessor is serialized with add.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Delegate.Combine returns a new delegate and leaves the old one unchanged. A
                // raise already running keeps its snapshot and does not call a handler added
                // during that raise.
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedHandler, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Delegate.Remove takes out the last matching occurrence of the value. Removing a
                // handler that was never added leaves the list as it was, and removing the only
                // remaining handler sets the field back to null.
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedHandler, value);
            }
        }

        /// <summary>
        /// Called by every setter after the new value is stored. It does not take the instance
        /// lock, so handlers run on the thread that called the setter.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the field into a local first means that a remove on another thread, clearing
            // the field between the null check and the call, cannot cause a
            // NullReferenceException. The call uses the handlers present at the moment of the
            // copy.
            System.ComponentModel.PropertyChangedEventHandler changed = this.propertyChangedHandler;
            if ((changed != null)) {
                // Handlers run synchronously and in subscription order. If one throws, the
                // exception reaches the setter's caller, the field already holds the new value,
                // and handlers later in the list are not called. A new PropertyChangedEventArgs is
                // allocated only when subscribers exist.
                changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
