/*
 * Models one residential loan application register record as a plain data holder that
 * XmlSerializer reads from and writes to XML in the TPG 2008 namespace. Each public property is a
 * get/set pair over a private field, with no validation or other logic, so the serializer drives
 * all data flow. On write it emits the members in ascending Order from 0 to 70, and on read it
 * fills them from elements in that sequence. Most values are wrapper objects that carry attributes
 * next to their text, three collections become wrapper elements that hold repeated records, and a
 * final catch-all keeps unmatched TPG elements. Most members up to Order 41 write nil for a null
 * value, while the later ones are left out.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <summary>
    /// Type contract for one residential loan application register record. XmlSerializer binds it
    /// to the TPG 2008 namespace, so every child element is read and written in that namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ResLnAppRgtrInfo_CType {
        
        /// <summary>
        /// Each backing field holds a wrapper type rather than a bare value, so a value can travel
        /// with its own attributes such as JHANull and Rstr.
        /// </summary>
        private DecOffc_Type decOffcField;
        
        /// <summary>
        /// AppDt, AppEffDt, ApprDt and AppDecDt each have their own field, so the four dates can be
        /// set, cleared or nil independently of one another.
        /// </summary>
        private AppDt_Type appDtField;
        
        private AppEffDt_Type appEffDtField;
        
        private ApprDt_Type apprDtField;
        
        /// <summary>
        /// AppDecDt_Type stores a non-nullable DateTime, so a decision date that does not exist yet
        /// is shown by leaving this field null, not by storing a zero date.
        /// </summary>
        private AppDecDt_Type appDecDtField;
        
        private CrAppCode_Type crAppCodeField;
        
        private ProceedAmt_Type proceedAmtField;
        
        private IntRate_Type intRateField;
        
        /// <summary>
        /// Its property is the only member from Order 0 to 41, apart from the three arrays, that is
        /// serialized without IsNullable.
        /// </summary>
        private Term_CType lnTermField;
        
        private PurpCode_Type purpCodeField;
        
        private PropLegalInfo_Type propLegalInfoField;
        
        private YrBuilt_Type yrBuiltField;
        
        private PropCode_Type propCodeField;
        
        private PropPostalCode_Type propPostalCodeField;
        
        /// <summary>
        /// None of the array fields has an initializer, so each stays null until it is assigned or
        /// filled by the serializer. Code that loops over them must check for null first.
        /// </summary>
        private OffInfoRec_CType[] offInfoArrayField;
        
        private ClsCost_Type clsCostField;
        
        private OccupCode_Type occupCodeField;
        
        /// <summary>
        /// A fee list is a bare array rather than a wrapper, so the list as a whole carries no
        /// JHANull-style attribute. Only the presence or absence of the array is expressed.
        /// </summary>
        private LnFeeInfoRec_CType[] lnFeeArrayField;
        
        private HMDARpt_Type hMDARptField;
        
        private AppStatCode_Type appStatCodeField;
        
        private PropState_Type propStateField;
        
        private CRACenTract_Type cRACenTractField;
        
        private CRASMSACode_Type cRASMSACodeField;
        
        private CRACountyCode_Type cRACountyCodeField;
        
        private SecdMtgCode_Type secdMtgCodeField;
        
        private ApprVal_Type apprValField;
        
        private PropPurchaseAmt_Type propPurchaseAmtField;
        
        private CurLnToValRatio_Type curLnToValRatioField;
        
        private RateSpread_Type rateSpreadField;
        
        /// <summary>
        /// The rate's decimal Value lives inside this wrapper. Clearing the rate means setting this
        /// field to null, not storing 0 in Value.
        /// </summary>
        private AnnPctRate_Type annPctRateField;
        
        private LnAcctId_Type lnAcctIdField;
        
        private PIAmt_Type pIAmtField;
        
        private HOEPAStat_Type hOEPAStatField;
        
        private LienStatCode_Type lienStatCodeField;
        
        private EstClsDt_Type estClsDtField;
        
        private PropSMSALoc_Type propSMSALocField;
        
        private HMDANoRptRsn_Type hMDANoRptRsnField;
        
        private CRADelinCode_Type cRADelinCodeField;
        
        private FHLBPropCode_Type fHLBPropCodeField;
        
        private DenialRsnInfo_CType[] denialRsnArrayField;
        
        private PreApprvAppCode_Type preApprvAppCodeField;
        
        /// <summary>
        /// This field reuses PurpCode_Type, the type behind PurpCode. The element name alone
        /// separates the two purpose codes in the message.
        /// </summary>
        private PurpCode_Type lnPurpCodeField;
        
        /// <summary>
        /// Ver_1, Ver_2 and Ver_3 sit at Orders 42, 44 and 69, spread among the other late members.
        /// They mark fixed points in the sequence rather than forming a group.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private RateLockInDt_Type rateLockInDtField;
        
        private Ver_2_CType ver_2Field;
        
        private StreetAddr1_Type streetAddr1Field;
        
        private City_Type cityField;
        
        /// <summary>
        /// PrePmtPenTerm and TeaserRatePeriod share TermCnt_Type, and TotUnit and MultiAffrdUnit
        /// share NumUnit_Type. Changing either shared type changes both elements.
        /// </summary>
        private TermCnt_Type prePmtPenTermField;
        
        private TotDebtPct_Type totDebtPctField;
        
        private CombLTV_Type combLTVField;
        
        private TermCnt_Type teaserRatePeriodField;
        
        private BallPmtType_Type ballPmtTypeField;
        
        private IntOnlyType_Type intOnlyTypeField;
        
        private NegAmrtzType_Type negAmrtzTypeField;
        
        private NonFullAmrtzType_Type nonFullAmrtzTypeField;
        
        private PropEstVal_Type propEstValField;
        
        private MHSecuredPropCode_Type mHSecuredPropCodeField;
        
        private MHLandPropIntCode_Type mHLandPropIntCodeField;
        
        /// <summary>
        /// The two NumUnit_Type fields sit side by side. Only the property names and their Order
        /// values, 58 and 59, tell TotUnit from MultiAffrdUnit in the XML.
        /// </summary>
        private NumUnit_Type totUnitField;
        
        private NumUnit_Type multiAffrdUnitField;
        
        private SbmAppType_Type sbmAppTypeField;
        
        private InitialPayInstType_Type initialPayInstTypeField;
        
        private LnOrignId_Type lnOrignIdField;
        
        private LnOrignCompId_Type lnOrignCompIdField;
        
        private LnUnvId_Type lnUnvIdField;
        
        private RvrMtgType_Type rvrMtgTypeField;
        
        private OpenEndLOCType_Type openEndLOCTypeField;
        
        private BusCommType_Type busCommTypeField;
        
        private AutoUndrwrtInfoRec_CType[] autoUndrwrtArrayField;
        
        private Ver_3_CType ver_3Field;
        
        /// <summary>
        /// Holds elements in the TPG namespace that match no named member, so they are not dropped
        /// when read.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order fixes the element sequence of the schema. Once any member carries Order,
        /// XmlSerializer requires it on every serialized member. Inserting a member means
        /// renumbering the ones after it. IsNullable=true writes a null value as an empty element
        /// with xsi:nil="true" rather than leaving it out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public DecOffc_Type DecOffc {
            // DecOffc_Type is a class, so this returns the stored instance rather than a copy.
            // Edits to its Value or attributes go straight into this record.
            get {
                return this.decOffcField;
            }
            // Null is accepted with no check. A null here is written as an empty DecOffc element
            // marked xsi:nil, which still takes its place at Order 0.
            set {
                this.decOffcField = value;
            }
        }
        
        /// <summary>
        /// Application date. It is a wrapper, so a nil element and a present date with a JHANA
        /// attribute are distinct states.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public AppDt_Type AppDt {
            // Null after reading when the incoming AppDt element was nil or absent, so check for
            // null before reading Value.
            get {
                return this.appDtField;
            }
            set {
                // A wrapper whose Value was never set still writes DateTime.MinValue as its date
                // text. When the date is unknown, leave this property null instead.
                this.appDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public AppEffDt_Type AppEffDt {
            // The same wrapper instance comes back on each call. A wrapper that exists but was
            // never given a date reads as DateTime.MinValue, not as a missing date.
            get {
                return this.appEffDtField;
            }
            set {
                this.appEffDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public ApprDt_Type ApprDt {
            get {
                return this.apprDtField;
            }
            set {
                this.apprDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public AppDecDt_Type AppDecDt {
            get {
                return this.appDecDtField;
            }
            // Only the reference is stored. Any time part in the wrapper's DateTime is dropped
            // later, at write time, by the date data type.
            set {
                this.appDecDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public CrAppCode_Type CrAppCode {
            get {
                return this.crAppCodeField;
            }
            set {
                this.crAppCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public ProceedAmt_Type ProceedAmt {
            get {
                return this.proceedAmtField;
            }
            set {
                this.proceedAmtField = value;
            }
        }
        
        /// <summary>
        /// IntRate at Order 7 and AnnPctRate at Order 29 are separate elements. Neither is derived
        /// from the other in this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public IntRate_Type IntRate {
            get {
                return this.intRateField;
            }
            set {
                this.intRateField = value;
            }
        }
        
        /// <summary>
        /// Unlike the members before it, LnTerm has no IsNullable. A null term is therefore left
        /// out of the message rather than written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Term_CType LnTerm {
            // Returns null both when no term was set and when the incoming message had no LnTerm
            // element.
            get {
                return this.lnTermField;
            }
            // Setting null drops the LnTerm element entirely on write. This member has no nil
            // form.
            set {
                this.lnTermField = value;
            }
        }
        
        /// <summary>
        /// Order 9 places this well ahead of LnPurpCode at Order 41. The two share PurpCode_Type,
        /// so a value put in the wrong property compiles and serializes with no error.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public PurpCode_Type PurpCode {
            get {
                return this.purpCodeField;
            }
            set {
                this.purpCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public PropLegalInfo_Type PropLegalInfo {
            get {
                return this.propLegalInfoField;
            }
            set {
                this.propLegalInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public YrBuilt_Type YrBuilt {
            get {
                return this.yrBuiltField;
            }
            set {
                this.yrBuiltField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public PropCode_Type PropCode {
            get {
                return this.propCodeField;
            }
            set {
                this.propCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public PropPostalCode_Type PropPostalCode {
            get {
                return this.propPostalCodeField;
            }
            set {
                this.propPostalCodeField = value;
            }
        }
        
        /// <summary>
        /// Written as an OffInfoArray wrapper element containing OffInfoRec items. IsNullable=false
        /// on the item means null entries are not emitted as nil items.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OffInfoRec", IsNullable=false)]
        public OffInfoRec_CType[] OffInfoArray {
            // Null after reading when the message had no OffInfoArray element, so test for null
            // before iterating.
            get {
                return this.offInfoArrayField;
            }
            // The array reference is stored as given, so later changes to the caller's array show
            // up in the next serialization. An empty array still writes an OffInfoArray wrapper
            // with no items, while null leaves the wrapper out.
            set {
                this.offInfoArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public ClsCost_Type ClsCost {
            get {
                return this.clsCostField;
            }
            set {
                this.clsCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public OccupCode_Type OccupCode {
            get {
                return this.occupCodeField;
            }
            set {
                this.occupCodeField = value;
            }
        }
        
        /// <summary>
        /// Follows the same wrapper and item pattern as OffInfoArray, with each fee written as an
        /// LnFeeInfoRec element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=17)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LnFeeInfoRec", IsNullable=false)]
        public LnFeeInfoRec_CType[] LnFeeArray {
            // Each item maps to one LnFeeInfoRec element, in array order. A message with three fee
            // records reads back as an array of length 3.
            get {
                return this.lnFeeArrayField;
            }
            // Null entries are skipped on write because of the item setting. An array of four with
            // one null therefore writes three LnFeeInfoRec elements.
            set {
                this.lnFeeArrayField = value;
            }
        }
        
        /// <summary>
        /// HMDARpt at Order 18 and HMDANoRptRsn at Order 36 are independent members. This class
        /// does not require one when the other is set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public HMDARpt_Type HMDARpt {
            get {
                return this.hMDARptField;
            }
            set {
                this.hMDARptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public AppStatCode_Type AppStatCode {
            get {
                return this.appStatCodeField;
            }
            set {
                this.appStatCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public PropState_Type PropState {
            get {
                return this.propStateField;
            }
            set {
                this.propStateField = value;
            }
        }
        
        /// <summary>
        /// CRACenTract, CRASMSACode and CRACountyCode are consecutive at Orders 21 to 23. Each can
        /// be null on its own, and nothing here keeps them consistent with one another.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public CRACenTract_Type CRACenTract {
            get {
                return this.cRACenTractField;
            }
            set {
                this.cRACenTractField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public CRASMSACode_Type CRASMSACode {
            get {
                return this.cRASMSACodeField;
            }
            set {
                this.cRASMSACodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public CRACountyCode_Type CRACountyCode {
            get {
                return this.cRACountyCodeField;
            }
            set {
                this.cRACountyCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public SecdMtgCode_Type SecdMtgCode {
            get {
                return this.secdMtgCodeField;
            }
            set {
                this.secdMtgCodeField = value;
            }
        }
        
        /// <summary>
        /// ApprVal, PropPurchaseAmt and PropEstVal at Order 55 are separate elements. No value in
        /// this class is computed from another.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public ApprVal_Type ApprVal {
            get {
                return this.apprValField;
            }
            set {
                this.apprValField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public PropPurchaseAmt_Type PropPurchaseAmt {
            get {
                return this.propPurchaseAmtField;
            }
            set {
                this.propPurchaseAmtField = value;
            }
        }
        
        /// <summary>
        /// This ratio is carried as a typed wrapper, separate from CombLTV at Order 49. The two
        /// values are independent elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public CurLnToValRatio_Type CurLnToValRatio {
            get {
                return this.curLnToValRatioField;
            }
            set {
                this.curLnToValRatioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public RateSpread_Type RateSpread {
            get {
                return this.rateSpreadField;
            }
            set {
                this.rateSpreadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public AnnPctRate_Type AnnPctRate {
            // Returns the live instance. Changing its Value afterward, say from 6.125 to 6.25,
            // changes what the next serialization writes without calling the setter.
            get {
                return this.annPctRateField;
            }
            set {
                this.annPctRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public LnAcctId_Type LnAcctId {
            get {
                return this.lnAcctIdField;
            }
            set {
                this.lnAcctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public PIAmt_Type PIAmt {
            get {
                return this.pIAmtField;
            }
            set {
                this.pIAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public HOEPAStat_Type HOEPAStat {
            get {
                return this.hOEPAStatField;
            }
            set {
                this.hOEPAStatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public LienStatCode_Type LienStatCode {
            get {
                return this.lienStatCodeField;
            }
            set {
                this.lienStatCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
        public EstClsDt_Type EstClsDt {
            get {
                return this.estClsDtField;
            }
            set {
                this.estClsDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=35)]
        public PropSMSALoc_Type PropSMSALoc {
            get {
                return this.propSMSALocField;
            }
            set {
                this.propSMSALocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=36)]
        public HMDANoRptRsn_Type HMDANoRptRsn {
            get {
                return this.hMDANoRptRsnField;
            }
            set {
                this.hMDANoRptRsnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=37)]
        public CRADelinCode_Type CRADelinCode {
            get {
                return this.cRADelinCodeField;
            }
            set {
                this.cRADelinCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=38)]
        public FHLBPropCode_Type FHLBPropCode {
            get {
                return this.fHLBPropCodeField;
            }
            set {
                this.fHLBPropCodeField = value;
            }
        }
        
        /// <summary>
        /// Denial reasons are emitted as repeated DenialRsnInfo items under DenialRsnArray.
        /// IsNullable=false on the item keeps null entries from appearing as nil items.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=39)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DenialRsnInfo", IsNullable=false)]
        public DenialRsnInfo_CType[] DenialRsnArray {
            // Null unless denial reasons were assigned or read. The order of items in the array
            // follows the order of the DenialRsnInfo elements in the message.
            get {
                return this.denialRsnArrayField;
            }
            set {
                this.denialRsnArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=40)]
        public PreApprvAppCode_Type PreApprvAppCode {
            get {
                return this.preApprvAppCodeField;
            }
            set {
                this.preApprvAppCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=41)]
        public PurpCode_Type LnPurpCode {
            get {
                // A value read from the PurpCode element never appears here. The serializer fills
                // each property only from the element with its own name.
                return this.lnPurpCodeField;
            }
            set {
                this.lnPurpCodeField = value;
            }
        }
        
        /// <summary>
        /// From here on, members carry no IsNullable. A null value omits the element instead of
        /// writing xsi:nil, which differs from the members before Order 42.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public Ver_1_CType Ver_1 {
            // Null when the incoming message has no Ver_1 element. Members after it in the
            // sequence are still read if they are present.
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// RateLockInDt is the only member between Ver_1 and Ver_2 in the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public RateLockInDt_Type RateLockInDt {
            get {
                return this.rateLockInDtField;
            }
            set {
                this.rateLockInDtField = value;
            }
        }
        
        /// <summary>
        /// Ver_2 sits between RateLockInDt and StreetAddr1, so the later members depend on this
        /// fixed position in the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// StreetAddr1 and City sit at Orders 45 and 46, far from PropPostalCode at 13 and
        /// PropState at 20, so these address parts are not adjacent in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public StreetAddr1_Type StreetAddr1 {
            get {
                return this.streetAddr1Field;
            }
            set {
                this.streetAddr1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public City_Type City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public TermCnt_Type PrePmtPenTerm {
            get {
                return this.prePmtPenTermField;
            }
            set {
                this.prePmtPenTermField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public TotDebtPct_Type TotDebtPct {
            get {
                return this.totDebtPctField;
            }
            set {
                this.totDebtPctField = value;
            }
        }
        
        /// <summary>
        /// CombLTV is independent of CurLnToValRatio at Order 27. Unlike that member, a null here
        /// omits the element instead of writing nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=49)]
        public CombLTV_Type CombLTV {
            get {
                return this.combLTVField;
            }
            set {
                this.combLTVField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public TermCnt_Type TeaserRatePeriod {
            get {
                return this.teaserRatePeriodField;
            }
            set {
                this.teaserRatePeriodField = value;
            }
        }
        
        /// <summary>
        /// BallPmtType, IntOnlyType, NegAmrtzType and NonFullAmrtzType occupy Orders 51 to 54 in
        /// that fixed order. Inserting another member among them shifts every Order from that point
        /// on.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public BallPmtType_Type BallPmtType {
            get {
                return this.ballPmtTypeField;
            }
            set {
                this.ballPmtTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public IntOnlyType_Type IntOnlyType {
            get {
                return this.intOnlyTypeField;
            }
            set {
                this.intOnlyTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=53)]
        public NegAmrtzType_Type NegAmrtzType {
            get {
                return this.negAmrtzTypeField;
            }
            set {
                this.negAmrtzTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public NonFullAmrtzType_Type NonFullAmrtzType {
            get {
                return this.nonFullAmrtzTypeField;
            }
            set {
                this.nonFullAmrtzTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=55)]
        public PropEstVal_Type PropEstVal {
            get {
                return this.propEstValField;
            }
            set {
                this.propEstValField = value;
            }
        }
        
        /// <summary>
        /// MHSecuredPropCode and MHLandPropIntCode come as a pair at Orders 56 and 57. Each one is
        /// omitted on its own when it is null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=56)]
        public MHSecuredPropCode_Type MHSecuredPropCode {
            get {
                return this.mHSecuredPropCodeField;
            }
            set {
                this.mHSecuredPropCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=57)]
        public MHLandPropIntCode_Type MHLandPropIntCode {
            get {
                return this.mHLandPropIntCodeField;
            }
            set {
                this.mHLandPropIntCodeField = value;
            }
        }
        
        /// <summary>
        /// A value meant for MultiAffrdUnit is not caught if it is assigned here, because both
        /// properties take NumUnit_Type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=58)]
        public NumUnit_Type TotUnit {
            get {
                return this.totUnitField;
            }
            set {
                this.totUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=59)]
        public NumUnit_Type MultiAffrdUnit {
            get {
                return this.multiAffrdUnitField;
            }
            set {
                this.multiAffrdUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=60)]
        public SbmAppType_Type SbmAppType {
            get {
                return this.sbmAppTypeField;
            }
            set {
                this.sbmAppTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=61)]
        public InitialPayInstType_Type InitialPayInstType {
            get {
                return this.initialPayInstTypeField;
            }
            set {
                this.initialPayInstTypeField = value;
            }
        }
        
        /// <summary>
        /// LnOrignId, LnOrignCompId and LnUnvId at Orders 62 to 64 are separate identifier
        /// wrappers. None is checked against the others or against LnAcctId at Order 30.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=62)]
        public LnOrignId_Type LnOrignId {
            get {
                return this.lnOrignIdField;
            }
            set {
                this.lnOrignIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=63)]
        public LnOrignCompId_Type LnOrignCompId {
            get {
                return this.lnOrignCompIdField;
            }
            set {
                this.lnOrignCompIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=64)]
        public LnUnvId_Type LnUnvId {
            get {
                return this.lnUnvIdField;
            }
            set {
                this.lnUnvIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=65)]
        public RvrMtgType_Type RvrMtgType {
            get {
                return this.rvrMtgTypeField;
            }
            set {
                this.rvrMtgTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=66)]
        public OpenEndLOCType_Type OpenEndLOCType {
            get {
                return this.openEndLOCTypeField;
            }
            set {
                this.openEndLOCTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=67)]
        public BusCommType_Type BusCommType {
            get {
                return this.busCommTypeField;
            }
            set {
                this.busCommTypeField = value;
            }
        }
        
        /// <summary>
        /// Automated underwriting results are written as AutoUndrwrtInfoRec items under the
        /// AutoUndrwrtArray wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=68)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AutoUndrwrtInfoRec", IsNullable=false)]
        public AutoUndrwrtInfoRec_CType[] AutoUndrwrtArray {
            // At Order 68, just before Ver_3, these items are written after all the members from
            // Orders 51 to 67.
            get {
                return this.autoUndrwrtArrayField;
            }
            set {
                this.autoUndrwrtArrayField = value;
            }
        }
        
        /// <summary>
        /// Ver_3 is the last named element. Only the Any catch-all comes after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=69)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        /// <summary>
        /// Must keep the highest Order value so that unmatched trailing elements are collected
        /// after every named member. It is limited to the TPG namespace, so elements from other
        /// namespaces are not captured here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=70)]
        public System.Xml.XmlElement[] Any {
            // Null when every element in the message matched a named member. Otherwise it holds
            // the leftover XmlElement nodes in the order they were read.
            get {
                return this.anyField;
            }
            // On write the stored elements are emitted after Ver_3 as given. An element from a
            // namespace other than the TPG one does not match the catch-all, and the serializer
            // throws an InvalidOperationException.
            set {
                this.anyField = value;
            }
        }
    }
}
