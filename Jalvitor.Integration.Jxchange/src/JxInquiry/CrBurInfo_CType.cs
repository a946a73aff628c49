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
        
        private BnkRptcyFileCode_Type bnkRptcyFileCodeField;
        
        private CrBurAddrRptCode_Type crBurAddrRptCodeField;
        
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
        /// Uses the same type as CrBurId, so both elements share one set of value and null and
        /// truncation rules.
        /// </summary>
        private CrBurId_Type origCrBurIdField;
        
        private OrigAcctId_Type origAcctIdField;
        
        private ChgdOffAmt_Type chgdOffAmtField;
        
        private LiabInstName_Type liabInstNameField;
        
        private DlqDt_Type dlqDtField;
        
        private PrtcpCode_Type crBurPrtcpCodeField;
        
        private PrtcpCompName_Type prtcpCompNameField;
        
        private EmplName_Type emplNameField;
        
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
        
        /// <summary>
        /// The exception start and due dates share PmtDueDt_Type, so both elements follow the same
        /// date rules.
        /// </summary>
        private PmtDueDt_Type pmtExcpStartDtField;
        
        private PmtDueDt_Type pmtExcpDueDtField;
        
        private CrBurFileMainCode_Type crBurFileMainCodeField;
        
        private NonCrBurRptRsn_Type nonCrBurRptRsnField;
        
        /// <summary>
        /// The three arrays stay null until a caller assigns them; no empty array is created here.
        /// </summary>
        private PmtHistInfo_CType[] pmtHistArrayField;
        
        private HouseHoldDebtorInfo_CType[] houseHoldDebtorArrayField;
        
        private NonHouseHoldDebtorInfo_CType[] nonHouseHoldDebtorArrayField;
        
        private Ver_3_CType ver_3Field;
        
        private DefRptType_Type defRptTypeField;
        
        private DefPmtStartDt_Type defPmtStartDtField;
        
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
            set {
                this.eCOACodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public BnkRptcyFileCode_Type BnkRptcyFileCode {
            set {
                this.bnkRptcyFileCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public CrBurAddrRptCode_Type CrBurAddrRptCode {
            set {
                this.crBurAddrRptCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public OccupCode_Type CrBurOccupCode {
            set {
                this.crBurOccupCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public NameSuffix_Type NameSuffix {
            set {
                this.nameSuffixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public CrBurTranCode_Type CrBurTranCode {
            set {
                this.crBurTranCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public CrBurCplCode_Type CrBurCplCode {
            set {
                this.crBurCplCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public CrBurStatCode_Type CrBurStatCode {
            set {
                this.crBurStatCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public CrBurAcctClsfCode_Type CrBurAcctClsfCode {
            set {
                this.crBurAcctClsfCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public CrClsfCode_Type CrClsfCode {
            set {
                this.crClsfCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public CrBurActnCode_Type CrBurActnCode {
            set {
                this.crBurActnCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public CntryType_Type CntryType {
            set {
                this.cntryTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public CrBurSpecCmntCode_Type CrBurSpecCmntCode {
            set {
                this.crBurSpecCmntCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public CrBurId_Type CrBurId {
            set {
                this.crBurIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public CrBurId_Type OrigCrBurId {
            set {
                this.origCrBurIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public OrigAcctId_Type OrigAcctId {
            set {
                this.origAcctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public ChgdOffAmt_Type ChgdOffAmt {
            set {
                this.chgdOffAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public LiabInstName_Type LiabInstName {
            set {
                this.liabInstNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public DlqDt_Type DlqDt {
            set {
                this.dlqDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public PrtcpCode_Type CrBurPrtcpCode {
            set {
                this.crBurPrtcpCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public PrtcpCompName_Type PrtcpCompName {
            set {
                this.prtcpCompNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public EmplName_Type EmplName {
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
            set {
                this.emplAddrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public OccType_Type OccType {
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
            set {
                this.oDLmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public ODHighBal_Type ODHighBal {
            set {
                this.oDHighBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public PastDueAmt_Type PastDueAmt {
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
            set {
                this.debtorNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public Addr_CType DebtorAddr {
            set {
                this.debtorAddrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public BirthDt_Type DebtorBirthDt {
            set {
                this.debtorBirthDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public PhoneNum_Type DebtorPhoneNum {
            set {
                this.debtorPhoneNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public CrBurCorrType_Type CrBurCorrType {
            set {
                this.crBurCorrTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public TaxId_Type DebtorTaxId {
            set {
                this.debtorTaxIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public CrBurRptTimeDt_Type CrBurRptTimeDt {
            set {
                this.crBurRptTimeDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public CrBurCycleId_Type CrBurCycleId {
            set {
                this.crBurCycleIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public CrBurLnType_Type CrBurLnType {
            set {
                this.crBurLnTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public CrBurPmtRateCode_Type CrBurPmtRateCode {
            set {
                this.crBurPmtRateCodeField = value;
            }
        }
        
        /// <summary>
        /// The property name differs from its type: CrBurTermType is typed as PmtFreqUnits_Type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public PmtFreqUnits_Type CrBurTermType {
            set {
                this.crBurTermTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public CrBurTermFreqType_Type CrBurTermFreqType {
            set {
                this.crBurTermFreqTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public OpenDt_Type OpenDt {
            set {
                this.openDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public CurBal_Type CurBal {
            set {
                this.curBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public LastPmtDt_Type LastPmtDt {
            set {
                this.lastPmtDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public PmtAmt_Type PmtAmt {
            set {
                this.pmtAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public BilDueDt_Type BilDueDt {
            set {
                this.bilDueDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public PmtAmtTot_Type PmtAmtTot {
            set {
                this.pmtAmtTotField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public ClsDt_Type ClsDt {
            set {
                this.clsDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public SecdMktAgencyType_Type SecdMktAgencyType {
            set {
                this.secdMktAgencyTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=49)]
        public PrtcpAcctId_Type PrtcpAcctId {
            set {
                this.prtcpAcctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public MERSId_Type MERSId {
            set {
                this.mERSIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public PmtExcpCode_Type PmtExcpCode {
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
            set {
                this.pmtExcpStartDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=53)]
        public PmtDueDt_Type PmtExcpDueDt {
            set {
                this.pmtExcpDueDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public CrBurFileMainCode_Type CrBurFileMainCode {
            set {
                this.crBurFileMainCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=55)]
        public NonCrBurRptRsn_Type NonCrBurRptRsn {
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
            set {
                this.ver_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=60)]
        public DefRptType_Type DefRptType {
            set {
                this.defRptTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=61)]
        public DefPmtStartDt_Type DefPmtStartDt {
            set {
                this.defPmtStartDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=62)]
        public Ver_4_CType Ver_4 {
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
            set {
                this.anyField = value;
            }
        }
    }
}
