/*
 * Models one XML complex element with 61 child members, written by XmlSerializer in the sequence
 * given by their Order values, from ECOACode at 0 to the catch-all Any at 60. Several members,
 * such as ECOACode, CrBurCplCode and CrBurStatCode, use the wrapper types declared alongside, each
 * carrying a text value plus JHANull and Rstr attributes. Every setter stores the new reference
 * and then raises PropertyChanged with its own property name through one private event and
 * RaisePropertyChanged. Members at orders 0 to 21 and 23 are nullable, so a null there is written
 * as a nil element, while the rest are simply omitted when null. Three members serialize as
 * wrapped arrays, and elements of the type's namespace that match no named member are kept in Any.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer {

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Each private field backs exactly one public property below. XmlSerializer works through
        /// the public properties, so element names come from the property names and a field can be
        /// renamed without changing the XML.
        /// </summary>
        private ECOACode_Type eCOACodeField;
        
        private BnkRptcyFileCode_Type bnkRptcyFileCodeField;
        
        private CrBurAddrRptCode_Type crBurAddrRptCodeField;
        
        /// <summary>
        /// The field's type is OccupCode_Type, but the element is written under the property name
        /// CrBurOccupCode, because its attribute gives no explicit element name.
        /// </summary>
        private OccupCode_Type crBurOccupCodeField;
        
        private NameSuffix_Type nameSuffixField;
        
        private CrBurTranCode_Type crBurTranCodeField;
        
        private CrBurCplCode_Type crBurCplCodeField;
        
        private CrBurStatCode_Type crBurStatCodeField;
        
        private CrBurAcctClsfCode_Type crBurAcctClsfCodeField;
        
        private CrClsfCode_Type crClsfCodeField;
        
        private CrBurActnCode_Type crBurActnCodeField;
        
        private CntryType_Type cntryTypeField;
        
        private CrBurSpecCmntCode_Type crBurSpecCmntCodeField;
        
        private CrBurId_Type crBurIdField;
        
        /// <summary>
        /// Shares CrBurId_Type with crBurIdField. The two are distinguished in the XML only by
        /// their element names, CrBurId at order 13 and OrigCrBurId at order 14.
        /// </summary>
        private CrBurId_Type origCrBurIdField;
        
        private OrigAcctId_Type origAcctIdField;
        
        private ChgdOffAmt_Type chgdOffAmtField;
        
        private LiabInstName_Type liabInstNameField;
        
        private DlqDt_Type dlqDtField;
        
        private PrtcpCode_Type crBurPrtcpCodeField;
        
        private PrtcpCompName_Type prtcpCompNameField;
        
        private EmplName_Type emplNameField;
        
        /// <summary>
        /// EmplAddr and DebtorAddr both hold Addr_CType, so the same address shape appears under
        /// two element names, at orders 22 and 30.
        /// </summary>
        private Addr_CType emplAddrField;
        
        private OccType_Type occTypeField;
        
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
        
        private PmtDueDt_Type pmtExcpStartDtField;
        
        private PmtDueDt_Type pmtExcpDueDtField;
        
        private CrBurFileMainCode_Type crBurFileMainCodeField;
        
        private NonCrBurRptRsn_Type nonCrBurRptRsnField;
        
        /// <summary>
        /// All three array fields start as null. In that case XmlSerializer writes no wrapper
        /// element for them.
        /// </summary>
        private PmtHistInfo_CType[] pmtHistArrayField;
        
        private HouseHoldDebtorInfo_CType[] houseHoldDebtorArrayField;
        
        private NonHouseHoldDebtorInfo_CType[] nonHouseHoldDebtorArrayField;
        
        private Ver_3_CType ver_3Field;
        
        /// <summary>
        /// Holds elements read from the input that match none of the named members; see the Any
        /// property for which elements qualify.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Single backing event for PropertyChanged. A newly constructed instance has no
        /// subscribers, so the assignments XmlSerializer makes while filling the object notify no
        /// one.
        /// </summary>
        private event System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        /// <summary>
        /// IsNullable=true makes a null ECOACode serialize as an empty ECOACode element marked
        /// xsi:nil true instead of being omitted. Such an element deserializes back to null.
        /// Order=0 puts it first among the child elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public ECOACode_Type ECOACode {
            get {
                return this.eCOACodeField;
            }
            set {
                // Assigns first and raises second, so a handler reading ECOACode sees the new
                // object. The event fires on every set, including one that reassigns the same
                // reference or null.
                this.eCOACodeField = value;
                this.RaisePropertyChanged("ECOACode");
            }
        }
        
        /// <summary>
        /// Order values here run from 0 to 60 without gaps, and XmlSerializer writes child elements
        /// in that sequence. Once any member has an Order, every serialized member must have one or
        /// the serializer throws, so a new property needs its own Order too.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public BnkRptcyFileCode_Type BnkRptcyFileCode {
            get {
                return this.bnkRptcyFileCodeField;
            }
            set {
                this.bnkRptcyFileCodeField = value;
                this.RaisePropertyChanged("BnkRptcyFileCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public CrBurAddrRptCode_Type CrBurAddrRptCode {
            get {
                return this.crBurAddrRptCodeField;
            }
            set {
                // Only replacing the reference raises PropertyChanged here. A change made inside
                // the CrBurAddrRptCode_Type object, such as to its Value, raises that object's own
                // event, which this class does not forward.
                this.crBurAddrRptCodeField = value;
                this.RaisePropertyChanged("CrBurAddrRptCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public OccupCode_Type CrBurOccupCode {
            get {
                return this.crBurOccupCodeField;
            }
            set {
                this.crBurOccupCodeField = value;
                this.RaisePropertyChanged("CrBurOccupCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public NameSuffix_Type NameSuffix {
            get {
                return this.nameSuffixField;
            }
            set {
                this.nameSuffixField = value;
                this.RaisePropertyChanged("NameSuffix");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public CrBurTranCode_Type CrBurTranCode {
            get {
                return this.crBurTranCodeField;
            }
            set {
                this.crBurTranCodeField = value;
                this.RaisePropertyChanged("CrBurTranCode");
            }
        }
        
        /// <summary>
        /// Because CrBurCplCode_Type maps its Value to text and JHANull and Rstr to attributes,
        /// this element can carry both a code and those two attributes at once.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public CrBurCplCode_Type CrBurCplCode {
            get {
                return this.crBurCplCodeField;
            }
            set {
                this.crBurCplCodeField = value;
                this.RaisePropertyChanged("CrBurCplCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public CrBurStatCode_Type CrBurStatCode {
            get {
                return this.crBurStatCodeField;
            }
            set {
                this.crBurStatCodeField = value;
                this.RaisePropertyChanged("CrBurStatCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public CrBurAcctClsfCode_Type CrBurAcctClsfCode {
            get {
                return this.crBurAcctClsfCodeField;
            }
            set {
                this.crBurAcctClsfCodeField = value;
                this.RaisePropertyChanged("CrBurAcctClsfCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public CrClsfCode_Type CrClsfCode {
            get {
                return this.crClsfCodeField;
            }
            set {
                this.crClsfCodeField = value;
                this.RaisePropertyChanged("CrClsfCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public CrBurActnCode_Type CrBurActnCode {
            get {
                return this.crBurActnCodeField;
            }
            set {
                this.crBurActnCodeField = value;
                this.RaisePropertyChanged("CrBurActnCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public CntryType_Type CntryType {
            get {
                return this.cntryTypeField;
            }
            set {
                this.cntryTypeField = value;
                this.RaisePropertyChanged("CntryType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public CrBurSpecCmntCode_Type CrBurSpecCmntCode {
            get {
                return this.crBurSpecCmntCodeField;
            }
            set {
                this.crBurSpecCmntCodeField = value;
                this.RaisePropertyChanged("CrBurSpecCmntCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public CrBurId_Type CrBurId {
            get {
                return this.crBurIdField;
            }
            set {
                this.crBurIdField = value;
                this.RaisePropertyChanged("CrBurId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public CrBurId_Type OrigCrBurId {
            get {
                return this.origCrBurIdField;
            }
            set {
                this.origCrBurIdField = value;
                this.RaisePropertyChanged("OrigCrBurId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public OrigAcctId_Type OrigAcctId {
            get {
                return this.origAcctIdField;
            }
            set {
                this.origAcctIdField = value;
                this.RaisePropertyChanged("OrigAcctId");
            }
        }
        
        /// <summary>
        /// For example, setting ChgdOffAmt to null and serializing yields an empty ChgdOffAmt
        /// element with xsi:nil set to true, not a missing element; reading that back sets the
        /// property to null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public ChgdOffAmt_Type ChgdOffAmt {
            get {
                return this.chgdOffAmtField;
            }
            set {
                this.chgdOffAmtField = value;
                this.RaisePropertyChanged("ChgdOffAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public LiabInstName_Type LiabInstName {
            get {
                return this.liabInstNameField;
            }
            set {
                this.liabInstNameField = value;
                this.RaisePropertyChanged("LiabInstName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public DlqDt_Type DlqDt {
            get {
                return this.dlqDtField;
            }
            set {
                this.dlqDtField = value;
                this.RaisePropertyChanged("DlqDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public PrtcpCode_Type CrBurPrtcpCode {
            get {
                return this.crBurPrtcpCodeField;
            }
            set {
                this.crBurPrtcpCodeField = value;
                this.RaisePropertyChanged("CrBurPrtcpCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public PrtcpCompName_Type PrtcpCompName {
            get {
                return this.prtcpCompNameField;
            }
            set {
                this.prtcpCompNameField = value;
                this.RaisePropertyChanged("PrtcpCompName");
            }
        }
        
        /// <summary>
        /// EmplName at order 21 closes the first run of nullable members, which began at ECOACode.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public EmplName_Type EmplName {
            get {
                return this.emplNameField;
            }
            set {
                this.emplNameField = value;
                this.RaisePropertyChanged("EmplName");
            }
        }
        
        /// <summary>
        /// Unlike its neighbours, EmplAddr has no IsNullable setting, so a null EmplAddr is left
        /// out of the output entirely rather than written as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public Addr_CType EmplAddr {
            get {
                return this.emplAddrField;
            }
            set {
                this.emplAddrField = value;
                this.RaisePropertyChanged("EmplAddr");
            }
        }
        
        /// <summary>
        /// OccType goes back to IsNullable=true and is the last member of the class with that
        /// setting.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public OccType_Type OccType {
            get {
                return this.occTypeField;
            }
            set {
                this.occTypeField = value;
                this.RaisePropertyChanged("OccType");
            }
        }
        
        /// <summary>
        /// From Ver_1 at order 24 through Ver_3 at order 59, no member sets IsNullable, so any of
        /// them that is null produces no element at all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public ODLmt_Type ODLmt {
            get {
                return this.oDLmtField;
            }
            set {
                this.oDLmtField = value;
                this.RaisePropertyChanged("ODLmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public ODHighBal_Type ODHighBal {
            get {
                return this.oDHighBalField;
            }
            set {
                this.oDHighBalField = value;
                this.RaisePropertyChanged("ODHighBal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public PastDueAmt_Type PastDueAmt {
            get {
                return this.pastDueAmtField;
            }
            set {
                this.pastDueAmtField = value;
                this.RaisePropertyChanged("PastDueAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public PersonName_CType DebtorName {
            get {
                return this.debtorNameField;
            }
            set {
                this.debtorNameField = value;
                this.RaisePropertyChanged("DebtorName");
            }
        }
        
        /// <summary>
        /// DebtorAddr reuses Addr_CType from EmplAddr, so any change to that type alters the shape
        /// of both elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public Addr_CType DebtorAddr {
            get {
                return this.debtorAddrField;
            }
            set {
                this.debtorAddrField = value;
                this.RaisePropertyChanged("DebtorAddr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public BirthDt_Type DebtorBirthDt {
            get {
                return this.debtorBirthDtField;
            }
            set {
                this.debtorBirthDtField = value;
                this.RaisePropertyChanged("DebtorBirthDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public PhoneNum_Type DebtorPhoneNum {
            get {
                return this.debtorPhoneNumField;
            }
            set {
                this.debtorPhoneNumField = value;
                this.RaisePropertyChanged("DebtorPhoneNum");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public CrBurCorrType_Type CrBurCorrType {
            get {
                return this.crBurCorrTypeField;
            }
            set {
                this.crBurCorrTypeField = value;
                this.RaisePropertyChanged("CrBurCorrType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public TaxId_Type DebtorTaxId {
            get {
                return this.debtorTaxIdField;
            }
            set {
                this.debtorTaxIdField = value;
                this.RaisePropertyChanged("DebtorTaxId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public CrBurRptTimeDt_Type CrBurRptTimeDt {
            get {
                return this.crBurRptTimeDtField;
            }
            set {
                this.crBurRptTimeDtField = value;
                this.RaisePropertyChanged("CrBurRptTimeDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public CrBurCycleId_Type CrBurCycleId {
            get {
                return this.crBurCycleIdField;
            }
            set {
                this.crBurCycleIdField = value;
                this.RaisePropertyChanged("CrBurCycleId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public CrBurLnType_Type CrBurLnType {
            get {
                return this.crBurLnTypeField;
            }
            set {
                this.crBurLnTypeField = value;
                this.RaisePropertyChanged("CrBurLnType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public CrBurPmtRateCode_Type CrBurPmtRateCode {
            get {
                return this.crBurPmtRateCodeField;
            }
            set {
                this.crBurPmtRateCodeField = value;
                this.RaisePropertyChanged("CrBurPmtRateCode");
            }
        }
        
        /// <summary>
        /// The property type is PmtFreqUnits_Type, yet the element is written as CrBurTermType,
        /// immediately before CrBurTermFreqType at order 40.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public PmtFreqUnits_Type CrBurTermType {
            get {
                return this.crBurTermTypeField;
            }
            set {
                this.crBurTermTypeField = value;
                this.RaisePropertyChanged("CrBurTermType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public CrBurTermFreqType_Type CrBurTermFreqType {
            get {
                return this.crBurTermFreqTypeField;
            }
            set {
                this.crBurTermFreqTypeField = value;
                this.RaisePropertyChanged("CrBurTermFreqType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public OpenDt_Type OpenDt {
            get {
                return this.openDtField;
            }
            set {
                this.openDtField = value;
                this.RaisePropertyChanged("OpenDt");
            }
        }
        
        /// <summary>
        /// When reading input, XmlSerializer builds the child object and assigns it through this
        /// setter, so deserialization follows the same store-then-notify path as code assignments.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public CurBal_Type CurBal {
            get {
                return this.curBalField;
            }
            set {
                this.curBalField = value;
                this.RaisePropertyChanged("CurBal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public LastPmtDt_Type LastPmtDt {
            get {
                return this.lastPmtDtField;
            }
            set {
                this.lastPmtDtField = value;
                this.RaisePropertyChanged("LastPmtDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public PmtAmt_Type PmtAmt {
            get {
                return this.pmtAmtField;
            }
            set {
                this.pmtAmtField = value;
                this.RaisePropertyChanged("PmtAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public BilDueDt_Type BilDueDt {
            get {
                return this.bilDueDtField;
            }
            set {
                this.bilDueDtField = value;
                this.RaisePropertyChanged("BilDueDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public PmtAmtTot_Type PmtAmtTot {
            get {
                return this.pmtAmtTotField;
            }
            set {
                this.pmtAmtTotField = value;
                this.RaisePropertyChanged("PmtAmtTot");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public ClsDt_Type ClsDt {
            get {
                return this.clsDtField;
            }
            set {
                this.clsDtField = value;
                this.RaisePropertyChanged("ClsDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public SecdMktAgencyType_Type SecdMktAgencyType {
            get {
                return this.secdMktAgencyTypeField;
            }
            set {
                this.secdMktAgencyTypeField = value;
                this.RaisePropertyChanged("SecdMktAgencyType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=49)]
        public PrtcpAcctId_Type PrtcpAcctId {
            get {
                return this.prtcpAcctIdField;
            }
            set {
                this.prtcpAcctIdField = value;
                this.RaisePropertyChanged("PrtcpAcctId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public MERSId_Type MERSId {
            get {
                return this.mERSIdField;
            }
            set {
                this.mERSIdField = value;
                this.RaisePropertyChanged("MERSId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public PmtExcpCode_Type PmtExcpCode {
            get {
                return this.pmtExcpCodeField;
            }
            set {
                this.pmtExcpCodeField = value;
                this.RaisePropertyChanged("PmtExcpCode");
            }
        }
        
        /// <summary>
        /// PmtExcpStartDt and PmtExcpDueDt, at orders 52 and 53, share PmtDueDt_Type, so only the
        /// element name shows which of the two dates a value is.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public PmtDueDt_Type PmtExcpStartDt {
            get {
                return this.pmtExcpStartDtField;
            }
            set {
                this.pmtExcpStartDtField = value;
                this.RaisePropertyChanged("PmtExcpStartDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=53)]
        public PmtDueDt_Type PmtExcpDueDt {
            get {
                return this.pmtExcpDueDtField;
            }
            set {
                this.pmtExcpDueDtField = value;
                this.RaisePropertyChanged("PmtExcpDueDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public CrBurFileMainCode_Type CrBurFileMainCode {
            get {
                return this.crBurFileMainCodeField;
            }
            set {
                this.crBurFileMainCodeField = value;
                this.RaisePropertyChanged("CrBurFileMainCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=55)]
        public NonCrBurRptRsn_Type NonCrBurRptRsn {
            get {
                return this.nonCrBurRptRsnField;
            }
            set {
                this.nonCrBurRptRsnField = value;
                this.RaisePropertyChanged("NonCrBurRptRsn");
            }
        }
        
        /// <summary>
        /// XmlArray wraps the items in a PmtHistArray element, and each entry becomes a child named
        /// PmtHistInfo. With IsNullable=false on the items, a null entry is not written as a nil
        /// element. For example, an array of two entries yields one PmtHistArray element holding
        /// two PmtHistInfo children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=56)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PmtHistInfo", IsNullable=false)]
        public PmtHistInfo_CType[] PmtHistArray {
            get {
                return this.pmtHistArrayField;
            }
            // Only assigning a new array raises PropertyChanged. Writing into an element of the
            // existing array, such as replacing PmtHistArray[0], changes the content without any
            // notification.
            set {
                this.pmtHistArrayField = value;
                this.RaisePropertyChanged("PmtHistArray");
            }
        }
        
        /// <summary>
        /// Wrapped the same way as PmtHistArray: a HouseHoldDebtorArray element containing
        /// HouseHoldDebtorInfo children, omitted when the array is null.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=57)]
        [System.Xml.Serialization.XmlArrayItemAttribute("HouseHoldDebtorInfo", IsNullable=false)]
        public HouseHoldDebtorInfo_CType[] HouseHoldDebtorArray {
            get {
                return this.houseHoldDebtorArrayField;
            }
            set {
                this.houseHoldDebtorArrayField = value;
                this.RaisePropertyChanged("HouseHoldDebtorArray");
            }
        }
        
        /// <summary>
        /// An empty array, unlike a null one, is still written as an empty NonHouseHoldDebtorArray
        /// wrapper element with no NonHouseHoldDebtorInfo children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=58)]
        [System.Xml.Serialization.XmlArrayItemAttribute("NonHouseHoldDebtorInfo", IsNullable=false)]
        public NonHouseHoldDebtorInfo_CType[] NonHouseHoldDebtorArray {
            get {
                return this.nonHouseHoldDebtorArrayField;
            }
            set {
                this.nonHouseHoldDebtorArrayField = value;
                this.RaisePropertyChanged("NonHouseHoldDebtorArray");
            }
        }
        
        /// <summary>
        /// Ver_3 is the last named member, at order 59, just before the catch-all Any.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=59)]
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
        /// When reading, XmlAnyElement with a namespace collects elements in that namespace that
        /// match no named member; when writing, it emits them after all named members. Unknown
        /// elements in other namespaces are not kept here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=60)]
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
        /// Explicit add and remove accessors forward subscriptions to the private
        /// PropertyChangedEvent, which RaisePropertyChanged reads.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedEvent += value;
            }
            remove {
                this.PropertyChangedEvent -= value;
            }
        }

        /// <summary>
        /// Reads the event into a local before testing it, so a handler unsubscribed on another
        /// thread after the check still leaves a non-null delegate to call. With no subscribers the
        /// method does nothing.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = this.PropertyChangedEvent;
            if (propertyChanged != null)
            {
                // The sender is this instance, and the argument carries the exact name string the
                // setter passed, such as DebtorName. Bound listeners compare that string against
                // property names.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

    }
}
