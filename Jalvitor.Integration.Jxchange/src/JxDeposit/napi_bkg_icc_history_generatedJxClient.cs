/*
 * Maps XML in the TPG/2008 namespace onto sealed classes for XmlSerializer, and the classes come
 * in two shapes. Container classes ending in _CType expose child elements whose Order values fix
 * their sequence, and they end with an Any array for extra elements from the same namespace. Leaf
 * classes ending in _Type carry an element's text as Value plus two string attributes, JHANull and
 * Rstr. SafeDepMod_CType nests SafeDepInfoRec_CType, which holds leaf amounts such as
 * CurDueAmt_Type and RentAmt_Type, while LnStopFuncInfo_CType groups the four LnStopFunc leaf
 * types. Every class implements INotifyPropertyChanged through its own RaisePropertyChanged over a
 * private handler field.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Serializable marks the class for runtime (field-based) serialization, which is separate from
    /// the XmlSerializer attributes that shape the XML itself.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnStopFuncInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private LnStopFuncCode_Type lnStopFuncCodeField;
        
        private LnStopFuncDesc_Type lnStopFuncDescField;
        
        private LnStopFuncStat_Type lnStopFuncStatField;
        
        private LnStopFuncExpDt_Type lnStopFuncExpDtField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// This is the single delegate that RaisePropertyChanged reads; while it is null, no
        /// notification is sent.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <summary>
        /// IsNullable=true asks XmlSerializer to write a null value as an LnStopFuncCode element
        /// marked xsi:nil="true" instead of leaving the element out, so the element appears in the
        /// output either way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public LnStopFuncCode_Type LnStopFuncCode {
            set {
            }
        }

        /// <summary>
        /// Order=1 places this element directly after LnStopFuncCode in the written sequence; the
        /// description travels as its own leaf type rather than as a plain string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public LnStopFuncDesc_Type LnStopFuncDesc {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public LnStopFuncStat_Type LnStopFuncStat {
            set {
            }
        }

        /// <summary>
        /// This is the fourth and last nullable element, and the only one of the four whose leaf
        /// type carries a DateTime rather than a string in Value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public LnStopFuncExpDt_Type LnStopFuncExpDt {
            set {
            }
        }

        /// <summary>
        /// Unlike the four members before it, Ver_1 does not set IsNullable, so a null value is
        /// left out of the XML rather than written as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }

        /// <summary>
        /// At Order=5, Any comes after every named element. XmlAnyElement with a Namespace collects
        /// elements from that namespace that match no named property, so an unexpected child lands
        /// here as an XmlElement. Elements from other namespaces are not taken by this member.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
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
        
        /// <summary>
        /// The handler field is copied into a local before the null test, so the test and the
        /// invocation see the same delegate even if the field changes in between. Each call builds
        /// a fresh PropertyChangedEventArgs carrying propertyName.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnStopFuncCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <summary>
        /// XmlAttribute maps JHANull to an attribute named after the property, and XmlSerializer
        /// omits the attribute when the string is null instead of writing it empty.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        /// <summary>
        /// Rstr is the second string attribute on the same element; it sits alongside JHANull, and
        /// the two are written independently of each other.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <summary>
        /// XmlText makes Value the character content of the element itself rather than a child
        /// element, and it is the only member here mapped that way.
        /// </summary>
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
        
        /// <summary>
        /// Uses the same local-copy pattern as LnStopFuncInfo_CType, so the delegate is read once
        /// per call.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnStopFuncDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        /// Value is a string, so it can be null as well as empty; it carries the element text just
        /// as in LnStopFuncCode_Type.
        /// </summary>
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
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnStopFuncStat_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnStopFuncExpDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        /// DataType="date" writes Value as an xs:date, that is year-month-day with the time of day
        /// dropped, so two DateTimes on the same day but at different hours produce identical text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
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
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SafeDepMod_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SafeDepInfoRec_CType safeDepInfoRecField;
        
        private SafeDepAcctInfo_CType safeDepAcctInfoField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SafeDepInfoRec_CType SafeDepInfoRec {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SafeDepAcctInfo_CType SafeDepAcctInfo {
            set {
            }
        }
        
        /// <summary>
        /// Custom sits at Order=2, between the two record elements and Ver_1, so its element is
        /// written after SafeDepAcctInfo.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Custom_CType Custom {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        /// <summary>
        /// At Order=4, Any follows all four named elements and gathers unmatched elements from the
        /// TPG/2008 namespace.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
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
        
        /// <summary>
        /// Uses the same read-once pattern as the other classes; no handler means no
        /// PropertyChangedEventArgs is allocated.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SafeDepInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private PastDueAmt_Type pastDueAmtField;
        
        private CurDueAmt_Type curDueAmtField;
        
        private LateChgDueAmt_Type lateChgDueAmtField;
        
        private RentAmt_Type rentAmtField;
        
        private BrCode_Type brCodeField;
        
        private ProdCode_Type prodCodeField;
        
        private AcctStat_Type acctStatField;
        
        private OffCode_Type offCodeField;
        
        private AcctClsfCode_Type acctClsfCodeField;
        
        private NxtPayDt_Type nxtPayDtField;
        
        private LastPayDt_Type lastPayDtField;
        
        private Ver_1_CType ver_1Field;
        
        private ARGOProdCode_Type aRGOProdCodeField;
        
        private CustId_Type custIdField;
        
        private AcctTitleInfo_CType[] acctTitleArrayField;
        
        private SafeDepBoxRef_Type safeDepBoxRefField;
        
        private SalesTaxDueAmt_Type salesTaxDueAmtField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <summary>
        /// No member of this class sets IsNullable, so unlike LnStopFuncInfo_CType, a null here
        /// drops the element instead of writing xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PastDueAmt_Type PastDueAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CurDueAmt_Type CurDueAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public LateChgDueAmt_Type LateChgDueAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public RentAmt_Type RentAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public BrCode_Type BrCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ProdCode_Type ProdCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public AcctStat_Type AcctStat {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public OffCode_Type OffCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public AcctClsfCode_Type AcctClsfCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public NxtPayDt_Type NxtPayDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public LastPayDt_Type LastPayDt {
            set {
            }
        }
        
        /// <summary>
        /// Ver_1 at Order=11 splits the members: the eleven at 0 to 10 come before it and the six
        /// at 12 to 17 come after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public ARGOProdCode_Type ARGOProdCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public CustId_Type CustId {
            set {
            }
        }

        /// <summary>
        /// XmlArray with XmlArrayItem writes a wrapper element named AcctTitleArray with one
        /// AcctTitleInfo child per entry. For example, two entries give
        /// &lt;AcctTitleArray&gt;&lt;AcctTitleInfo/&gt;&lt;AcctTitleInfo/&gt;&lt;/AcctTitleArray&gt;,
        /// an empty array gives an empty wrapper, and a null array leaves the wrapper out.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AcctTitleInfo")]
        public AcctTitleInfo_CType[] AcctTitleArray {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public SafeDepBoxRef_Type SafeDepBoxRef {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public SalesTaxDueAmt_Type SalesTaxDueAmt {
            set {
            }
        }
        
        /// <summary>
        /// At Order=17, Ver_2 is the last named element and is written just before any captured Any
        /// elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public Ver_2_CType Ver_2 {
            set {
            }
        }

        /// <summary>
        /// Any at Order=18 takes unmatched elements from the TPG/2008 namespace after all 18 named
        /// members.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=18)]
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
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CurDueAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        /// Because decimal is a value type, Value has no null state and defaults to 0, so the text
        /// form alone cannot mark an amount as absent.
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
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RentAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        /// Uses the same culture-independent decimal text as CurDueAmt_Type.Value, carried in the
        /// element body.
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
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SafeDepBoxRef_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        /// Value is a string here, so its text is carried unparsed, with no number or date
        /// conversion applied.
        /// </summary>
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
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SalesTaxDueAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        /// Like the other amounts, Value defaults to 0 and is written as invariant decimal text.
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
        
        /// <summary>
        /// Reads the handler once and raises with propertyName only when a delegate is present.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
