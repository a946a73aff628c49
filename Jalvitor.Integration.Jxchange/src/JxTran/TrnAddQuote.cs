/*
 * Defines the record shapes TrnAddQuoteInfo_CType and TrnAddQuoteRsInfo_CType, the latter nesting
 * a TrnAddQuotePriorInfo_CType and a TrnAddQuotePostInfo_CType, along with several single-value
 * wrapper classes. Nothing here computes or checks values. XmlSerializer reads the attributes to
 * map each property to an element, attribute or text node, writes elements in each class's Order
 * sequence and leaves out null members. The wrappers split by the type of Value: OffPswd_Type
 * holds a string, while CurBal_Type, AccrInt_Type, LateChgAmt_Type, CurPayOff_Type and
 * OthChgAmt_Type hold a decimal, which changes how defaults and empty text behave. Each record
 * ends with Ver_1 and an Any array.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran {
    /// <summary>
    /// Properties appear in source in the same order as their Order values 0 to 14, but only Order
    /// decides the written sequence. Every element member needs one, or XmlSerializer refuses to
    /// build a serializer for the class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnAddQuoteInfo_CType {
        /// <summary>
        /// No constructor runs any setup, so all fields start null and an unset member is absent
        /// from the output rather than written empty.
        /// </summary>
        private AcctId_Type acctIdField;
        
        private AcctType_Type acctTypeField;
        
        /// <summary>
        /// This class does no arithmetic or range checking on Amt; whatever wrapper is assigned is
        /// serialized as it stands.
        /// </summary>
        private Amt_Type amtField;
        
        private TrnCodeCode_Type trnCodeCodeField;
        
        private ChkNum_Type chkNumField;
        
        private SrcFundsCode_Type srcFundsCodeField;
        
        private OffCode_Type offCodeField;
        
        private OffPswd_Type offPswdField;
        
        private RefDescCode_Type refDescCodeField;
        
        private BrCode_Type brCodeField;
        
        private GLCostCtr_Type gLCostCtrField;
        
        private GLProdCode_Type gLProdCodeField;
        
        private RmkInfo_CType[] trnDescArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AcctId_Type AcctId {
            get {
                return this.acctIdField;
            }
            set {
                this.acctIdField = value;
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
        public Amt_Type Amt {
            get {
                return this.amtField;
            }
            set {
                this.amtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TrnCodeCode_Type TrnCodeCode {
            get {
                return this.trnCodeCodeField;
            }
            set {
                this.trnCodeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ChkNum_Type ChkNum {
            get {
                return this.chkNumField;
            }
            set {
                this.chkNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public SrcFundsCode_Type SrcFundsCode {
            get {
                return this.srcFundsCodeField;
            }
            set {
                this.srcFundsCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public OffCode_Type OffCode {
            get {
                return this.offCodeField;
            }
            set {
                this.offCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public OffPswd_Type OffPswd {
            get {
                return this.offPswdField;
            }
            set {
                this.offPswdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public RefDescCode_Type RefDescCode {
            get {
                return this.refDescCodeField;
            }
            set {
                this.refDescCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public BrCode_Type BrCode {
            get {
                return this.brCodeField;
            }
            set {
                this.brCodeField = value;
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
        /// Written as a TrnDescArray wrapper holding one RmkInfo child per entry. IsNullable
        /// defaults to false, so a null array leaves the wrapper out, whereas an empty array writes
        /// an empty wrapper. On read, an absent wrapper leaves the property null, and a wrapper
        /// with two RmkInfo children gives an array of length two.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] TrnDescArray {
            get {
                return this.trnDescArrayField;
            }
            set {
                this.trnDescArrayField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 sits at Order 13, right before Any; swapping their Order values would move the
        /// collected extra elements ahead of it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Collects child elements in this namespace that match no property above and writes them
        /// back last, so unknown content survives a read and re-write; elements from other
        /// namespaces are not gathered.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=14)]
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
    /// Same three-member layout as the string code wrappers: JHANull and Rstr attributes plus text
    /// Value, each null until set and omitted from output while null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OffPswd_Type {
        private string jHANullField;
        
        private string rstrField;
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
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
    /// Element sequence is AcctId, AcctType, TrnAddQuotePriorInfo, TrnAddQuotePostInfo, Ver_1, Any.
    /// AcctId and AcctType reuse the same wrapper types as TrnAddQuoteInfo_CType, so both records
    /// write those elements identically.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnAddQuoteRsInfo_CType {
        private AcctId_Type acctIdField;
        
        private AcctType_Type acctTypeField;
        
        /// <summary>
        /// A null nested record leaves out its whole element; a non-null one with nothing set
        /// writes an element with no children.
        /// </summary>
        private TrnAddQuotePriorInfo_CType trnAddQuotePriorInfoField;
        
        private TrnAddQuotePostInfo_CType trnAddQuotePostInfoField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AcctId_Type AcctId {
            get {
                return this.acctIdField;
            }
            set {
                this.acctIdField = value;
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
        public TrnAddQuotePriorInfo_CType TrnAddQuotePriorInfo {
            get {
                return this.trnAddQuotePriorInfoField;
            }
            set {
                this.trnAddQuotePriorInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TrnAddQuotePostInfo_CType TrnAddQuotePostInfo {
            get {
                return this.trnAddQuotePostInfoField;
            }
            set {
                this.trnAddQuotePostInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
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
    /// Fourteen value elements at Order 0 to 13 come before Ver_1 (14) and Any (15). Each is a
    /// separate wrapper class, so a value's type and its attributes depend on that wrapper, not on
    /// this record.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnAddQuotePriorInfo_CType {
        /// <summary>
        /// Like every field here, this starts null; only the wrappers that are assigned get
        /// written, so a record may carry any subset of these values.
        /// </summary>
        private CurBal_Type curBalField;
        
        private AccrInt_Type accrIntField;
        
        private LateChgAmt_Type lateChgAmtField;
        
        private CurPayOff_Type curPayOffField;
        
        private OthChgAmt_Type othChgAmtField;
        
        private PartPmtAmt_Type partPmtAmtField;
        
        private AmrtzPmtSusp_Type amrtzPmtSuspField;
        
        private PmtDueDt_Type pmtDueDtField;
        
        private PmtAmt_Type pmtAmtField;
        
        private PIAmt_Type pIAmtField;
        
        private IntPaidYTD_Type intPaidYTDField;
        
        private NegColAmt_Type negColAmtField;
        
        private NSFNegBalAmt_Type nSFNegBalAmtField;
        
        private ODNegBalAmt_Type oDNegBalAmtField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CurBal_Type CurBal {
            get {
                return this.curBalField;
            }
            set {
                this.curBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AccrInt_Type AccrInt {
            get {
                return this.accrIntField;
            }
            set {
                this.accrIntField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public LateChgAmt_Type LateChgAmt {
            get {
                return this.lateChgAmtField;
            }
            set {
                this.lateChgAmtField = value;
            }
        }
        
        /// <summary>
        /// CurPayOff_Type, unlike its neighbours, has no JHANull or Rstr member, so a CurPayOff
        /// element can carry neither attribute through this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CurPayOff_Type CurPayOff {
            get {
                return this.curPayOffField;
            }
            set {
                this.curPayOffField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public OthChgAmt_Type OthChgAmt {
            get {
                return this.othChgAmtField;
            }
            set {
                this.othChgAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public PartPmtAmt_Type PartPmtAmt {
            get {
                return this.partPmtAmtField;
            }
            set {
                this.partPmtAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public AmrtzPmtSusp_Type AmrtzPmtSusp {
            get {
                return this.amrtzPmtSuspField;
            }
            set {
                this.amrtzPmtSuspField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public PmtDueDt_Type PmtDueDt {
            get {
                return this.pmtDueDtField;
            }
            set {
                this.pmtDueDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public PmtAmt_Type PmtAmt {
            get {
                return this.pmtAmtField;
            }
            set {
                this.pmtAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public PIAmt_Type PIAmt {
            get {
                return this.pIAmtField;
            }
            set {
                this.pIAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public IntPaidYTD_Type IntPaidYTD {
            get {
                return this.intPaidYTDField;
            }
            set {
                this.intPaidYTDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public NegColAmt_Type NegColAmt {
            get {
                return this.negColAmtField;
            }
            set {
                this.negColAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public NSFNegBalAmt_Type NSFNegBalAmt {
            get {
                return this.nSFNegBalAmtField;
            }
            set {
                this.nSFNegBalAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public ODNegBalAmt_Type ODNegBalAmt {
            get {
                return this.oDNegBalAmtField;
            }
            set {
                this.oDNegBalAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=15)]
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
    /// Decimal wrapper shape: two optional string attributes and a decimal text value. AccrInt_Type
    /// and LateChgAmt_Type below repeat it exactly as separate classes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CurBal_Type {
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        /// <summary>
        /// Independent of Value: setting JHANull does not clear or alter Value, and the element
        /// text is still written alongside the attribute.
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// decimal is a value type and cannot be null, so a CurBal_Type created without a Value
        /// writes 0 as its text; only leaving CurBal null on the record keeps the element out. Text
        /// is parsed with XmlConvert's invariant format, so 1234.50 reads as 1234.50m and writes
        /// back as 1234.50 with its scale kept. Empty text or a thousands comma fails
        /// deserialization.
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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AccrInt_Type {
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
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// Same decimal rules as CurBal_Type.Value: it defaults to 0 when unset, and empty text
        /// fails to parse.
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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LateChgAmt_Type {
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
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// A LateChgAmt element read as 0.00 keeps two decimal places and writes back as 0.00,
        /// which differs in text from an unset Value written as 0.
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
    /// Text-only decimal wrapper with no attribute members: any attribute on an incoming CurPayOff
    /// element is dropped on read, and the written element never carries one.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CurPayOff_Type {
        private decimal valueField;
        
        /// <summary>
        /// Defaults to 0; with no attribute beside it, a CurPayOff_Type object always writes a
        /// numeric text value.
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
    /// Has JHANull but no Rstr, a third shape distinct from CurBal_Type and CurPayOff_Type; an
    /// incoming Rstr attribute is dropped on read.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OthChgAmt_Type {
        private string jHANullField;
        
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
        /// Decimal text as in CurBal_Type: unset writes 0, and empty element text fails to parse
        /// even when JHANull is present.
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
}
