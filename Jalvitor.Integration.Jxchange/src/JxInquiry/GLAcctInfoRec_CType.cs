/*
 * Defines data classes that XmlSerializer maps to and from a general-ledger account inquiry record
 * in one XML namespace; they hold no logic beyond field-backed properties. GLAcctInqRec_CType is
 * the outer record: it nests a GLAcctInfoRec_CType holding the account's codes, flags and dates,
 * then adds description and balance elements beside it. GLAcctInfoRec_CType carries four wrapped
 * arrays, one of them a list of GLCombStmtInfoRec_CType items. Most leaf values are small wrapper
 * classes that pair element text with an optional JHANull attribute. Each record fixes its element
 * sequence with Order values and ends with a Ver_1 element followed by an Any catch-all for
 * undeclared elements.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    /// <summary>
    /// Outer inquiry record, serialized with its children in ascending Order from 0 to 19. Every
    /// member is a reference type, so any member left null is omitted on output and stays null
    /// after reading XML that lacks that element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class GLAcctInqRec_CType {
        
        /// <summary>
        /// Nested account detail record, written first as element GLAcctInfoRec, ahead of every
        /// description and balance element.
        /// </summary>
        private GLAcctInfoRec_CType gLAcctInfoRecField;
        
        private AcctTypeDesc_Type acctTypeDescField;
        
        private BrDesc_Type brDescField;
        
        private OffDesc_Type offDescField;
        
        private GLProdDesc_Type gLProdDescField;
        
        /// <summary>
        /// The four call report description slots all share CallRptDesc_Type; they are told apart
        /// only by element name and by their positions at Order 5 to 8.
        /// </summary>
        private CallRptDesc_Type callRpt1DescField;
        
        private CallRptDesc_Type callRpt2DescField;
        
        private CallRptDesc_Type callRpt3DescField;
        
        private CallRptDesc_Type callRpt4DescField;
        
        private AcctStatDesc_Type acctStatDescField;
        
        /// <summary>
        /// Balance fields from here through balYTDAmtField each have a distinct wrapper type and
        /// are only stored. None is computed here; for example, DlyBalChngAmt is kept exactly as
        /// received and is never derived from CurBal and YestBal.
        /// </summary>
        private CurBal_Type curBalField;
        
        private YestBal_Type yestBalField;
        
        private DlyBalChngAmt_Type dlyBalChngAmtField;
        
        private BegYrBal_Type begYrBalField;
        
        private BegLastYrBal_Type begLastYrBalField;
        
        private BegPrevYrBal_Type begPrevYrBalField;
        
        private AvgYTDBal_Type avgYTDBalField;
        
        private BalYTDAmt_Type balYTDAmtField;
        
        /// <summary>
        /// Same Ver_1_CType slot that closes every record class in this namespace block, always
        /// just before Any.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Receives elements from the record's namespace that match no declared property, so they
        /// are written back out instead of being dropped on a read-then-write round trip.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order values set the element sequence on output. Once any member carries Order,
        /// XmlSerializer requires it on every element member, so a new property needs its own
        /// number, and that number decides where it lands among the others.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GLAcctInfoRec_CType GLAcctInfoRec {
            get {
                return this.gLAcctInfoRecField;
            }
            set {
                this.gLAcctInfoRecField = value;
            }
        }
        
        /// <summary>
        /// The Desc elements at Order 1 to 9 are set independently of the codes inside
        /// GLAcctInfoRec; nothing in this class keeps the two sides in step or fills one from the
        /// other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AcctTypeDesc_Type AcctTypeDesc {
            get {
                return this.acctTypeDescField;
            }
            set {
                this.acctTypeDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public BrDesc_Type BrDesc {
            get {
                return this.brDescField;
            }
            set {
                this.brDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public OffDesc_Type OffDesc {
            get {
                return this.offDescField;
            }
            set {
                this.offDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public GLProdDesc_Type GLProdDesc {
            get {
                return this.gLProdDescField;
            }
            set {
                this.gLProdDescField = value;
            }
        }
        
        /// <summary>
        /// First of four call report description elements; Order 5, 6, 7 and 8 keep them in numeric
        /// order 1, 2, 3, 4 on output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public CallRptDesc_Type CallRpt1Desc {
            get {
                return this.callRpt1DescField;
            }
            set {
                this.callRpt1DescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public CallRptDesc_Type CallRpt2Desc {
            get {
                return this.callRpt2DescField;
            }
            set {
                this.callRpt2DescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public CallRptDesc_Type CallRpt3Desc {
            get {
                return this.callRpt3DescField;
            }
            set {
                this.callRpt3DescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public CallRptDesc_Type CallRpt4Desc {
            get {
                return this.callRpt4DescField;
            }
            set {
                this.callRpt4DescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public AcctStatDesc_Type AcctStatDesc {
            get {
                return this.acctStatDescField;
            }
            set {
                this.acctStatDescField = value;
            }
        }
        
        /// <summary>
        /// Order 10, the first of eight balance elements that run through BalYTDAmt at Order 17;
        /// each property only returns or replaces its field.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public CurBal_Type CurBal {
            get {
                return this.curBalField;
            }
            set {
                this.curBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public YestBal_Type YestBal {
            get {
                return this.yestBalField;
            }
            set {
                this.yestBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public DlyBalChngAmt_Type DlyBalChngAmt {
            get {
                return this.dlyBalChngAmtField;
            }
            set {
                this.dlyBalChngAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public BegYrBal_Type BegYrBal {
            get {
                return this.begYrBalField;
            }
            set {
                this.begYrBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public BegLastYrBal_Type BegLastYrBal {
            get {
                return this.begLastYrBalField;
            }
            set {
                this.begLastYrBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public BegPrevYrBal_Type BegPrevYrBal {
            get {
                return this.begPrevYrBalField;
            }
            set {
                this.begPrevYrBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public AvgYTDBal_Type AvgYTDBal {
            get {
                return this.avgYTDBalField;
            }
            set {
                this.avgYTDBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public BalYTDAmt_Type BalYTDAmt {
            get {
                return this.balYTDAmtField;
            }
            set {
                this.balYTDAmtField = value;
            }
        }
        
        /// <summary>
        /// Order 18, after all named data and before Any, so version content is written after the
        /// balances.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Catch-all placed last at Order 19, so extra content is written after everything
        /// declared. It only captures unknown elements in the record's namespace; elements from
        /// other namespaces are not collected here. A null array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=19)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <summary>
    /// Account detail record nested inside GLAcctInqRec_CType, with 33 element members ordered 0 to
    /// 32: 27 single wrapper values, then four wrapped arrays, then Ver_1 and Any.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class GLAcctInfoRec_CType {
        
        private AcctTitle_Type acctTitleField;
        
        private AcctType_Type acctTypeField;
        
        private BrCode_Type brCodeField;
        
        private GLTotalLvl_Type gLTotalLvlField;
        
        private PrtSumRpt_Type prtSumRptField;
        
        private PrtDlyRpt_Type prtDlyRptField;
        
        private StdBalType_Type stdBalTypeField;
        
        private GLPostFreqUnits_Type gLPostFreqUnitsField;
        
        private StdTrnType_Type stdTrnTypeField;
        
        private OffReqType_Type offReqTypeField;
        
        private GLCostCtr_Type gLCostCtrField;
        
        private GLProdCode_Type gLProdCodeField;
        
        private CallRptCode_Type callRpt1CodeField;
        
        private CallRptCode_Type callRpt2CodeField;
        
        private CallRptCode_Type callRpt3CodeField;
        
        private CallRptCode_Type callRpt4CodeField;
        
        /// <summary>
        /// LastActDt, OpenDt and LastMainDt use their own wrapper types; no date parsing or range
        /// check happens in this class.
        /// </summary>
        private LastActDt_Type lastActDtField;
        
        /// <summary>
        /// Typed as AcctId_Type instead of a dedicated type, so the GLCnsldtAcctId element shares
        /// its shape with every other member typed AcctId_Type.
        /// </summary>
        private AcctId_Type gLCnsldtAcctIdField;
        
        private AcctStat_Type acctStatField;
        
        private ExclCnsldtType_Type exclCnsldtTypeField;
        
        private OffCode_Type offCodeField;
        
        private DescReqType_Type descReqTypeField;
        
        private PODPostAllwType_Type pODPostAllwTypeField;
        
        private GLSubjAcctRecon_Type gLSubjAcctReconField;
        
        /// <summary>
        /// The only member here whose wrapper stores a decimal instead of a string; see
        /// CapitalRiskPct_Type for how that value is read and written.
        /// </summary>
        private CapitalRiskPct_Type capitalRiskPctField;
        
        private OpenDt_Type openDtField;
        
        private LastMainDt_Type lastMainDtField;
        
        /// <summary>
        /// The four array fields map to a wrapper element containing repeated items. A null array
        /// writes no wrapper element, while an empty array writes an empty wrapper.
        /// </summary>
        private GLCombStmtInfoRec_CType[] gLCombStmtInfoArrayField;
        
        private GLMonthAmtInfoRec_CType[] gLMonthAmtInfoArrayField;
        
        private GLQtrAmtInfoRec_CType[] gLQtrAmtInfoArrayField;
        
        private UserDefInfo_CType[] userDefInfoArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Properties only store and return their field, with no validation, trimming or copying. A
        /// wrapper object assigned to two records is the same instance in both, so a change through
        /// one shows in the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AcctTitle_Type AcctTitle {
            get {
                return this.acctTitleField;
            }
            set {
                this.acctTitleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AcctType_Type AcctType {
            get {
                return this.acctTypeField;
            }
            set {
                this.acctTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public BrCode_Type BrCode {
            get {
                return this.brCodeField;
            }
            set {
                this.brCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public GLTotalLvl_Type GLTotalLvl {
            get {
                return this.gLTotalLvlField;
            }
            set {
                this.gLTotalLvlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public PrtSumRpt_Type PrtSumRpt {
            get {
                return this.prtSumRptField;
            }
            set {
                this.prtSumRptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public PrtDlyRpt_Type PrtDlyRpt {
            get {
                return this.prtDlyRptField;
            }
            set {
                this.prtDlyRptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public StdBalType_Type StdBalType {
            get {
                return this.stdBalTypeField;
            }
            set {
                this.stdBalTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public GLPostFreqUnits_Type GLPostFreqUnits {
            get {
                return this.gLPostFreqUnitsField;
            }
            set {
                this.gLPostFreqUnitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public StdTrnType_Type StdTrnType {
            get {
                return this.stdTrnTypeField;
            }
            set {
                this.stdTrnTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public OffReqType_Type OffReqType {
            get {
                return this.offReqTypeField;
            }
            set {
                this.offReqTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public GLCostCtr_Type GLCostCtr {
            get {
                return this.gLCostCtrField;
            }
            set {
                this.gLCostCtrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public GLProdCode_Type GLProdCode {
            get {
                return this.gLProdCodeField;
            }
            set {
                this.gLProdCodeField = value;
            }
        }
        
        /// <summary>
        /// Four CallRptCode_Type slots at Order 12 to 15 share one type and differ only in element
        /// name and position.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public CallRptCode_Type CallRpt1Code {
            get {
                return this.callRpt1CodeField;
            }
            set {
                this.callRpt1CodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public CallRptCode_Type CallRpt2Code {
            get {
                return this.callRpt2CodeField;
            }
            set {
                this.callRpt2CodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public CallRptCode_Type CallRpt3Code {
            get {
                return this.callRpt3CodeField;
            }
            set {
                this.callRpt3CodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public CallRptCode_Type CallRpt4Code {
            get {
                return this.callRpt4CodeField;
            }
            set {
                this.callRpt4CodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public LastActDt_Type LastActDt {
            get {
                return this.lastActDtField;
            }
            set {
                this.lastActDtField = value;
            }
        }
        
        /// <summary>
        /// The element name comes from the property, so this writes GLCnsldtAcctId even though its
        /// type is the general AcctId_Type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public AcctId_Type GLCnsldtAcctId {
            get {
                return this.gLCnsldtAcctIdField;
            }
            set {
                this.gLCnsldtAcctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public AcctStat_Type AcctStat {
            get {
                return this.acctStatField;
            }
            set {
                this.acctStatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public ExclCnsldtType_Type ExclCnsldtType {
            get {
                return this.exclCnsldtTypeField;
            }
            set {
                this.exclCnsldtTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public OffCode_Type OffCode {
            get {
                return this.offCodeField;
            }
            set {
                this.offCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public DescReqType_Type DescReqType {
            get {
                return this.descReqTypeField;
            }
            set {
                this.descReqTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public PODPostAllwType_Type PODPostAllwType {
            get {
                return this.pODPostAllwTypeField;
            }
            set {
                this.pODPostAllwTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public GLSubjAcctRecon_Type GLSubjAcctRecon {
            get {
                return this.gLSubjAcctReconField;
            }
            set {
                this.gLSubjAcctReconField = value;
            }
        }
        
        /// <summary>
        /// Order 24; its wrapper is the only one in this file whose Value is a decimal, so text
        /// that is not a valid number fails the read instead of being kept as a string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public CapitalRiskPct_Type CapitalRiskPct {
            get {
                return this.capitalRiskPctField;
            }
            set {
                this.capitalRiskPctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public OpenDt_Type OpenDt {
            get {
                return this.openDtField;
            }
            set {
                this.openDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public LastMainDt_Type LastMainDt {
            get {
                return this.lastMainDtField;
            }
            set {
                this.lastMainDtField = value;
            }
        }
        
        /// <summary>
        /// Written as a GLCombStmtInfoArray wrapper holding one GLCombStmtInfoRec element per array
        /// item, in array order. IsNullable=false means items are never written with an xsi:nil
        /// marker.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=27)]
        [System.Xml.Serialization.XmlArrayItemAttribute("GLCombStmtInfoRec", IsNullable=false)]
        public GLCombStmtInfoRec_CType[] GLCombStmtInfoArray {
            get {
                return this.gLCombStmtInfoArrayField;
            }
            set {
                this.gLCombStmtInfoArrayField = value;
            }
        }
        
        /// <summary>
        /// Same wrapper-and-items layout, with items named GLMonthAmtInfoRec. The array takes
        /// whatever length the XML supplies; no count of months is enforced here.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=28)]
        [System.Xml.Serialization.XmlArrayItemAttribute("GLMonthAmtInfoRec", IsNullable=false)]
        public GLMonthAmtInfoRec_CType[] GLMonthAmtInfoArray {
            get {
                return this.gLMonthAmtInfoArrayField;
            }
            set {
                this.gLMonthAmtInfoArrayField = value;
            }
        }
        
        /// <summary>
        /// Items named GLQtrAmtInfoRec; as with the monthly array, the length is not checked
        /// against any number of quarters.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=29)]
        [System.Xml.Serialization.XmlArrayItemAttribute("GLQtrAmtInfoRec", IsNullable=false)]
        public GLQtrAmtInfoRec_CType[] GLQtrAmtInfoArray {
            get {
                return this.gLQtrAmtInfoArrayField;
            }
            set {
                this.gLQtrAmtInfoArrayField = value;
            }
        }
        
        /// <summary>
        /// Items named UserDefInfo at Order 30, the last array before Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=30)]
        [System.Xml.Serialization.XmlArrayItemAttribute("UserDefInfo", IsNullable=false)]
        public UserDefInfo_CType[] UserDefInfoArray {
            get {
                return this.userDefInfoArrayField;
            }
            set {
                this.userDefInfoArrayField = value;
            }
        }
        
        /// <summary>
        /// Order 31, written after all four arrays.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Catch-all at Order 32, last in the record; like the outer record's Any, it only captures
        /// unknown elements in this namespace.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=32)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <summary>
    /// Leaf wrapper in which the element's text goes to Value and an optional JHANull attribute is
    /// carried alongside it. Most leaf classes below repeat this same two-member shape with string
    /// values.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrtDlyRpt_Type {
        
        private string jHANullField;
        
        private string valueField;
        
        /// <summary>
        /// Maps to an attribute named JHANull on the element; a null string leaves the attribute
        /// out on output. Its content is kept as raw text and is not interpreted anywhere here.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <summary>
        /// Value and JHANull are independent: nothing here clears Value when JHANull is set, or
        /// checks either one.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Same text-plus-JHANull wrapper as PrtDlyRpt_Type, used for the StdBalType element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StdBalType_Type {
        
        private string jHANullField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Same two-member wrapper, used for GLPostFreqUnits; the value is kept as text, and no unit or
    /// number is parsed from it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class GLPostFreqUnits_Type {
        
        private string jHANullField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Same text-plus-JHANull wrapper, used for the StdTrnType element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StdTrnType_Type {
        
        private string jHANullField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Same text-plus-JHANull wrapper, used for the OffReqType element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OffReqType_Type {
        
        private string jHANullField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Same text-plus-JHANull wrapper, used for the ExclCnsldtType element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExclCnsldtType_Type {
        
        private string jHANullField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Same text-plus-JHANull wrapper, used for the DescReqType element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DescReqType_Type {
        
        private string jHANullField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Same text-plus-JHANull wrapper, used for the PODPostAllwType element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PODPostAllwType_Type {
        
        private string jHANullField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Same text-plus-JHANull wrapper, used for the GLSubjAcctRecon element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class GLSubjAcctRecon_Type {
        
        private string jHANullField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Wrapper with a decimal Value, unlike the string wrappers around it; JHANull is still a plain
    /// string attribute.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CapitalRiskPct_Type {
        
        private string jHANullField;
        
        /// <summary>
        /// A decimal field defaults to 0, and as a value type it is always written, so an instance
        /// whose Value was never set emits 0 instead of an empty element. Text that is not a valid
        /// xs:decimal makes deserialization of the whole document fail.
        /// </summary>
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <summary>
        /// Text is converted with invariant formatting, so the local culture does not matter.
        /// Example: text 12.50 reads as 12.50m, and because decimal keeps its scale it is written
        /// back as 12.50.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Combined statement item stored in GLAcctInfoRec_CType.GLCombStmtInfoArray, holding three
    /// wrapper elements followed by Ver_1 and Any, Order 0 to 4.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class GLCombStmtInfoRec_CType {
        
        private GLCombStmtText_Type gLCombStmtTextField;
        
        private GLCombStmtCode_Type gLCombStmtCodeField;
        
        private GLCombStmtDesc_Type gLCombStmtDescField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Text, Code and Desc are set independently; none is looked up from or checked against
        /// another.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GLCombStmtText_Type GLCombStmtText {
            get {
                return this.gLCombStmtTextField;
            }
            set {
                this.gLCombStmtTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public GLCombStmtCode_Type GLCombStmtCode {
            get {
                return this.gLCombStmtCodeField;
            }
            set {
                this.gLCombStmtCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public GLCombStmtDesc_Type GLCombStmtDesc {
            get {
                return this.gLCombStmtDescField;
            }
            set {
                this.gLCombStmtDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Collects unknown namespace elements for this item only, so unrecognised content stays
        /// with its own array entry and is written back inside it.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <summary>
    /// Text-plus-JHANull wrapper for the item's first element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class GLCombStmtText_Type {
        
        private string jHANullField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Text-plus-JHANull wrapper for the item's code element; the code is kept as text, and no
    /// lookup happens.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class GLCombStmtCode_Type {
        
        private string jHANullField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Unlike its siblings, carries text only. It has no JHANull member, so a JHANull attribute on
    /// this element is not bound to anything when reading and is never written.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class GLCombStmtDesc_Type {
        
        private string valueField;
        
        /// <summary>
        /// Sole member; the element's text content is bound here.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
