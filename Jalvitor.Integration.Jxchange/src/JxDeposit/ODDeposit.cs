/*
 * Maps deposit overdraft and interest elements of one shared XML namespace onto classes that
 * XmlSerializer reads and writes. Most types follow one pattern: two string attributes, JHANull
 * and Rstr, and a Value member bound to the element's own text. That Value is typed as int,
 * string, decimal or date to match the element's content. DepRateIntInfo_CType is the one
 * composite: it nests several of these wrappers as child elements in a fixed sequence, and it
 * gathers any unmatched elements of the same namespace into an array. Each type also declares the
 * INotifyPropertyChanged event and a protected RaisePropertyChanged hook beside its
 * auto-properties.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    using System.Xml.Serialization;

    /// <summary>
    /// Wrapper for an integer element with two optional attributes. For example, a Value of 2 with
    /// both attributes left null is written as the element with text 2 and no attributes, because
    /// XmlSerializer omits string attributes that are null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODNot2Days_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        /// <summary>
        /// Bound to an XML attribute of the same name rather than to a child element. Left null, it
        /// is dropped from the output, and on read it stays null when the attribute is absent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        /// <summary>
        /// Second string attribute, handled like JHANull: null means absent, and any other text,
        /// empty included, is copied through unchanged in both directions.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        /// <summary>
        /// XmlText puts the integer directly in the element body. Because int cannot be null, a
        /// zero is written as the text 0 rather than being dropped. On read, text that is not a
        /// valid integer makes deserialization fail instead of yielding a default.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get;
            set;
        }
        
        /// <summary>
        /// Required by INotifyPropertyChanged. XmlSerializer does not serialize events, so handlers
        /// attached here never appear in the XML and are not restored on read.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Takes the name of the changed property. Being protected in a sealed class, it can only
        /// be called from inside this type.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODNot3Days_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        /// <summary>
        /// Integer text content again. Only the enclosing type and element name differ from the
        /// two-day wrapper, so the same zero-is-written and parse-failure rules hold.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODNot4Days_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        /// <summary>
        /// Same integer body binding: a Value of 4 is written as the text 4 between the element's
        /// tags, with JHANull and Rstr as attributes on the opening tag when they are set.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODNot5Days_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODNot6Days_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        /// <summary>
        /// Value types like this int are always written, so a caller cannot tell from Value alone
        /// whether the element carried 0 or the object was never filled.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChgODFeeDaysType_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        /// <summary>
        /// String text content. XmlSerializer escapes characters such as ampersand and less-than on
        /// write and unescapes them on read, so Value always holds the plain text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ConsDaysCntType_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChgdOffAutoCode_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODHighBal_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastNSFDt_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        /// <summary>
        /// DataType date makes XmlSerializer write only the calendar part, in year-month-day form.
        /// Any time of day set on Value is dropped, and a value read back has midnight as its time,
        /// so comparisons that include the time can differ after a round trip.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODChgAccr_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DepRateIntInfo_CType : System.ComponentModel.INotifyPropertyChanged {
        
        private YTDInt_Type yTDIntField;
        
        private IntRate_Type intRateField;
        
        private AltAccrInt_Type altAccrIntField;
        
        private AmtLastIntPd_Type amtLastIntPdField;
        
        private PrevYTDIntPaid_Type prevYTDIntPaidField;
        
        private VarIntRateInfo_CType varIntRateInfoField;
        
        private IntDisp_Type intDispField;
        
        private IntDispAcctId_Type intDispAcctIdField;
        
        private IntDispAcctType_Type intDispAcctTypeField;
        
        private IntBasis_Type intBasisField;
        
        private AccrMeth_Type accrMethField;
        
        private PrtIntChkCode_Type prtIntChkCodeField;
        
        private PayIntEOMCode_Type payIntEOMCodeField;
        
        private Ver_1_CType ver_1Field;
        
        private LastPayDt_Type lastPayDtField;
        
        private Ver_2_CType ver_2Field;
        
        private TeaserRate_Type teaserRateField;
        
        private TeaserRateEffDt_Type teaserRateEffDtField;
        
        private TeaserRateExpDt_Type teaserRateExpDtField;
        
        private Ver_3_CType ver_3Field;
        
        private TeaserRateCode_Type teaserRateCodeField;
        
        private RateVarCode_Type teaserRateVarCodeField;

        private RateVar_Type teaserRateVarField;
        
        private Ver_4_CType ver_4Field;
        
        private MTDAccrInt_Type mTDAccrIntField;
     
        private MTDAccrDays_Type mTDAccrDaysField;
        
        private Ver_5_CType ver_5Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable true means a null property is written as an empty element marked xsi:nil
        /// instead of being omitted. This lets the receiver tell an explicit null from an absent
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public YTDInt_Type YTDInt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public IntRate_Type IntRate {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public AltAccrInt_Type AltAccrInt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public AmtLastIntPd_Type AmtLastIntPd {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public PrevYTDIntPaid_Type PrevYTDIntPaid {
            get;
            set;
        }
        
        /// <summary>
        /// No IsNullable here, so a null VarIntRateInfo is left out of the output entirely rather
        /// than sent as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public VarIntRateInfo_CType VarIntRateInfo {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public IntDisp_Type IntDisp {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public IntDispAcctId_Type IntDispAcctId {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public IntDispAcctType_Type IntDispAcctType {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public IntBasis_Type IntBasis {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public AccrMeth_Type AccrMeth {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public PrtIntChkCode_Type PrtIntChkCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public PayIntEOMCode_Type PayIntEOMCode {
            get;
            set;
        }
        
        /// <summary>
        /// Ver_1 sits between element groups in the sequence. Like the other Ver_ members it is not
        /// nullable, so it is only written when set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Ver_1_CType Ver_1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public LastPayDt_Type LastPayDt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Ver_2_CType Ver_2 {
            get;
            set;
        }
        
        /// <summary>
        /// Nullable again: the three teaser members at Orders 16 to 18 follow the same nil rule as
        /// the first interest members.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public TeaserRate_Type TeaserRate {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public TeaserRateEffDt_Type TeaserRateEffDt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public TeaserRateExpDt_Type TeaserRateExpDt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public Ver_3_CType Ver_3 {
            get;
            set;
        }
        
        /// <summary>
        /// From Order 20 on, no member sets IsNullable, so each of these is omitted when null and
        /// cannot carry an explicit nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public TeaserRateCode_Type TeaserRateCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public RateVarCode_Type TeaserRateVarCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public RateVar_Type TeaserRateVar {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public Ver_4_CType Ver_4 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public MTDAccrInt_Type MTDAccrInt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public MTDAccrDays_Type MTDAccrDays {
            get;
            set;
        }
        
        /// <summary>
        /// Last named element in the sequence. It must keep a lower Order than Any so that the
        /// captured elements stay at the end.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public Ver_5_CType Ver_5 {
            get;
            set;
        }
        
        /// <summary>
        /// XmlAnyElement with a Namespace captures, as raw XmlElement nodes, child elements of that
        /// namespace that match no named member; elements from other namespaces are not placed
        /// here. Order 27 writes them after all named elements, and a null array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=27)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class YTDInt_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        /// <summary>
        /// Decimal text in invariant form. Empty or non-numeric text fails to parse on read, as
        /// with the integer wrappers.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
