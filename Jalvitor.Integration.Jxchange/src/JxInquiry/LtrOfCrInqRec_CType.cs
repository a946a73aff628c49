/*
 * Maps one letter-of-credit record of the inquiry response to and from XML through XmlSerializer.
 * Each private field backs exactly one public property, and the serializer reads and writes the
 * record only through those getters and setters. It walks them by their Order values: first the
 * base amounts, dates, codes, balances, statement and guidance data, then Custom, then the groups
 * that follow the Ver_1 to Ver_4 markers. The class holds no state beyond these fields, runs no
 * logic of its own and needs no call order. Any element in the TPG namespace that matches no named
 * member ends up in the Any array.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry {
    /// <summary>
    /// Letter of credit record inside the inquiry response. Its element order is fixed by the Order
    /// values 0 to 48, and XmlSerializer requires every serialized member to carry an Order once
    /// any of them does.
    /// </summary>
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed class LtrOfCrInqRec_CType {
        /// <summary>
        /// The LOCAmt to LOCFrzAmt fields hold the core amounts, dates, codes, status and balances
        /// behind Order 0 to 15. No field is given an initializer, so each keeps its type's default
        /// until a setter or the serializer assigns it.
        /// </summary>
        private LOCAmt_Type lOCAmtField;
        
        private LOCExpDt_Type lOCExpDtField;
        
        private LOCCode_Type lOCCodeField;
        
        private LOCDesc_Type lOCDescField;
        
        private LOCStat_Type lOCStatField;
        
        private LOCStatDesc_Type lOCStatDescField;
        
        private BrCode_Type lOCBrCodeField;
        
        private BrDesc_Type lOCBrDescField;
        
        private OffCode_Type lOCOffCodeField;
        
        private OffDesc_Type lOCOffDescField;
        
        private LOCCurBal_Type lOCCurBalField;
        
        private LOCOrigAmt_Type lOCOrigAmtField;
        
        /// <summary>
        /// LOCAvlBal and LtrOfCrAvl share one type but have separate backing fields, so assigning
        /// one never changes the other.
        /// </summary>
        private LOCAvlBal_Type lOCAvlBalField;
        
        private LOCCommBal_Type lOCCommBalField;
        
        private LOCTotAdvaAmt_Type lOCTotAdvaAmtField;
        
        private LOCFrzAmt_Type lOCFrzAmtField;
        
        /// <summary>
        /// The call-report, branch, officer and collateral fields store shared code and description
        /// types under LOC-prefixed element names. The element name comes from the property, not
        /// from the type.
        /// </summary>
        private CallRptCode_Type lOCCallRptCodeField;
        
        private CallRptDesc_Type lOCCallRptDescField;
        
        private CollatCode_Type lOCCollatCodeField;
        
        private CollatDesc_Type lOCCollatDescField;
        
        /// <summary>
        /// LOCOrigTerm and LOCOrigTermUnit are two independent fields and two adjacent elements, so
        /// setting only one of them writes only that one element.
        /// </summary>
        private LOCOrigTerm_Type lOCOrigTermField;
        
        private LOCOrigTermUnit_Type lOCOrigTermUnitField;
        
        private LOCPrtCnsldtStmt_Type lOCPrtCnsldtStmtField;
        
        /// <summary>
        /// The statement schedule fields map to Order 23 to 30. Declaration order of fields has no
        /// effect once Order is set; the Order values alone decide the XML sequence.
        /// </summary>
        private StmtDay_Type lOCStmtDayField;
        
        private StmtFreq_Type lOCStmtFreqField;
        
        private StmtFreqCode_Type lOCStmtFreqCodeField;
        
        private StmtFreqDesc_Type lOCStmtFreqDescField;
        
        private SemiDay1_Type lOCSemiDay1Field;
        
        private SemiDay2_Type lOCSemiDay2Field;
        
        private LastStmtDt_Type lOCLastStmtDtField;
        
        private LastMainDt_Type lOCLastMainDtField;
        
        private LOCTaxRefId_Type lOCTaxRefIdField;
        
        /// <summary>
        /// The guidance fields and LOCPrincRedAmt, Order 32 to 37, are separate members with no
        /// checks between them, so any combination that parses is accepted as is.
        /// </summary>
        private LOCGdnceBal_Type lOCGdnceBalField;
        
        private LOCGdnceAvlBal_Type lOCGdnceAvlBalField;
        
        private LOCGdnceType_Type lOCGdnceTypeField;
        
        private LOCGdnceBorwAck_Type lOCGdnceBorwAckField;
        
        private LOCGdnceRedType_Type lOCGdnceRedTypeField;
        
        private LOCPrincRedAmt_Type lOCPrincRedAmtField;
        
        /// <summary>
        /// LOCMasterAcctId is the last base element, at Order 38, before Custom.
        /// </summary>
        private LOCMasterAcctId_Type lOCMasterAcctIdField;
        
        private Custom_CType customField;
        
        /// <summary>
        /// Each Ver_n field is an ordinary member of its own type. The serializer reads and writes
        /// it like any other element, and a marker that holds null is left out on write.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private LOCAvlCalcType_Type lOCAvlCalcTypeField;
        
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// LtrOfCrLmt and LtrOfCrAvl are read from distinct elements. LtrOfCrAvl reuses
        /// LOCAvlBal_Type, so the same type can arrive under two names.
        /// </summary>
        private LOCLmt_Type ltrOfCrLmtField;
        
        private LOCAvlBal_Type ltrOfCrAvlField;
        
        private Ver_3_CType ver_3Field;
        
        private RecCnt_Type maxTrancheCrtCntField;
        
        private Ver_4_CType ver_4Field;
        
        /// <summary>
        /// The array field starts null, so code that iterates Any has to allow for null when no
        /// array was ever assigned.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order 0 makes LOCAmt the first element of the record. Inserting a member means
        /// renumbering every later Order value.
        /// </summary>
        [XmlElement(Order = 0)]
        public LOCAmt_Type LOCAmt {
            // The getter returns the stored reference with no lazy creation, so an element that
            // was absent on read comes back as the field's default.
            get {
                return this.lOCAmtField;
            }
            // The setter accepts any value, including null. With null, the serializer omits the
            // LOCAmt element instead of writing an empty one.
            set {
                this.lOCAmtField = value;
            }
        }
        
        /// <summary>
        /// LOCExpDt must stay directly after LOCAmt. The serializer sorts members by these numbers,
        /// not by their position in the source.
        /// </summary>
        [XmlElement(Order = 1)]
        public LOCExpDt_Type LOCExpDt {
            get {
                return this.lOCExpDtField;
            }
            set {
                this.lOCExpDtField = value;
            }
        }
        
        [XmlElement(Order = 2)]
        public LOCCode_Type LOCCode {
            get {
                return this.lOCCodeField;
            }
            set {
                this.lOCCodeField = value;
            }
        }
        
        [XmlElement(Order = 3)]
        public LOCDesc_Type LOCDesc {
            get {
                return this.lOCDescField;
            }
            set {
                this.lOCDescField = value;
            }
        }
        
        [XmlElement(Order = 4)]
        public LOCStat_Type LOCStat {
            get {
                return this.lOCStatField;
            }
            set {
                this.lOCStatField = value;
            }
        }
        
        [XmlElement(Order = 5)]
        public LOCStatDesc_Type LOCStatDesc {
            get {
                return this.lOCStatDescField;
            }
            set {
                this.lOCStatDescField = value;
            }
        }
        
        /// <summary>
        /// Branch data is a code and description pair at Order 6 and 7, followed by the officer
        /// pair at 8 and 9. Each half of a pair is stored and emitted on its own.
        /// </summary>
        [XmlElement(Order = 6)]
        public BrCode_Type LOCBrCode {
            get {
                return this.lOCBrCodeField;
            }
            set {
                this.lOCBrCodeField = value;
            }
        }
        
        [XmlElement(Order = 7)]
        public BrDesc_Type LOCBrDesc {
            get {
                return this.lOCBrDescField;
            }
            set {
                this.lOCBrDescField = value;
            }
        }
        
        [XmlElement(Order = 8)]
        public OffCode_Type LOCOffCode {
            get {
                return this.lOCOffCodeField;
            }
            set {
                this.lOCOffCodeField = value;
            }
        }
        
        [XmlElement(Order = 9)]
        public OffDesc_Type LOCOffDesc {
            get {
                return this.lOCOffDescField;
            }
            set {
                this.lOCOffDescField = value;
            }
        }
        
        /// <summary>
        /// The balance members from LOCCurBal to LOCFrzAmt, Order 10 to 15, are each read from
        /// their own element. This class computes no balance from the others.
        /// </summary>
        [XmlElement(Order = 10)]
        public LOCCurBal_Type LOCCurBal {
            get {
                return this.lOCCurBalField;
            }
            set {
                this.lOCCurBalField = value;
            }
        }
        
        [XmlElement(Order = 11)]
        public LOCOrigAmt_Type LOCOrigAmt {
            get {
                return this.lOCOrigAmtField;
            }
            set {
                this.lOCOrigAmtField = value;
            }
        }
        
        /// <summary>
        /// LOCAvlBal at Order 12 is the base available balance. LtrOfCrAvl at Order 44 carries the
        /// same type in the group after Ver_2 and is filled only from its own element.
        /// </summary>
        [XmlElement(Order = 12)]
        public LOCAvlBal_Type LOCAvlBal {
            get {
                return this.lOCAvlBalField;
            }
            set {
                this.lOCAvlBalField = value;
            }
        }
        
        [XmlElement(Order = 13)]
        public LOCCommBal_Type LOCCommBal {
            get {
                return this.lOCCommBalField;
            }
            set {
                this.lOCCommBalField = value;
            }
        }
        
        [XmlElement(Order = 14)]
        public LOCTotAdvaAmt_Type LOCTotAdvaAmt {
            get {
                return this.lOCTotAdvaAmtField;
            }
            set {
                this.lOCTotAdvaAmtField = value;
            }
        }
        
        [XmlElement(Order = 15)]
        public LOCFrzAmt_Type LOCFrzAmt {
            get {
                return this.lOCFrzAmtField;
            }
            set {
                this.lOCFrzAmtField = value;
            }
        }
        
        /// <summary>
        /// The call-report code and description at Order 16 and 17 come right before the collateral
        /// pair at 18 and 19, so the four elements must appear in that sequence.
        /// </summary>
        [XmlElement(Order = 16)]
        public CallRptCode_Type LOCCallRptCode {
            get {
                return this.lOCCallRptCodeField;
            }
            set {
                this.lOCCallRptCodeField = value;
            }
        }
        
        [XmlElement(Order = 17)]
        public CallRptDesc_Type LOCCallRptDesc {
            get {
                return this.lOCCallRptDescField;
            }
            set {
                this.lOCCallRptDescField = value;
            }
        }
        
        [XmlElement(Order = 18)]
        public CollatCode_Type LOCCollatCode {
            get {
                return this.lOCCollatCodeField;
            }
            set {
                this.lOCCollatCodeField = value;
            }
        }
        
        [XmlElement(Order = 19)]
        public CollatDesc_Type LOCCollatDesc {
            get {
                return this.lOCCollatDescField;
            }
            set {
                this.lOCCollatDescField = value;
            }
        }
        
        [XmlElement(Order = 20)]
        public LOCOrigTerm_Type LOCOrigTerm {
            get {
                return this.lOCOrigTermField;
            }
            set {
                this.lOCOrigTermField = value;
            }
        }
        
        [XmlElement(Order = 21)]
        public LOCOrigTermUnit_Type LOCOrigTermUnit {
            get {
                return this.lOCOrigTermUnitField;
            }
            set {
                this.lOCOrigTermUnitField = value;
            }
        }
        
        [XmlElement(Order = 22)]
        public LOCPrtCnsldtStmt_Type LOCPrtCnsldtStmt {
            get {
                return this.lOCPrtCnsldtStmtField;
            }
            set {
                this.lOCPrtCnsldtStmtField = value;
            }
        }
        
        [XmlElement(Order = 23)]
        public StmtDay_Type LOCStmtDay {
            get {
                return this.lOCStmtDayField;
            }
            set {
                this.lOCStmtDayField = value;
            }
        }
        
        [XmlElement(Order = 24)]
        public StmtFreq_Type LOCStmtFreq {
            get {
                return this.lOCStmtFreqField;
            }
            set {
                this.lOCStmtFreqField = value;
            }
        }
        
        [XmlElement(Order = 25)]
        public StmtFreqCode_Type LOCStmtFreqCode {
            get {
                return this.lOCStmtFreqCodeField;
            }
            set {
                this.lOCStmtFreqCodeField = value;
            }
        }
        
        [XmlElement(Order = 26)]
        public StmtFreqDesc_Type LOCStmtFreqDesc {
            get {
                return this.lOCStmtFreqDescField;
            }
            set {
                this.lOCStmtFreqDescField = value;
            }
        }
        
        /// <summary>
        /// LOCSemiDay1 and LOCSemiDay2 follow the frequency code and description at Order 27 and
        /// 28, and each is written only when it is set.
        /// </summary>
        [XmlElement(Order = 27)]
        public SemiDay1_Type LOCSemiDay1 {
            get {
                return this.lOCSemiDay1Field;
            }
            set {
                this.lOCSemiDay1Field = value;
            }
        }
        
        [XmlElement(Order = 28)]
        public SemiDay2_Type LOCSemiDay2 {
            get {
                return this.lOCSemiDay2Field;
            }
            set {
                this.lOCSemiDay2Field = value;
            }
        }
        
        [XmlElement(Order = 29)]
        public LastStmtDt_Type LOCLastStmtDt {
            get {
                return this.lOCLastStmtDtField;
            }
            set {
                this.lOCLastStmtDtField = value;
            }
        }
        
        [XmlElement(Order = 30)]
        public LastMainDt_Type LOCLastMainDt {
            get {
                return this.lOCLastMainDtField;
            }
            set {
                this.lOCLastMainDtField = value;
            }
        }
        
        [XmlElement(Order = 31)]
        public LOCTaxRefId_Type LOCTaxRefId {
            get {
                return this.lOCTaxRefIdField;
            }
            set {
                this.lOCTaxRefIdField = value;
            }
        }
        
        /// <summary>
        /// LOCGdnceBal at Order 32 opens the guidance block. The block runs contiguously to
        /// LOCPrincRedAmt at 37, so a new member inside it means renumbering from that point on.
        /// </summary>
        [XmlElement(Order = 32)]
        public LOCGdnceBal_Type LOCGdnceBal {
            get {
                return this.lOCGdnceBalField;
            }
            set {
                this.lOCGdnceBalField = value;
            }
        }
        
        [XmlElement(Order = 33)]
        public LOCGdnceAvlBal_Type LOCGdnceAvlBal {
            get {
                return this.lOCGdnceAvlBalField;
            }
            set {
                this.lOCGdnceAvlBalField = value;
            }
        }
        
        [XmlElement(Order = 34)]
        public LOCGdnceType_Type LOCGdnceType {
            get {
                return this.lOCGdnceTypeField;
            }
            set {
                this.lOCGdnceTypeField = value;
            }
        }
        
        [XmlElement(Order = 35)]
        public LOCGdnceBorwAck_Type LOCGdnceBorwAck {
            get {
                return this.lOCGdnceBorwAckField;
            }
            set {
                this.lOCGdnceBorwAckField = value;
            }
        }
        
        [XmlElement(Order = 36)]
        public LOCGdnceRedType_Type LOCGdnceRedType {
            get {
                return this.lOCGdnceRedTypeField;
            }
            set {
                this.lOCGdnceRedTypeField = value;
            }
        }
        
        [XmlElement(Order = 37)]
        public LOCPrincRedAmt_Type LOCPrincRedAmt {
            get {
                return this.lOCPrincRedAmtField;
            }
            set {
                this.lOCPrincRedAmtField = value;
            }
        }
        
        [XmlElement(Order = 38)]
        public LOCMasterAcctId_Type LOCMasterAcctId {
            get {
                return this.lOCMasterAcctIdField;
            }
            set {
                this.lOCMasterAcctIdField = value;
            }
        }
        
        /// <summary>
        /// Custom sits at Order 39, before the Ver_1 block, so it follows LOCMasterAcctId in the
        /// sequence.
        /// </summary>
        [XmlElement(Order = 39)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 to Ver_4 are placed between groups of later-added fields. Each field that follows
        /// a Ver marker must keep its position after that marker, or deserialization skips it.
        /// </summary>
        [XmlElement(Order = 40)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// LOCAvlCalcType belongs between Ver_1 and Ver_2. Moving it past Ver_2 changes the element
        /// sequence.
        /// </summary>
        [XmlElement(Order = 41)]
        public LOCAvlCalcType_Type LOCAvlCalcType {
            get {
                return this.lOCAvlCalcTypeField;
            }
            set {
                this.lOCAvlCalcTypeField = value;
            }
        }
        
        /// <summary>
        /// Ver_2 at Order 42 closes the group that holds LOCAvlCalcType and opens the one with
        /// LtrOfCrLmt and LtrOfCrAvl.
        /// </summary>
        [XmlElement(Order = 42)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// LtrOfCrLmt at Order 43 is the only member of LOCLmt_Type in this record; no base element
        /// carries a limit of that type.
        /// </summary>
        [XmlElement(Order = 43)]
        public LOCLmt_Type LtrOfCrLmt {
            get {
                return this.ltrOfCrLmtField;
            }
            set {
                this.ltrOfCrLmtField = value;
            }
        }
        
        [XmlElement(Order = 44)]
        public LOCAvlBal_Type LtrOfCrAvl {
            get {
                return this.ltrOfCrAvlField;
            }
            set {
                this.ltrOfCrAvlField = value;
            }
        }
        
        /// <summary>
        /// Ver_3 at Order 45 separates the limit and available pair from MaxTrancheCrtCnt. A new
        /// field for the group after it would take Order 46 and push the later values up by one.
        /// </summary>
        [XmlElement(Order = 45)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        /// <summary>
        /// MaxTrancheCrtCnt is typed as RecCnt_Type, so its XML shape is the shared count type,
        /// under this element name.
        /// </summary>
        [XmlElement(Order = 46)]
        public RecCnt_Type MaxTrancheCrtCnt {
            get {
                return this.maxTrancheCrtCntField;
            }
            set {
                this.maxTrancheCrtCntField = value;
            }
        }
        
        /// <summary>
        /// Ver_4 at Order 47 is the last named member. A new named element after it would sit
        /// before Any, which means raising Any's Order to keep the catch-all last.
        /// </summary>
        [XmlElement(Order = 47)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
            }
        }
        
        /// <summary>
        /// Order 48 keeps the catch-all last. Any element left over in the TPG namespace after
        /// Ver_4 lands here.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 48)]
        public System.Xml.XmlElement[] Any {
            // The getter returns the array that was assigned or built during deserialization. Its
            // items are raw XmlElement nodes, so their content is neither typed nor checked here.
            get {
                return this.anyField;
            }
            // Assigning an array replaces the whole set of extra elements. On write, each
            // XmlElement in it is emitted after Ver_4, in array order.
            set {
                this.anyField = value;
            }
        }
    }
}
