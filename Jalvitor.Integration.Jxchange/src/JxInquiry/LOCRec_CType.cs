/*
 * Maps one record element in the XmlType namespace as a sequence of 67 child members. Each member
 * has an Order from 0 to 66 that fixes its position. Shown member types such as LOCMainLOCId_Type,
 * LOCFrzAmt_Type and LOCOrigTerm_Type pair the attributes JHANull and Rstr with a text value, and
 * four members are wrapped arrays. Seven members, Ver_1 through Ver_7, sit between groups of
 * members, and a final XmlAnyElement member takes unmatched elements from the same namespace. Up
 * to Order 49, every single element except Ver_1 is declared nillable; from Order 50 onward none
 * is.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// XmlType sets only the namespace, so the XML type name defaults to the class name
    /// LOCRec_CType.
    /// </summary>
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCRec_CType
    {
        /// <summary>
        /// Each private field has the same type as the like-named property below, 67 fields for 67
        /// properties, with ltrOfCrLmtField pairing with LtrOfCrLmt and maxTrancheCrtCntField with
        /// MaxTrancheCrtCnt.
        /// </summary>
        private LOCAmt_Type lOCAmtField;
        private LOCExpDt_Type lOCExpDtField;
        private LOCCode_Type lOCCodeField;
        private LOCMainLOCId_Type lOCMainLOCIdField;
        private LOCStat_Type lOCStatField;
        private BrCode_Type lOCBrCodeField;
        private OffCode_Type lOCOffCodeField;
        private LOCPrtcpCode_Type lOCPrtcpCodeField;
        private LOCDDAProtAmt_Type lOCDDAProtAmtField;
        private LOCFrzAmt_Type lOCFrzAmtField;
        private LOCTaxRefId_Type lOCTaxRefIdField;
        private LOCOrigTerm_Type lOCOrigTermField;
        private LOCOrigTermUnit_Type lOCOrigTermUnitField;
        private LOCOrigAmt_Type lOCOrigAmtField;
        private LOCInfo_Type lOCInfoField;
        private LOCPrtCnsldtStmt_Type lOCPrtCnsldtStmtField;
        private StmtDay_Type lOCStmtDayField;
        private StmtFreq_Type lOCStmtFreqField;
        private StmtFreqCode_Type lOCStmtFreqCodeField;
        private SemiDay1_Type lOCSemiDay1Field;
        private SemiDay2_Type lOCSemiDay2Field;
        private CallRptCode_Type lOCCallRptCodeField;
        private CollatCode_Type lOCCollatCodeField;
        private LOCRiskCode_Type lOCRiskCodeField;
        private LastStmtDt_Type lOCLastStmtDtField;
        private LastMainDt_Type lOCLastMainDtField;
        private LOCCurBal_Type lOCCurBalField;
        private LOCTotAdvaAmt_Type lOCTotAdvaAmtField;
        private LOCAvlBal_Type lOCAvlBalField;
        private LOCCommBal_Type lOCCommBalField;
        private LOCRegAvlBal_Type lOCRegAvlBalField;
        private LOCClsCode_Type lOCClsCodeField;
        private LOCHighAmt_Type lOCHighAmtField;
        private LOCLowAmt_Type lOCLowAmtField;
        private LOCAvg_Type lOCAvgField;
        private LOCHighAmtDt_Type lOCHighAmtDtField;
        private LOCLowAmtDt_Type lOCLowAmtDtField;
        private LOCHighAmtLTD_Type lOCHighAmtLTDField;
        private LOCLowAmtLTD_Type lOCLowAmtLTDField;
        private LOCAvgLTD_Type lOCAvgLTDField;
        private LOCBankNetTot_Type lOCBankNetTotField;
        private Ver_1_CType ver_1Field;
        private LOCRedRvwFreq_Type lOCRedRvwFreqField;
        private LOCRedRvwFreqUnits_Type lOCRedRvwFreqUnitsField;
        private LOCNxtRedDt_Type lOCNxtRedDtField;
        private LOCRedPct_Type lOCRedPctField;
        private LOCSchedRedAmt_Type lOCSchedRedAmtField;
        /// <summary>
        /// Four fields are arrays of record types and one is an array of raw XmlElement nodes; the
        /// rest each hold a single element object.
        /// </summary>
        private LnFeeInfoRec_CType[] lOCFeeArrayField;
        private LOCFeeAcctId_Type lOCFeeAcctIdField;
        private LOCFeeAcctType_Type lOCFeeAcctTypeField;
        private Ver_2_CType ver_2Field;
        private LOCGdnceType_Type lOCGdnceTypeField;
        private LOCGdnceBorwAck_Type lOCGdnceBorwAckField;
        private LOCGdnceRedType_Type lOCGdnceRedTypeField;
        private LOCLastRedDt_Type lOCLastRedDtField;
        private UserDefInfo_CType[] userDefInfoArrayField;
        private LOCQtrAmtInfoRec_CType[] lOCQtrAmtInfoArrayField;
        private Ver_3_CType ver_3Field;
        private ConstInProcRec_CType[] constInProcArrayField;
        private Ver_4_CType ver_4Field;
        private LOCAvlCalcType_Type lOCAvlCalcTypeField;
        private Ver_5_CType ver_5Field;
        private LOCLmt_Type ltrOfCrLmtField;
        private Ver_6_CType ver_6Field;
        private RecCnt_Type maxTrancheCrtCntField;
        private Ver_7_CType ver_7Field;
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Every member carries an explicit Order. XmlSerializer rejects a type where only some
        /// members set Order, so a new member needs one too, numbered for its place in the
        /// sequence. IsNullable = true declares that a null value is written as an element marked
        /// xsi:nil rather than left out.
        /// </summary>
        [XmlElement(IsNullable = true, Order = 0)]
        public LOCAmt_Type LOCAmt
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 1)]
        public LOCExpDt_Type LOCExpDt
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 2)]
        public LOCCode_Type LOCCode
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 3)]
        public LOCMainLOCId_Type LOCMainLOCId
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 4)]
        public LOCStat_Type LOCStat
        {
            set { }
        }

        /// <summary>
        /// The element name comes from the property, so this element is LOCBrCode even though its
        /// type is BrCode_Type; LOCOffCode with OffCode_Type follows the same pattern.
        /// </summary>
        [XmlElement(IsNullable = true, Order = 5)]
        public BrCode_Type LOCBrCode
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 6)]
        public OffCode_Type LOCOffCode
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 7)]
        public LOCPrtcpCode_Type LOCPrtcpCode
        {
            set { }
        }

        /// <summary>
        /// LOCDDAProtAmt_Type and LOCFrzAmt_Type both carry decimal text under the JHANull and Rstr
        /// attributes, so their values must be numeric.
        /// </summary>
        [XmlElement(IsNullable = true, Order = 8)]
        public LOCDDAProtAmt_Type LOCDDAProtAmt
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 9)]
        public LOCFrzAmt_Type LOCFrzAmt
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 10)]
        public LOCTaxRefId_Type LOCTaxRefId
        {
            set { }
        }

        /// <summary>
        /// LOCOrigTerm with integer text, LOCOrigTermUnit with string text and LOCOrigAmt with
        /// decimal text take Orders 11 to 13 in that sequence.
        /// </summary>
        [XmlElement(IsNullable = true, Order = 11)]
        public LOCOrigTerm_Type LOCOrigTerm
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 12)]
        public LOCOrigTermUnit_Type LOCOrigTermUnit
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 13)]
        public LOCOrigAmt_Type LOCOrigAmt
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 14)]
        public LOCInfo_Type LOCInfo
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 15)]
        public LOCPrtCnsldtStmt_Type LOCPrtCnsldtStmt
        {
            set { }
        }

        /// <summary>
        /// Orders 16 to 25 use types without the LOC prefix, such as StmtDay_Type and
        /// LastStmtDt_Type, but the elements are named LOCStmtDay, LOCLastStmtDt and so on after
        /// the properties.
        /// </summary>
        [XmlElement(IsNullable = true, Order = 16)]
        public StmtDay_Type LOCStmtDay
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 17)]
        public StmtFreq_Type LOCStmtFreq
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 18)]
        public StmtFreqCode_Type LOCStmtFreqCode
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 19)]
        public SemiDay1_Type LOCSemiDay1
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 20)]
        public SemiDay2_Type LOCSemiDay2
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 21)]
        public CallRptCode_Type LOCCallRptCode
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 22)]
        public CollatCode_Type LOCCollatCode
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 23)]
        public LOCRiskCode_Type LOCRiskCode
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 24)]
        public LastStmtDt_Type LOCLastStmtDt
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 25)]
        public LastMainDt_Type LOCLastMainDt
        {
            set { }
        }

        /// <summary>
        /// Orders 26 to 40 each hold a single nillable element, and none of their types is shown
        /// here.
        /// </summary>
        [XmlElement(IsNullable = true, Order = 26)]
        public LOCCurBal_Type LOCCurBal
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 27)]
        public LOCTotAdvaAmt_Type LOCTotAdvaAmt
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 28)]
        public LOCAvlBal_Type LOCAvlBal
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 29)]
        public LOCCommBal_Type LOCCommBal
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 30)]
        public LOCRegAvlBal_Type LOCRegAvlBal
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 31)]
        public LOCClsCode_Type LOCClsCode
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 32)]
        public LOCHighAmt_Type LOCHighAmt
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 33)]
        public LOCLowAmt_Type LOCLowAmt
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 34)]
        public LOCAvg_Type LOCAvg
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 35)]
        public LOCHighAmtDt_Type LOCHighAmtDt
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 36)]
        public LOCLowAmtDt_Type LOCLowAmtDt
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 37)]
        public LOCHighAmtLTD_Type LOCHighAmtLTD
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 38)]
        public LOCLowAmtLTD_Type LOCLowAmtLTD
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 39)]
        public LOCAvgLTD_Type LOCAvgLTD
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 40)]
        public LOCBankNetTot_Type LOCBankNetTot
        {
            set { }
        }

        /// <summary>
        /// Unlike its neighbours, Ver_1 sets no IsNullable, which defaults to false, so a null is
        /// declared as an absent element and never as a nil one.
        /// </summary>
        [XmlElement(Order = 41)]
        public Ver_1_CType Ver_1
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 42)]
        public LOCRedRvwFreq_Type LOCRedRvwFreq
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 43)]
        public LOCRedRvwFreqUnits_Type LOCRedRvwFreqUnits
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 44)]
        public LOCNxtRedDt_Type LOCNxtRedDt
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 45)]
        public LOCRedPct_Type LOCRedPct
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 46)]
        public LOCSchedRedAmt_Type LOCSchedRedAmt
        {
            set { }
        }

        /// <summary>
        /// XmlArray wraps the items in one LOCFeeArray element, with each item as an LnFeeInfoRec
        /// child. IsNullable = false on the item declares that null entries are skipped rather than
        /// written as nil. An empty array and a null array are two different cases for the wrapper
        /// element.
        /// </summary>
        [XmlArray(Order = 47)]
        [XmlArrayItem("LnFeeInfoRec", IsNullable = false)]
        public LnFeeInfoRec_CType[] LOCFeeArray
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 48)]
        public LOCFeeAcctId_Type LOCFeeAcctId
        {
            set { }
        }

        [XmlElement(IsNullable = true, Order = 49)]
        public LOCFeeAcctType_Type LOCFeeAcctType
        {
            set { }
        }

        /// <summary>
        /// Ver_2 starts the run of members from Order 50 to 66, where no element sets IsNullable.
        /// </summary>
        [XmlElement(Order = 50)]
        public Ver_2_CType Ver_2
        {
            set { }
        }

        /// <summary>
        /// With IsNullable left at its default, a null LOCGdnceType, LOCGdnceBorwAck,
        /// LOCGdnceRedType or LOCLastRedDt is declared as omitted rather than nil.
        /// </summary>
        [XmlElement(Order = 51)]
        public LOCGdnceType_Type LOCGdnceType
        {
            set { }
        }

        [XmlElement(Order = 52)]
        public LOCGdnceBorwAck_Type LOCGdnceBorwAck
        {
            set { }
        }

        [XmlElement(Order = 53)]
        public LOCGdnceRedType_Type LOCGdnceRedType
        {
            set { }
        }

        [XmlElement(Order = 54)]
        public LOCLastRedDt_Type LOCLastRedDt
        {
            set { }
        }

        /// <summary>
        /// UserDefInfo items set no IsNullable on the item attribute, unlike the LnFeeInfoRec and
        /// ConstInProcRec items.
        /// </summary>
        [XmlArray(Order = 55)]
        [XmlArrayItem("UserDefInfo")]
        public UserDefInfo_CType[] UserDefInfoArray
        {
            set { }
        }

        /// <summary>
        /// The wrapper element is named LOCQtrAmtInfoArray after the property, and each entry is a
        /// LOCQtrAmtInfoRec child.
        /// </summary>
        [XmlArray(Order = 56)]
        [XmlArrayItem("LOCQtrAmtInfoRec")]
        public LOCQtrAmtInfoRec_CType[] LOCQtrAmtInfoArray
        {
            set { }
        }

        /// <summary>
        /// Ver_3 separates the two arrays at Orders 55 and 56 from ConstInProcArray at Order 58.
        /// </summary>
        [XmlElement(Order = 57)]
        public Ver_3_CType Ver_3
        {
            set { }
        }

        /// <summary>
        /// Like LOCFeeArray, this array declares its ConstInProcRec items non-nillable, so null
        /// entries are declared as skipped.
        /// </summary>
        [XmlArray(Order = 58)]
        [XmlArrayItem("ConstInProcRec", IsNullable = false)]
        public ConstInProcRec_CType[] ConstInProcArray
        {
            set { }
        }

        [XmlElement(Order = 59)]
        public Ver_4_CType Ver_4
        {
            set { }
        }

        /// <summary>
        /// LOCAvlCalcType sits alone between Ver_4 and Ver_5.
        /// </summary>
        [XmlElement(Order = 60)]
        public LOCAvlCalcType_Type LOCAvlCalcType
        {
            set { }
        }

        [XmlElement(Order = 61)]
        public Ver_5_CType Ver_5
        {
            set { }
        }

        /// <summary>
        /// The element name LtrOfCrLmt comes from this property, while its type is LOCLmt_Type and
        /// its field is ltrOfCrLmtField, so a search by type name will not find the element name.
        /// </summary>
        [XmlElement(Order = 62)]
        public LOCLmt_Type LtrOfCrLmt
        {
            set { }
        }

        [XmlElement(Order = 63)]
        public Ver_6_CType Ver_6
        {
            set { }
        }

        /// <summary>
        /// MaxTrancheCrtCnt is typed RecCnt_Type, and its element name does not share that type
        /// name.
        /// </summary>
        [XmlElement(Order = 64)]
        public RecCnt_Type MaxTrancheCrtCnt
        {
            set { }
        }

        /// <summary>
        /// Ver_7 is the last named element; only the Any member follows it, at Order 66.
        /// </summary>
        [XmlElement(Order = 65)]
        public Ver_7_CType Ver_7
        {
            set { }
        }

        /// <summary>
        /// XmlAnyElement limited to this namespace takes any child element from that namespace that
        /// matches no named member above. Elements from other namespaces are not collected here.
        /// Giving it the highest Order keeps it after Ver_7, so a new named member must take a
        /// number below it, or Any must be renumbered.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 66)]
        public System.Xml.XmlElement[] Any
        {
            set { }
        }
    }
}
