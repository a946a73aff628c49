/*
 * Defines data classes that XmlSerializer maps to elements in one shared XML namespace, using the
 * System.Xml.Serialization attributes on each member. AccrBal_Type, OIDCode_Type and PmtAmt_Type
 * each hold one text value plus JHANull and Rstr attributes. The composite classes list child
 * elements in a fixed sequence set by Order and end with an Any array for extra elements.
 * Composite classes nest other types as children: TrckMod_CType holds a TrckAcctInfo_CType, which
 * in turn holds a PmtAmt_Type. Every class declares INotifyPropertyChanged, with a private
 * propertyChangedHandler field beside its explicit event accessors.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    using System.Xml.Serialization;
    
    /// <summary>
    /// Maps to a single XML element whose character content is a decimal and which carries JHANull
    /// and Rstr as attributes; since no member uses Order, attributes and text have no sequence to
    /// keep and declaration order does not matter.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AccrBal_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// The decimal type means element text that is not a valid xs:decimal makes deserialization
        /// fail, whereas OIDCode_Type keeps the same kind of content as a plain string.
        /// </summary>
        private decimal valueField;
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// Written as an attribute on the element itself rather than as a child element, and a null
        /// string produces no attribute at all.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }

        /// <summary>
        /// XmlText turns the decimal into the element's character content in invariant xs:decimal
        /// form, so a value of 125.50 is written as the text 125.50 with its scale kept.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Serializes as a sequence of child elements whose document order comes from the Order values
    /// 0 through 10, not from declaration order. Once any member of a class uses Order,
    /// XmlSerializer requires it on every element, array and any-element member, so a new property
    /// must also get a unique Order value.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TimeDepRegRptInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        private GLCostCtr_Type gLCostCtrField;
        private GLProdCode_Type gLProdCodeField;
        private CRARec_CType cRARecField;
        private StdIndustCode_Type stdIndustCodeField;
        private CallRptCode_Type callRptCodeField;
        private ARGOProdCode_Type aRGOProdCodeField;
        private OIDCode_Type oIDCodeField;
        private Ver_1_CType ver_1Field;
        private GroupCode_Type groupCodeField;
        private Ver_2_CType ver_2Field;
        private System.Xml.XmlElement[] anyField;
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// IsNullable=true writes a null reference as an element marked xsi:nil instead of leaving
        /// it out, and reads such a nil-marked element back as null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public GLCostCtr_Type GLCostCtr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public GLProdCode_Type GLProdCode {
            set {
            }
        }
        
        /// <summary>
        /// CRARec has no IsNullable, so a null value leaves the element out of the output entirely,
        /// unlike its nil-capable neighbours at Order 0, 1 and 3.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CRARec_CType CRARec {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public StdIndustCode_Type StdIndustCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public CallRptCode_Type CallRptCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public ARGOProdCode_Type ARGOProdCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public OIDCode_Type OIDCode {
            set {
            }
        }
        
        /// <summary>
        /// Ver_1 sits between OIDCode at Order 6 and GroupCode at Order 8, so GroupCode and Ver_2
        /// come after it in the document; like them it has no IsNullable and is omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public GroupCode_Type GroupCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_2_CType Ver_2 {
            set {
            }
        }
        
        /// <summary>
        /// XmlAnyElement with a namespace receives child elements from that namespace that match no
        /// named property, while elements in other namespaces are not collected here; Order 10
        /// places this content after every named child.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Same attribute-plus-text layout as AccrBal_Type, but the text is typed as a string, so
    /// content is accepted without numeric parsing and an empty element reads as an empty string.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OIDCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// The child sequence runs from Order 0 to 8: three nil-capable elements, then Ver_1,
    /// StmtCycle, Ver_2, LastStmtDt and Ver_3 in turn, and last the Any array.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TimeDepStmtInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        private IncCombStmt_Type incCombStmtField;
        private StmtPasCode_Type stmtPasCodeField;
        private StmtFreqCode_Type stmtFreqCodeField;
        private Ver_1_CType ver_1Field;
        private StmtCycle_Type stmtCycleField;
        private Ver_2_CType ver_2Field;
        private LastStmtDt_Type lastStmtDtField;
        private Ver_3_CType ver_3Field;
        private System.Xml.XmlElement[] anyField;
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// IncCombStmt_Type is also used by TrckAcctInfo_CType at Order 9, so any change to that
        /// type affects both elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public IncCombStmt_Type IncCombStmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public StmtPasCode_Type StmtPasCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public StmtFreqCode_Type StmtFreqCode {
            set {
            }
        }
        
        /// <summary>
        /// Ver_1, Ver_2 and Ver_3 carry no IsNullable, so each is simply absent from the XML when
        /// null, while the members between them are written as xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public StmtCycle_Type StmtCycle {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_2_CType Ver_2 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public LastStmtDt_Type LastStmtDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_3_CType Ver_3 {
            set {
            }
        }
        
        /// <summary>
        /// Order 8 places collected extra elements after Ver_3; any new named member has to take a
        /// unique Order, and a number above 8 would put it after this content.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Holds FedWith, StateWith, Ver_1 and the Any array at Order 0 to 3; none uses IsNullable, so
    /// each null child is left out instead of being nil-marked.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TimeDepTaxInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        private FedWith_CType fedWithField;
        private StateWith_CType stateWithField;
        private Ver_1_CType ver_1Field;
        private System.Xml.XmlElement[] anyField;
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FedWith_CType FedWith {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public StateWith_CType StateWith {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Wraps one TrckAcctInfo_CType and one Custom_CType as its first two children, followed by
    /// Ver_1 and Any; null children are omitted, because no member sets IsNullable.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrckMod_CType : object, System.ComponentModel.INotifyPropertyChanged {
        private TrckAcctInfo_CType trckAcctInfoField;
        private Custom_CType customField;
        private Ver_1_CType ver_1Field;
        private System.Xml.XmlElement[] anyField;
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// The element name comes from the property, TrckAcctInfo, and its content is shaped by the
        /// 32 Order-numbered members of TrckAcctInfo_CType defined below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TrckAcctInfo_CType TrckAcctInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Custom_CType Custom {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// The largest type here, with members at Order 0 to 31. Most are nil-capable single-value
    /// wrappers, three are wrapped arrays at Order 11, 12 and 14, and among single elements only
    /// PropAddr at 15 and Ver_1 at 30 are dropped instead of nil-marked when null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrckAcctInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        private CustId_Type custIdField;
        private BrCode_Type brCodeField;
        private PmtAmt_Type pmtAmtField;
        private NxtPayDt_Type nxtPayDtField;
        private PmtAmtDue_Type pmtAmtDueField;
        private LastPmtDt_Type lastPmtDtField;
        private LastPmtAmt_Type lastPmtAmtField;
        private SalesPerson_Type salesPersonField;
        private MailDirCode_Type mailDirCodeField;
        private IncCombStmt_Type incCombStmtField;
        private AcctLvlSecCode_Type acctLvlSecCodeField;
        private AcctTitleInfo_CType[] acctTitleArrayField;
        private UserDefInfo_CType[] userDefInfoArrayField;
        private CurBal_Type curBalField;
        private OffInfoRec_CType[] offInfoArrayField;
        private Addr_CType propAddrField;
        private EscrwCurBal_Type escrwCurBalField;
        private EscrwPmtAmt_Type escrwPmtAmtField;
        private PIAmt_Type pIAmtField;
        private LateChgDueAmt_Type lateChgDueAmtField;
        private OrigBal_Type origBalField;
        private PurpCode_Type purpCodeField;
        private Term_CType termField;
        private ProdCode_Type prodCodeField;
        private OpenDt_Type openDtField;
        private IntRate_Type intRateField;
        private CurLnToValRatio_Type curLnToValRatioField;
        private AvailCr_Type availCrField;
        private LOCLmt_Type lOCLmtField;
        private MatDt_Type matDtField;
        private Ver_1_CType ver_1Field;
        private System.Xml.XmlElement[] anyField;
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public CustId_Type CustId {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public BrCode_Type BrCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public PmtAmt_Type PmtAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public NxtPayDt_Type NxtPayDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public PmtAmtDue_Type PmtAmtDue {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public LastPmtDt_Type LastPmtDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public LastPmtAmt_Type LastPmtAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public SalesPerson_Type SalesPerson {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public MailDirCode_Type MailDirCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public IncCombStmt_Type IncCombStmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public AcctLvlSecCode_Type AcctLvlSecCode {
            set {
            }
        }
        
        /// <summary>
        /// XmlArray writes one wrapper element named AcctTitleArray with each entry as an
        /// AcctTitleInfo child; a null array writes no wrapper, and an empty array writes an empty
        /// wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AcctTitleInfo")]
        public AcctTitleInfo_CType[] AcctTitleArray {
            set {
            }
        }
        
        /// <summary>
        /// Follows the same wrapper pattern as AcctTitleArray, with UserDefInfo as the name of each
        /// item element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
        [System.Xml.Serialization.XmlArrayItemAttribute("UserDefInfo")]
        public UserDefInfo_CType[] UserDefInfoArray {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public CurBal_Type CurBal {
            set {
            }
        }
        
        /// <summary>
        /// IsNullable=false on the item type makes null entries skipped instead of written as nil,
        /// so an array of three with one null produces two OffInfoRec children, and reading that
        /// back gives two entries.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OffInfoRec", IsNullable=false)]
        public OffInfoRec_CType[] OffInfoArray {
            set {
            }
        }
        
        /// <summary>
        /// The element is named PropAddr after the property, not after Addr_CType, and without
        /// IsNullable it is omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Addr_CType PropAddr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public EscrwCurBal_Type EscrwCurBal {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public EscrwPmtAmt_Type EscrwPmtAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public PIAmt_Type PIAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public LateChgDueAmt_Type LateChgDueAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public OrigBal_Type OrigBal {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public PurpCode_Type PurpCode {
            set {
            }
        }
        
        /// <summary>
        /// Term is a composite type yet still nil-capable, so a null value is written as an xsi:nil
        /// element, unlike PropAddr.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public Term_CType Term {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public ProdCode_Type ProdCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public OpenDt_Type OpenDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public IntRate_Type IntRate {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public CurLnToValRatio_Type CurLnToValRatio {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public AvailCr_Type AvailCr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public LOCLmt_Type LOCLmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public MatDt_Type MatDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        /// <summary>
        /// Order 31 places collected extra elements after Ver_1 and every other named child; a new
        /// member given a higher Order would appear after this content.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=31)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Built the same way as AccrBal_Type, with a decimal text value; TrckAcctInfo_CType uses it
    /// for its PmtAmt element at Order 2, where IsNullable=true lets the whole element be written
    /// as nil.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }

        /// <summary>
        /// XmlText makes the decimal the character content of the PmtAmt element, beside the
        /// JHANull and Rstr attributes, and element text that is not a valid xs:decimal makes
        /// deserialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
