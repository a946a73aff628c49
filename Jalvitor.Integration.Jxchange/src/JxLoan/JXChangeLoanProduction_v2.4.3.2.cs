/*
 * Defines XML-serializable types for a loan payment schedule. LnPmtSchedInfo_CType gathers the
 * schedule's term, payment amounts, dates and numbers, each held in its own wrapper type, and
 * writes them as child elements in the sequence fixed by their Order values. PmtSchedNum_Type,
 * StartDt_Type, EndDt_Type, SuspPmtSchedCode_Type and RepPmtSchedNum_Type share one shape: two
 * string attributes, JHANull and Rstr, plus a typed Value written as the element's text. Every
 * setter stores its value and then raises PropertyChanged with the property's name, so listeners
 * see each assignment, including ones that leave the value unchanged.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan {

    /// <summary>
    /// Most properties here carry IsNullable=true, so a null reference is written as an element
    /// marked xsi:nil instead of being left out. PmtSchedNum, RepPmtSchedTerm, Ver_1, NumPmtsPaid
    /// and Ver_2 lack that flag and are omitted entirely when null. Changing a property's
    /// IsNullable therefore changes what a receiver sees for an unset value.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnPmtSchedInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private PmtTerm_Type pmtTermField;
        
        private PmtTermUnits_Type pmtTermUnitsField;
        
        private SemiDay1_Type semiDay1Field;
        
        private SemiDay2_Type semiDay2Field;
        
        private PmtSchedNum_Type pmtSchedNumField;
        
        private PmtCode_Type pmtCodeField;
        
        private PIAmt_Type pIAmtField;
        
        private PmtAmt_Type pmtAmtField;
        
        private EscrwPmtAmt_Type escrwPmtAmtField;
        
        private StartDt_Type pmtStartDtField;
        
        private EndDt_Type pmtEndDtField;
        
        /// <summary>
        /// This field uses a Term_CType composite rather than a single-value wrapper, so its
        /// element carries child elements of its own instead of plain text.
        /// </summary>
        private Term_CType repPmtSchedTermField;
        
        private SuspPmtSchedCode_Type suspPmtSchedCodeField;
        
        private RepPmtSchedNum_Type repPmtSchedNumField;
        
        private Ver_1_CType ver_1Field;
        
        private NumPmtsPaid_Type numPmtsPaidField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order 0 makes this the first child element. Every member of this class carries an Order,
        /// and XmlSerializer rejects a type that mixes ordered and unordered elements, so a new
        /// property needs one too.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public PmtTerm_Type PmtTerm {
            get {
                return this.pmtTermField;
            }
            set {
                this.pmtTermField = value;
                this.RaisePropertyChanged("PmtTerm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public PmtTermUnits_Type PmtTermUnits {
            get {
                return this.pmtTermUnitsField;
            }
            set {
                this.pmtTermUnitsField = value;
                this.RaisePropertyChanged("PmtTermUnits");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public SemiDay1_Type SemiDay1 {
            get {
                return this.semiDay1Field;
            }
            set {
                this.semiDay1Field = value;
                this.RaisePropertyChanged("SemiDay1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public SemiDay2_Type SemiDay2 {
            get {
                return this.semiDay2Field;
            }
            set {
                this.semiDay2Field = value;
                this.RaisePropertyChanged("SemiDay2");
            }
        }
        
        /// <summary>
        /// Unlike its neighbours, this property is not nullable. For example, with PmtSchedNum and
        /// PmtAmt both null, the output has no PmtSchedNum element but does have a PmtAmt element
        /// marked nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public PmtSchedNum_Type PmtSchedNum {
            get {
                return this.pmtSchedNumField;
            }
            set {
                this.pmtSchedNumField = value;
                this.RaisePropertyChanged("PmtSchedNum");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public PmtCode_Type PmtCode {
            get {
                return this.pmtCodeField;
            }
            set {
                this.pmtCodeField = value;
                this.RaisePropertyChanged("PmtCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public PIAmt_Type PIAmt {
            get {
                return this.pIAmtField;
            }
            set {
                this.pIAmtField = value;
                this.RaisePropertyChanged("PIAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public PmtAmt_Type PmtAmt {
            get {
                return this.pmtAmtField;
            }
            set {
                this.pmtAmtField = value;
                this.RaisePropertyChanged("PmtAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public EscrwPmtAmt_Type EscrwPmtAmt {
            get {
                return this.escrwPmtAmtField;
            }
            set {
                this.escrwPmtAmtField = value;
                this.RaisePropertyChanged("EscrwPmtAmt");
            }
        }
        
        /// <summary>
        /// PmtStartDt and PmtEndDt are independent properties, and nothing in these classes
        /// compares the two dates.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public StartDt_Type PmtStartDt {
            get {
                return this.pmtStartDtField;
            }
            set {
                this.pmtStartDtField = value;
                this.RaisePropertyChanged("PmtStartDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public EndDt_Type PmtEndDt {
            get {
                return this.pmtEndDtField;
            }
            set {
                this.pmtEndDtField = value;
                this.RaisePropertyChanged("PmtEndDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Term_CType RepPmtSchedTerm {
            get {
                return this.repPmtSchedTermField;
            }
            set {
                this.repPmtSchedTermField = value;
                this.RaisePropertyChanged("RepPmtSchedTerm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public SuspPmtSchedCode_Type SuspPmtSchedCode {
            get {
                return this.suspPmtSchedCodeField;
            }
            set {
                this.suspPmtSchedCodeField = value;
                this.RaisePropertyChanged("SuspPmtSchedCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public RepPmtSchedNum_Type RepPmtSchedNum {
            get {
                return this.repPmtSchedNumField;
            }
            set {
                this.repPmtSchedNumField = value;
                this.RaisePropertyChanged("RepPmtSchedNum");
            }
        }
        
        /// <summary>
        /// Orders 14, 15 and 16 fix the sequence Ver_1, NumPmtsPaid, Ver_2 at the end of the named
        /// elements. Renumbering them changes where each element sits in the XML, and a reader
        /// bound to the old sequence may not match them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public NumPmtsPaid_Type NumPmtsPaid {
            get {
                return this.numPmtsPaidField;
            }
            set {
                this.numPmtsPaidField = value;
                this.RaisePropertyChanged("NumPmtsPaid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        /// <summary>
        /// Order 17 puts captured unknown elements last, after Ver_2. Only elements in this
        /// namespace are collected, and they are written back when the same instance is serialized.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=17)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The handler is copied into a local first so that an unsubscribe on another thread
        /// between the null test and the call cannot cause a null invocation. With no subscribers
        /// nothing happens.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// JHANull and Rstr become attributes of the element and Value becomes its text. For example,
    /// with both attributes null and Value 12, the element carries no attributes and its only
    /// content is the text 12, because XmlSerializer omits attributes whose string is null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtSchedNum_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Value is a non-nullable int, so an instance always has a number to write; a new wrapper
        /// whose Value was never set writes 0.
        /// </summary>
        private int valueField;
        
        /// <summary>
        /// JHANull is stored and written exactly as given. Nothing in this class checks it against
        /// Value, and Value is still written as text whatever JHANull holds.
        /// </summary>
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
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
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

    /// <summary>
    /// DataType="date" makes XmlSerializer write only the calendar date of Value in xsd:date form
    /// and drop the time of day. A Value carrying hours and minutes therefore comes back at
    /// midnight after a round trip.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StartDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// An unset DateTime holds DateTime.MinValue, and that value is still written as the
        /// element's text, because a value type can't be left out the way a null reference can.
        /// </summary>
        private System.DateTime valueField;
        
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
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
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

    /// <summary>
    /// Has the same layout as StartDt_Type, including the date-only text that drops any time of
    /// day. It backs LnPmtSchedInfo_CType.PmtEndDt, and no code here ties its Value to the start
    /// date's.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EndDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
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
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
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

    /// <summary>
    /// Unlike the int and date wrappers, Value here is a reference type and may be null, in which
    /// case the element is written with its attributes but no text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SuspPmtSchedCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
                this.RaisePropertyChanged("JHANull");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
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

    /// <summary>
    /// Matches PmtSchedNum_Type field for field, but as a separate class XmlSerializer maps it to
    /// its own schema type name in this namespace. Changing one class therefore does not change the
    /// other.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RepPmtSchedNum_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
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
        
        /// <summary>
        /// The int is written through the serializer's culture-independent conversion, so a Value
        /// of 3 becomes the text 3. On read, text that is not a valid integer makes deserialization
        /// fail instead of being stored as 0.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The event is read into a local before the null test, so a handler removed concurrently
        /// cannot cause a null call. When no handler is attached, the method returns without doing
        /// anything.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
