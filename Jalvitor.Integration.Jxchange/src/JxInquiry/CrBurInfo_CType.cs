/*
 * Holds one credit bureau record as a flat set of typed fields that XmlSerializer reads and writes
 * as a single element sequence in the shared jXchange namespace. Each private field backs one
 * public property whose attributes fix the element name, position and null handling. The accessors
 * do no checking or conversion, so whatever a caller or the deserializer assigns is exactly what
 * gets written. The sequence runs in one fixed order, with four version containers splitting it
 * into blocks, three wrapped arrays for payment history and debtor lists, and a catch-all for
 * unmatched elements at the end. Members near the start write a nil element when null, while the
 * later ones are simply left out.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    /// <summary>
    /// Remarks:
    /// CrBurInfo is the main container for the data for the FCRA Free Annual Credit
    /// Report transaction.
    /// Note:
    /// This tag is a referenced from another element(s) or included in a tag as a base
    /// attribute
    /// Status:
    /// PRODUCT Remarks
    /// TPG no longer supports the FreeCr.xml sample.  Please utilize the SDD as your
    /// reference.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurInfo_CType {
        
        /// <summary>
        /// The fields hold values only; each one is filled through the setter of the matching
        /// property further down, which carries the XML mapping.
        /// </summary>
        private ECOACode_Type eCOACodeField;
        
        /// <summary>
        /// Like every other field in the class, this starts null. For this one the null is written
        /// out as a nil BnkRptcyFileCode element, because its mapping sets IsNullable.
        /// </summary>
        private BnkRptcyFileCode_Type bnkRptcyFileCodeField;
        
        private CrBurAddrRptCode_Type crBurAddrRptCodeField;
        
        /// <summary>
        /// Typed OccupCode_Type, yet its element is CrBurOccupCode, because the serializer takes
        /// element names from the property and not from the type.
        /// </summary>
        private OccupCode_Type crBurOccupCodeField;
        
        private NameSuffix_Type nameSuffixField;
        
        private CrBurTranCode_Type crBurTranCodeField;
        
        private CrBurCplCode_Type crBurCplCodeField;
        
        private CrBurStatCode_Type crBurStatCodeField;
        
        private CrBurAcctClsfCode_Type crBurAcctClsfCodeField;
        
        private CrClsfCode_Type crClsfCodeField;
        
        /// <summary>
        /// Backs CrBurActnCode at position 10. It is one of the early codes whose null becomes a
        /// nil element rather than an omitted one.
        /// </summary>
        private CrBurActnCode_Type crBurActnCodeField;
        
        private CntryType_Type cntryTypeField;
        
        private CrBurSpecCmntCode_Type crBurSpecCmntCodeField;
        
        private CrBurId_Type crBurIdField;
        
        /// <summary>
        /// Uses the same type as CrBurId, so both elements share one set of value and null and
        /// truncation rules.
        /// </summary>
        private CrBurId_Type origCrBurIdField;
        
        /// <summary>
        /// OrigAcctId follows OrigCrBurId at position 15 and, like it, writes a nil element when
        /// left null.
        /// </summary>
        private OrigAcctId_Type origAcctIdField;
        
        private ChgdOffAmt_Type chgdOffAmtField;
        
        private LiabInstName_Type liabInstNameField;
        
        private DlqDt_Type dlqDtField;
        
        private PrtcpCode_Type crBurPrtcpCodeField;
        
        private PrtcpCompName_Type prtcpCompNameField;
        
        private EmplName_Type emplNameField;
        
        /// <summary>
        /// Shares Addr_CType with debtorAddrField, so only the element names EmplAddr and
        /// DebtorAddr tell the two addresses apart, both in the output and on read.
        /// </summary>
        private Addr_CType emplAddrField;
        
        private OccType_Type occTypeField;
        
        /// <summary>
        /// Ver_1 to Ver_4 live in four fields of four distinct container types. None of them is
        /// nullable in its mapping, so each adds no element while it stays null.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private ODLmt_Type oDLmtField;
        
        private ODHighBal_Type oDHighBalField;
        
        private PastDueAmt_Type pastDueAmtField;
        
        private Ver_2_CType ver_2Field;
        
        private PersonName_CType debtorNameField;
        
        private Addr_CType debtorAddrField;
        
        private BirthDt_Type debtorBirthDtField;
        
        private PhoneNum_Type debtorPhoneNumField;
        
        private CrBurCorrType_Type crBurCorrTypeField;
        
        private TaxId_Type debtorTaxIdField;
        
        private CrBurRptTimeDt_Type crBurRptTimeDtField;
        
        private CrBurCycleId_Type crBurCycleIdField;
        
        private CrBurLnType_Type crBurLnTypeField;
        
        private CrBurPmtRateCode_Type crBurPmtRateCodeField;
        
        /// <summary>
        /// Holds the CrBurTermType value under PmtFreqUnits_Type. The field, the property and the
        /// element name would all need to change together if the type changed.
        /// </summary>
        private PmtFreqUnits_Type crBurTermTypeField;
        
        private CrBurTermFreqType_Type crBurTermFreqTypeField;
        
        private OpenDt_Type openDtField;
        
        private CurBal_Type curBalField;
        
        private LastPmtDt_Type lastPmtDtField;
        
        private PmtAmt_Type pmtAmtField;
        
        private BilDueDt_Type bilDueDtField;
        
        private PmtAmtTot_Type pmtAmtTotField;
        
        private ClsDt_Type clsDtField;
        
        private SecdMktAgencyType_Type secdMktAgencyTypeField;
        
        private PrtcpAcctId_Type prtcpAcctIdField;
        
        private MERSId_Type mERSIdField;
        
        private PmtExcpCode_Type pmtExcpCodeField;
        
        /// <summary>
        /// The exception start and due dates share PmtDueDt_Type, so both elements follow the same
        /// date rules.
        /// </summary>
        private PmtDueDt_Type pmtExcpStartDtField;
        
        /// <summary>
        /// This is the second field of type PmtDueDt_Type. Only references are stored, so assigning
        /// the same object to both exception dates writes the same content twice.
        /// </summary>
        private PmtDueDt_Type pmtExcpDueDtField;
        
        private CrBurFileMainCode_Type crBurFileMainCodeField;
        
        private NonCrBurRptRsn_Type nonCrBurRptRsnField;
        
        /// <summary>
        /// The three arrays stay null until a caller assigns them; no empty array is created here.
        /// </summary>
        private PmtHistInfo_CType[] pmtHistArrayField;
        
        /// <summary>
        /// Like the other two arrays, this field keeps whatever array reference it is given, so
        /// edits made to that array after assignment show up when the record is written.
        /// </summary>
        private HouseHoldDebtorInfo_CType[] houseHoldDebtorArrayField;
        
        private NonHouseHoldDebtorInfo_CType[] nonHouseHoldDebtorArrayField;
        
        private Ver_3_CType ver_3Field;
        
        private DefRptType_Type defRptTypeField;
        
        private DefPmtStartDt_Type defPmtStartDtField;
        
        /// <summary>
        /// Holds the last version container. It sits just before the catch-all field, both in
        /// declaration order and in serialized order.
        /// </summary>
        private Ver_4_CType ver_4Field;
        
        /// <summary>
        /// Holds elements that match no named member, so extra content in the shared namespace has
        /// somewhere to go.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Every member sets an Order, and the serializer needs this on all members once any member
        /// has one; the Order values set the element sequence from 0 to 63 with no gaps. With
        /// IsNullable=true, a null value is written as an empty element marked xsi:nil rather than
        /// left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public ECOACode_Type ECOACode {
            // Hands back the stored object itself, so changing its Value or attributes through the
            // returned reference changes what this record will serialize.
            get {
                return this.eCOACodeField;
            }
            // Accepts any object or null without checks. Null makes the serializer write ECOACode
            // with xsi:nil and no JHANull or Rstr attribute, since those attributes live on the
            // object that is missing.
            set {
                this.eCOACodeField = value;
            }
        }
        
        /// <summary>
        /// To send the JHANull marker rather than xsi:nil, assign an object with JHANull set and
        /// Value left null. Leaving this property null gives a nil element instead.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public BnkRptcyFileCode_Type BnkRptcyFileCode {
            get {
                return this.bnkRptcyFileCodeField;
            }
            set {
                this.bnkRptcyFileCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public CrBurAddrRptCode_Type CrBurAddrRptCode {
            get {
                return this.crBurAddrRptCodeField;
            }
            set {
                this.crBurAddrRptCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public OccupCode_Type CrBurOccupCode {
            get {
                return this.crBurOccupCodeField;
            }
            set {
                this.crBurOccupCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public NameSuffix_Type NameSuffix {
            get {
                return this.nameSuffixField;
            }
            set {
                this.nameSuffixField = value;
            }
        }
        
        /// <summary>
        /// On read, a nil CrBurTranCode element leaves this null, while a present element is turned
        /// into a new CrBurTranCode_Type and handed to the setter.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public CrBurTranCode_Type CrBurTranCode {
            get {
                return this.crBurTranCodeField;
            }
            set {
                this.crBurTranCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public CrBurCplCode_Type CrBurCplCode {
            get {
                return this.crBurCplCodeField;
            }
            set {
                this.crBurCplCodeField = value;
            }
        }
        
        /// <summary>
        /// Position 7 keeps its place even when unused. A null still writes a nil CrBurStatCode
        /// element, so every serialized record carries this tag in the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public CrBurStatCode_Type CrBurStatCode {
            get {
                return this.crBurStatCodeField;
            }
            set {
                this.crBurStatCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public CrBurAcctClsfCode_Type CrBurAcctClsfCode {
            get {
                return this.crBurAcctClsfCodeField;
            }
            set {
                this.crBurAcctClsfCodeField = value;
            }
        }
        
        /// <summary>
        /// CrClsfCode follows CrBurAcctClsfCode directly. The two are distinct types with separate
        /// Value strings, so one neither fills nor checks the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public CrClsfCode_Type CrClsfCode {
            get {
                return this.crClsfCodeField;
            }
            set {
                this.crClsfCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public CrBurActnCode_Type CrBurActnCode {
            get {
                return this.crBurActnCodeField;
            }
            set {
                this.crBurActnCodeField = value;
            }
        }
        
        /// <summary>
        /// CntryType at position 11 is nullable like its neighbours, so an unset value writes a nil
        /// element between CrBurActnCode and CrBurSpecCmntCode.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public CntryType_Type CntryType {
            get {
                return this.cntryTypeField;
            }
            set {
                this.cntryTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public CrBurSpecCmntCode_Type CrBurSpecCmntCode {
            get {
                return this.crBurSpecCmntCodeField;
            }
            set {
                this.crBurSpecCmntCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public CrBurId_Type CrBurId {
            get {
                return this.crBurIdField;
            }
            set {
                this.crBurIdField = value;
            }
        }
        
        /// <summary>
        /// On read, the element name decides whether CrBurId or OrigCrBurId gets filled, since both
        /// accept the same type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public CrBurId_Type OrigCrBurId {
            get {
                return this.origCrBurIdField;
            }
            set {
                this.origCrBurIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public OrigAcctId_Type OrigAcctId {
            get {
                return this.origAcctIdField;
            }
            set {
                this.origAcctIdField = value;
            }
        }
        
        /// <summary>
        /// ChgdOffAmt sits in the nullable run, so a missing value still reaches the output as a
        /// nil element rather than being dropped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public ChgdOffAmt_Type ChgdOffAmt {
            get {
                return this.chgdOffAmtField;
            }
            set {
                this.chgdOffAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public LiabInstName_Type LiabInstName {
            get {
                return this.liabInstNameField;
            }
            set {
                this.liabInstNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public DlqDt_Type DlqDt {
            get {
                return this.dlqDtField;
            }
            set {
                this.dlqDtField = value;
            }
        }
        
        /// <summary>
        /// Typed PrtcpCode_Type but written as CrBurPrtcpCode, so the element name again follows
        /// the property and not the type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public PrtcpCode_Type CrBurPrtcpCode {
            get {
                return this.crBurPrtcpCodeField;
            }
            set {
                this.crBurPrtcpCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public PrtcpCompName_Type PrtcpCompName {
            get {
                return this.prtcpCompNameField;
            }
            set {
                this.prtcpCompNameField = value;
            }
        }
        
        /// <summary>
        /// EmplName is the last nullable member before EmplAddr, and EmplAddr breaks the run of nil
        /// elements at position 22.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public EmplName_Type EmplName {
            get {
                return this.emplNameField;
            }
            set {
                this.emplNameField = value;
            }
        }
        
        /// <summary>
        /// Unlike the code elements before it, this has no IsNullable, so a null address is left
        /// out of the output rather than written as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public Addr_CType EmplAddr {
            // May return null after a read in which no EmplAddr element was present, so callers
            // need a null check before using the address's members.
            get {
                return this.emplAddrField;
            }
            set {
                this.emplAddrField = value;
            }
        }
        
        /// <summary>
        /// OccType is the last member with IsNullable=true. It comes after the non-nullable
        /// EmplAddr, so nil handling does not cover one unbroken block from position 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public OccType_Type OccType {
            get {
                return this.occTypeField;
            }
            set {
                this.occTypeField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 sits between the employment fields and the overdraft amounts, so its Order must
        /// stay between theirs. Moving it would change where the element appears in the sequence.
        /// </summary>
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
        /// From here on, no member sets IsNullable, so any of these left null produces no element
        /// at all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public ODLmt_Type ODLmt {
            get {
                return this.oDLmtField;
            }
            set {
                this.oDLmtField = value;
            }
        }
        
        /// <summary>
        /// ODHighBal at position 26 behaves like ODLmt: null writes nothing, so the receiver cannot
        /// tell an unset value from one that was never sent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public ODHighBal_Type ODHighBal {
            get {
                return this.oDHighBalField;
            }
            set {
                this.oDHighBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public PastDueAmt_Type PastDueAmt {
            get {
                return this.pastDueAmtField;
            }
            set {
                this.pastDueAmtField = value;
            }
        }
        
        /// <summary>
        /// Ver_2 separates the overdraft and past-due amounts from the debtor identity block. Its
        /// Order value fixes that boundary.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// The debtor name, address, birth date, phone and tax ID follow each other in order 29 to
        /// 34. CrBurCorrType sits inside that run, at 33.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public PersonName_CType DebtorName {
            get {
                return this.debtorNameField;
            }
            set {
                this.debtorNameField = value;
            }
        }
        
        /// <summary>
        /// DebtorAddr reuses Addr_CType from EmplAddr. The same object assigned to both would be
        /// written twice, once under each name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public Addr_CType DebtorAddr {
            get {
                return this.debtorAddrField;
            }
            set {
                this.debtorAddrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public BirthDt_Type DebtorBirthDt {
            get {
                return this.debtorBirthDtField;
            }
            set {
                this.debtorBirthDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public PhoneNum_Type DebtorPhoneNum {
            get {
                return this.debtorPhoneNumField;
            }
            set {
                this.debtorPhoneNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public CrBurCorrType_Type CrBurCorrType {
            get {
                return this.crBurCorrTypeField;
            }
            set {
                this.crBurCorrTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public TaxId_Type DebtorTaxId {
            get {
                return this.debtorTaxIdField;
            }
            set {
                this.debtorTaxIdField = value;
            }
        }
        
        /// <summary>
        /// CrBurRptTimeDt through CrBurPmtRateCode, at positions 35 to 38, follow the debtor block.
        /// A null in any of them is simply skipped on output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public CrBurRptTimeDt_Type CrBurRptTimeDt {
            get {
                return this.crBurRptTimeDtField;
            }
            set {
                this.crBurRptTimeDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public CrBurCycleId_Type CrBurCycleId {
            get {
                return this.crBurCycleIdField;
            }
            set {
                this.crBurCycleIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public CrBurLnType_Type CrBurLnType {
            get {
                return this.crBurLnTypeField;
            }
            set {
                this.crBurLnTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public CrBurPmtRateCode_Type CrBurPmtRateCode {
            get {
                return this.crBurPmtRateCodeField;
            }
            set {
                this.crBurPmtRateCodeField = value;
            }
        }
        
        /// <summary>
        /// The property name differs from its type: CrBurTermType is typed as PmtFreqUnits_Type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public PmtFreqUnits_Type CrBurTermType {
            get {
                return this.crBurTermTypeField;
            }
            set {
                this.crBurTermTypeField = value;
            }
        }
        
        /// <summary>
        /// CrBurTermFreqType sits right after CrBurTermType. Nothing here requires both to be set
        /// together, so either one may be written alone.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public CrBurTermFreqType_Type CrBurTermFreqType {
            get {
                return this.crBurTermFreqTypeField;
            }
            set {
                this.crBurTermFreqTypeField = value;
            }
        }
        
        /// <summary>
        /// OpenDt, CurBal, LastPmtDt, PmtAmt, BilDueDt, PmtAmtTot and ClsDt take positions 41 to 47
        /// in that order. Each is written only when non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public OpenDt_Type OpenDt {
            get {
                return this.openDtField;
            }
            set {
                this.openDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public CurBal_Type CurBal {
            get {
                return this.curBalField;
            }
            set {
                this.curBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public LastPmtDt_Type LastPmtDt {
            get {
                return this.lastPmtDtField;
            }
            set {
                this.lastPmtDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public PmtAmt_Type PmtAmt {
            get {
                return this.pmtAmtField;
            }
            set {
                this.pmtAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public BilDueDt_Type BilDueDt {
            get {
                return this.bilDueDtField;
            }
            set {
                this.bilDueDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public PmtAmtTot_Type PmtAmtTot {
            get {
                return this.pmtAmtTotField;
            }
            set {
                this.pmtAmtTotField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public ClsDt_Type ClsDt {
            get {
                return this.clsDtField;
            }
            set {
                this.clsDtField = value;
            }
        }
        
        /// <summary>
        /// SecdMktAgencyType, PrtcpAcctId and MERSId at positions 48 to 50 are independent fields,
        /// and the accessors enforce no link between them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public SecdMktAgencyType_Type SecdMktAgencyType {
            get {
                return this.secdMktAgencyTypeField;
            }
            set {
                this.secdMktAgencyTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=49)]
        public PrtcpAcctId_Type PrtcpAcctId {
            get {
                return this.prtcpAcctIdField;
            }
            set {
                this.prtcpAcctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public MERSId_Type MERSId {
            get {
                return this.mERSIdField;
            }
            set {
                this.mERSIdField = value;
            }
        }
        
        /// <summary>
        /// PmtExcpCode at position 51 comes before its two dates at 52 and 53. Nothing here ties
        /// them together, so dates without a code are accepted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public PmtExcpCode_Type PmtExcpCode {
            get {
                return this.pmtExcpCodeField;
            }
            set {
                this.pmtExcpCodeField = value;
            }
        }
        
        /// <summary>
        /// These two exception dates share one type, so their element names come from the property
        /// names alone.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public PmtDueDt_Type PmtExcpStartDt {
            get {
                return this.pmtExcpStartDtField;
            }
            set {
                this.pmtExcpStartDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=53)]
        public PmtDueDt_Type PmtExcpDueDt {
            get {
                return this.pmtExcpDueDtField;
            }
            set {
                this.pmtExcpDueDtField = value;
            }
        }
        
        /// <summary>
        /// CrBurFileMainCode and NonCrBurRptRsn close the run of single elements before the three
        /// wrapped arrays start at position 56.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public CrBurFileMainCode_Type CrBurFileMainCode {
            get {
                return this.crBurFileMainCodeField;
            }
            set {
                this.crBurFileMainCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=55)]
        public NonCrBurRptRsn_Type NonCrBurRptRsn {
            get {
                return this.nonCrBurRptRsnField;
            }
            set {
                this.nonCrBurRptRsnField = value;
            }
        }
        
        /// <summary>
        /// Written as a PmtHistArray wrapper holding PmtHistInfo items. Because IsNullable=false on
        /// the items, a null entry is skipped rather than written as nil. A null array leaves out
        /// the wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=56)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PmtHistInfo", IsNullable=false)]
        public PmtHistInfo_CType[] PmtHistArray {
            get {
                return this.pmtHistArrayField;
            }
            // Stores the reference it is given. An empty array still writes an empty PmtHistArray
            // wrapper while null writes none, so the two are not interchangeable.
            set {
                this.pmtHistArrayField = value;
            }
        }
        
        /// <summary>
        /// The item name is HouseHoldDebtorInfo inside the HouseHoldDebtorArray wrapper. Null
        /// entries are skipped, as with the payment history.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=57)]
        [System.Xml.Serialization.XmlArrayItemAttribute("HouseHoldDebtorInfo", IsNullable=false)]
        public HouseHoldDebtorInfo_CType[] HouseHoldDebtorArray {
            // On read, each HouseHoldDebtorInfo item becomes one entry, kept in order. Arrays have
            // a fixed length, so adding a debtor means assigning a new, longer array through this
            // setter.
            get {
                return this.houseHoldDebtorArrayField;
            }
            set {
                this.houseHoldDebtorArrayField = value;
            }
        }
        
        /// <summary>
        /// Kept apart from the household array, so the two debtor groups are written as separate
        /// wrapper elements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=58)]
        [System.Xml.Serialization.XmlArrayItemAttribute("NonHouseHoldDebtorInfo", IsNullable=false)]
        public NonHouseHoldDebtorInfo_CType[] NonHouseHoldDebtorArray {
            // Holds only NonHouseHoldDebtorInfo items. Household and non-household entries cannot
            // share one array, because the element types differ.
            get {
                return this.nonHouseHoldDebtorArrayField;
            }
            set {
                this.nonHouseHoldDebtorArrayField = value;
            }
        }
        
        /// <summary>
        /// Ver_3 comes after the three arrays and ahead of the deferment fields. Ver_4 then follows
        /// those fields at order 62.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=59)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        /// <summary>
        /// DefRptType and DefPmtStartDt at positions 60 and 61 are set independently. No check here
        /// makes one required when the other is present.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=60)]
        public DefRptType_Type DefRptType {
            get {
                return this.defRptTypeField;
            }
            set {
                this.defRptTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=61)]
        public DefPmtStartDt_Type DefPmtStartDt {
            get {
                return this.defPmtStartDtField;
            }
            set {
                this.defPmtStartDtField = value;
            }
        }
        
        /// <summary>
        /// Ver_4 is the last named element. A member added after it needs an Order between 62 and
        /// the catch-all's, which means moving the catch-all up.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=62)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
            }
        }
        
        /// <summary>
        /// The catch-all must keep the highest Order so that unknown elements are placed after
        /// every named one. It is limited to the shared namespace, so elements from other
        /// namespaces are not captured here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=63)]
        public System.Xml.XmlElement[] Any {
            // On read, elements in the shared namespace that match no named member are gathered
            // here. On write, each stored XmlElement is emitted after Ver_4.
            get {
                return this.anyField;
            }
            // Stores the array as given. Leaving it untouched between reading and writing carries
            // any unmatched elements through to the output.
            set {
                this.anyField = value;
            }
        }
    }
}
