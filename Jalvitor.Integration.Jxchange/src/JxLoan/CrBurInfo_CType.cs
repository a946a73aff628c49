/*
 * Defines XML-serializable data classes for a credit-bureau information record and for five of the
 * simple code types it holds. CrBurInfo_CType keeps sixty-one members. Each sits in a private
 * field behind a property whose setter stores the value and then calls RaisePropertyChanged with
 * the property's name, which raises PropertyChanged when a handler is attached. XmlSerializer
 * reads and writes the members as child elements in the sequence given by their Order values, and
 * Any collects unmatched elements from the type's own namespace. Each code type pairs two string
 * attributes, JHANull and Rstr, with a text Value, and raises the same notification whenever one
 * of them is set.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurInfo_CType : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Every backing field starts as null. If a member is still null when the record is
        /// written, XmlSerializer either writes an empty element marked xsi:nil="true" or leaves
        /// the element out. Which one happens depends on whether the property's XmlElementAttribute
        /// sets IsNullable, and here it is set for Order 0 through 21 and for Order 23.
        /// </summary>
        private ECOACode_Type eCOACodeField;
        
        private BnkRptcyFileCode_Type bnkRptcyFileCodeField;
        
        private CrBurAddrRptCode_Type crBurAddrRptCodeField;
        
        /// <summary>
        /// The field's type is OccupCode_Type but the property is CrBurOccupCode. With no
        /// ElementName given, the element is named after the property, so the type name never
        /// appears in the XML.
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
        
        /// <summary>
        /// CrBurId and OrigCrBurId share CrBurId_Type, so in the XML the two differ only by element
        /// name and by position (Order 13 and 14).
        /// </summary>
        private CrBurId_Type crBurIdField;
        
        private CrBurId_Type origCrBurIdField;
        
        private OrigAcctId_Type origAcctIdField;
        
        private ChgdOffAmt_Type chgdOffAmtField;
        
        private LiabInstName_Type liabInstNameField;
        
        private DlqDt_Type dlqDtField;
        
        /// <summary>
        /// Typed as PrtcpCode_Type but exposed as CrBurPrtcpCode, so the element is written as
        /// CrBurPrtcpCode.
        /// </summary>
        private PrtcpCode_Type crBurPrtcpCodeField;
        
        private PrtcpCompName_Type prtcpCompNameField;
        
        private EmplName_Type emplNameField;
        
        /// <summary>
        /// EmplAddr and DebtorAddr both use Addr_CType, so a change to that type changes the
        /// content of both elements.
        /// </summary>
        private Addr_CType emplAddrField;
        
        private OccType_Type occTypeField;
        
        /// <summary>
        /// Ver_1, Ver_2 and Ver_3 sit at Order 24, 28 and 59 and split the sequence. A member moved
        /// across one of them must then appear on the other side of that element in the XML.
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
        /// PmtFreqUnits_Type backs CrBurTermType; as elsewhere, the element takes the property
        /// name, not the type name.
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
        /// PmtExcpStartDt and PmtExcpDueDt share PmtDueDt_Type and are told apart only by name and
        /// by Order 52 and 53.
        /// </summary>
        private PmtDueDt_Type pmtExcpStartDtField;
        
        private PmtDueDt_Type pmtExcpDueDtField;
        
        private CrBurFileMainCode_Type crBurFileMainCodeField;
        
        private NonCrBurRptRsn_Type nonCrBurRptRsnField;
        
        /// <summary>
        /// Each array is written as a wrapper element named after the property, with one child
        /// element per entry. A null array writes no wrapper at all, while an empty array writes an
        /// empty wrapper.
        /// </summary>
        private PmtHistInfo_CType[] pmtHistArrayField;
        
        private HouseHoldDebtorInfo_CType[] houseHoldDebtorArrayField;
        
        private NonHouseHoldDebtorInfo_CType[] nonHouseHoldDebtorArrayField;
        
        private Ver_3_CType ver_3Field;
        
        /// <summary>
        /// Receives child elements in the type's own XML namespace that match no named member. They
        /// are kept and written back instead of being lost on a read-then-write round trip;
        /// elements in other namespaces are not collected here.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public ECOACode_Type ECOACode {
            // Getters only return the field and create nothing on first read, so an unset member
            // reads as null.
            get {
                return this.eCOACodeField;
            }
            set {
                // The field is assigned before the event fires, so a handler that reads ECOACode
                // sees the new value. The event fires on every assignment, even when the same
                // value is stored again.
                this.eCOACodeField = value;
                // The literal must equal the property name, because listeners such as data
                // bindings match PropertyChangedEventArgs.PropertyName against it. Renaming the
                // property without renaming the string leaves those listeners watching a name that
                // no longer exists.
                this.RaisePropertyChanged("ECOACode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public BnkRptcyFileCode_Type BnkRptcyFileCode {
            get {
                return this.bnkRptcyFileCodeField;
            }
            set {
                // XmlSerializer requires Order on every element member once any member has one,
                // and it writes elements in ascending Order. A new member therefore needs its own
                // Order value, chosen by where its element should appear among the others.
                this.bnkRptcyFileCodeField = value;
                this.RaisePropertyChanged("BnkRptcyFileCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public CrBurAddrRptCode_Type CrBurAddrRptCode {
            get {
                return this.crBurAddrRptCodeField;
            }
            set {
                this.crBurAddrRptCodeField = value;
                this.RaisePropertyChanged("CrBurAddrRptCode");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public Addr_CType EmplAddr {
            // EmplAddr is the first member whose XmlElementAttribute leaves IsNullable unset, so a
            // null value here omits the element instead of writing it as nil. OccType at Order 23
            // sets IsNullable again, and every element member from Order 24 on leaves it unset.
            get {
                return this.emplAddrField;
            }
            set {
                this.emplAddrField = value;
                this.RaisePropertyChanged("EmplAddr");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                // Assigning Ver_1 raises one PropertyChanged for Ver_1. This class never
                // subscribes to events of the objects it holds, so changes made inside Ver_1 are
                // not reported through this record's event.
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public OpenDt_Type OpenDt {
            get {
                return this.openDtField;
            }
            set {
                // Example: assigning OpenDt raises PropertyChanged with "OpenDt". On the next
                // serialization the OpenDt element appears at Order 41, after CrBurTermFreqType
                // and before CurBal, and it is omitted if the value is null.
                this.openDtField = value;
                this.RaisePropertyChanged("OpenDt");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=55)]
        public NonCrBurRptRsn_Type NonCrBurRptRsn {
            get {
                return this.nonCrBurRptRsnField;
            }
            set {
                // NonCrBurRptRsn at Order 55 is the last single-element member before the three
                // arrays at Order 56 to 58.
                this.nonCrBurRptRsnField = value;
                this.RaisePropertyChanged("NonCrBurRptRsn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=56)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PmtHistInfo", IsNullable=false)]
        public PmtHistInfo_CType[] PmtHistArray {
            // The getter returns the array stored in the field, so replacing one of its entries
            // changes the record without raising PropertyChanged. The event fires only when a
            // whole array is assigned through the setter.
            get {
                return this.pmtHistArrayField;
            }
            set {
                // XmlArrayItemAttribute names each child PmtHistInfo and sets IsNullable to false,
                // so a null entry in the array is skipped when writing rather than written as a
                // nil element.
                this.pmtHistArrayField = value;
                this.RaisePropertyChanged("PmtHistArray");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=57)]
        [System.Xml.Serialization.XmlArrayItemAttribute("HouseHoldDebtorInfo", IsNullable=false)]
        public HouseHoldDebtorInfo_CType[] HouseHoldDebtorArray {
            get {
                return this.houseHoldDebtorArrayField;
            }
            set {
                // HouseHoldDebtorInfo is the child element name inside the HouseHoldDebtorArray
                // wrapper. Items are read only under that name, so an entry with a different
                // element name is not placed in this array.
                this.houseHoldDebtorArrayField = value;
                this.RaisePropertyChanged("HouseHoldDebtorArray");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=58)]
        [System.Xml.Serialization.XmlArrayItemAttribute("NonHouseHoldDebtorInfo", IsNullable=false)]
        public NonHouseHoldDebtorInfo_CType[] NonHouseHoldDebtorArray {
            get {
                return this.nonHouseHoldDebtorArrayField;
            }
            set {
                // NonHouseHoldDebtorArray at Order 58 is written after HouseHoldDebtorArray. Null
                // and empty still differ here, because only an empty array produces a wrapper
                // element.
                this.nonHouseHoldDebtorArrayField = value;
                this.RaisePropertyChanged("NonHouseHoldDebtorArray");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=59)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                // Ver_3 is the last named member and is written just before Any.
                this.ver_3Field = value;
                this.RaisePropertyChanged("Ver_3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=60)]
        public System.Xml.XmlElement[] Any {
            get {
                // Any is written last, at Order 60 after Ver_3, so unmatched elements kept from
                // reading come back out at the end of the record.
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// The INotifyPropertyChanged event is null until a handler is added, and every setter in
        /// this class reaches it through RaisePropertyChanged.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// This method is protected but the class is sealed, so only this class's setters call it;
        /// the name passed becomes PropertyChangedEventArgs.PropertyName.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The event is read into a local first. A handler removed on another thread between
            // the null check and the call therefore cannot make the call go through a null
            // delegate.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers nothing happens, so a setter on an unobserved instance costs
            // only the field write.
            if ((propertyChanged != null)) {
                // A new PropertyChangedEventArgs is built for each raise, with this record as
                // sender, so one handler attached to several records can tell which one changed.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ECOACode_Type : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// All three members are plain strings with no checks; any text, including an empty string,
        /// is stored and written as given.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            // JHANull is written as an attribute named JHANull on the ECOACode element, and a null
            // string leaves the attribute out.
            get {
                return this.jHANullField;
            }
            set {
                // This raises PropertyChanged on the ECOACode_Type instance only. Listeners on the
                // CrBurInfo_CType that holds it are not told when an attribute or Value changes.
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                // Rstr is handled like JHANull: it is written as an attribute of the same name and
                // omitted when null.
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // XmlTextAttribute makes Value the text between the element's tags. Example: Value set
            // to "X" with both attributes null writes an ECOACode element containing just X, and
            // with all three null the element is written empty.
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// Each code type declares its own event, so subscribing to the record's PropertyChanged
        /// does not cover these instances.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // This uses the same local-copy null check as CrBurInfo_CType, so an instance with no
            // subscribers does no work beyond the field write.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BnkRptcyFileCode_Type : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// This class has the same three string members as ECOACode_Type. Because the classes are
        /// distinct, the BnkRptcyFileCode property accepts only this type even though the XML shape
        /// is the same.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            // Here JHANull is an attribute on the BnkRptcyFileCode element, because the element
            // name comes from the property that holds this instance.
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                // Setting Value to null removes the element's text but keeps the element while
                // this instance is assigned to the record. Only setting the record's
                // BnkRptcyFileCode to null makes the element nil.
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
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurAddrRptCode_Type : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// This code type has the same JHANull and Rstr attributes and text Value, and it backs the
        /// record's CrBurAddrRptCode member at Order 2.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                // Rstr here is independent of Rstr on any other code type, because each instance
                // keeps its own fields for both attribute strings.
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                // Value is raised as "Value" on this instance, so listeners bound to Value on
                // different code types must each subscribe separately.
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
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurTranCode_Type : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// This type backs the record's CrBurTranCode member at Order 5 and is written with the
        /// same attribute and text layout as the other code types.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                // Setters store the value before raising the event, so a handler on this instance
                // reads the value just set.
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                // Example: setting Value twice to the same string raises PropertyChanged twice,
                // because the setter makes no comparison with the old value.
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
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurCplCode_Type : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// This type backs CrBurCplCode at Order 6 and has the same shape as the other code types.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                // JHANull is attached to the CrBurCplCode element, and a null string omits it.
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                // Value carries the code as element text, with no trimming or format check.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // The event is raised with this code instance as sender, not the record that holds
                // it.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
