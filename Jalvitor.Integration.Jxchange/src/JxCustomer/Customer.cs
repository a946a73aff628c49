/*
 * Maps the elements of one XML message namespace onto classes that XmlSerializer can read and
 * write, and that data-binding code can watch for changes. Two kinds of class work together here.
 * Single-value wrappers hold one string, decimal or DateTime as element text, plus optional
 * JHANull and Rstr attributes. Record classes hold references to those wrappers as ordered child
 * elements, ending with Ver_1 and an Any catch-all. When a record is serialized, the serializer
 * walks each non-null wrapper property in Order sequence. Every setter stores the value and then
 * raises PropertyChanged with the property's name, so each instance carries its own subscribers
 * and no state is shared between instances.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System.Xml.Serialization;

    /// <summary>
    /// Text-valued field with two optional attributes. XmlText puts Value in the element body while
    /// JHANull and Rstr are attributes of that same element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed  class LOCFeeAcctId_Type : System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Starts null, and a null attribute value makes XmlSerializer leave the JHANull attribute
        /// off the element entirely rather than write it empty.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Like jHANullField, null here means no Rstr attribute is written; the two attributes are
        /// independent, so either can appear without the other.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// Holds the element body text; a null value yields an element with no text, not an element
        /// that is missing, as long as the owning record holds this object.
        /// </summary>
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            // The field is assigned before the event fires, so a handler that reads JHANull back
            // sees the new value. There is no equality check, so assigning the same string twice
            // raises the event twice.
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
        /// Being XmlText, this is the only member that may supply body text; a second XmlText
        /// member on this class would make the serializer reject the type.
        /// </summary>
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
        
        /// <summary>
        /// Subscribers are held per instance; no handler is attached by this code, so the event
        /// reaches only what callers add after construction.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Shared notification path for all three setters; the class is sealed, so in practice only
        /// this type's own setters call it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Reading the delegate into a local first means a handler removed on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the setter does only the field store, so setting properties on a
            // freshly built or freshly read object costs nothing extra.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Same three-string shape as LOCFeeAcctId_Type, but a distinct XML type, so an instance of one
    /// cannot be assigned where the other is expected even though the content is identical.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed  class LOCFeeAcctType_Type : System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Null by default; the attribute appears on output only once a caller sets it.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// Attribute rather than element, so it is written inside the element's start tag, next to
        /// any Rstr value.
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
        
        /// <summary>
        /// Free text with no length or format check here; whatever string is set is written as
        /// escaped element text.
        /// </summary>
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
        
        /// <summary>
        /// Same notification pattern as the other wrappers: copy the handler, test for null, then
        /// invoke with this instance as the sender.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Another JHANull/Rstr/string wrapper; changes to its members must be made here separately,
    /// since nothing is shared with the look-alike classes beside it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed  class LOCGdnceType_Type : System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Stays null until set, which keeps the JHANull attribute off the written element.
        /// </summary>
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
        
        /// <summary>
        /// The setter raises "Value" even when the new text equals the old, so bound views may
        /// refresh on every assignment.
        /// </summary>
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
        
        /// <summary>
        /// Passes the literal property name, so renaming a property without also changing the
        /// matching string in its setter would send listeners the stale name.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Same attribute-and-text layout as the classes above; the string Value is not checked against
    /// any code list.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed  class LOCGdnceBorwAck_Type : System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Null means absent on output; an empty string instead writes the attribute with no value.
        /// </summary>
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
        
        /// <summary>
        /// Because Value is a string, any text read from the message is accepted as is; nothing in
        /// this class parses it.
        /// </summary>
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
        
        /// <summary>
        /// Handlers run synchronously on the thread that called the setter, before the setter
        /// returns.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Text wrapper with JHANull and Rstr, identical in shape to LOCGdnceType_Type but serialized
    /// under its own type name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed  class LOCGdnceRedType_Type : System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Null keeps the attribute off; the serializer treats the value as plain text and does no
        /// parsing of it.
        /// </summary>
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
        
        /// <summary>
        /// Nothing here links this value to the other LOCGdnce wrappers; any rule tying them
        /// together has to live in the calling code.
        /// </summary>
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
        
        /// <summary>
        /// The argument names which property changed; the sender is this wrapper, not the record
        /// that holds it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// The date sits in the element body and the two attributes on the same element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed  class LOCLastRedDt_Type : System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Like the string wrappers, the two attributes are null until set and are then written on
        /// the date element's start tag.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A value-type field that starts at DateTime.MinValue, so a wrapper that is never given a
        /// date still writes that minimum date rather than leaving the text out.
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
        
        /// <summary>
        /// Only the date part is carried; the time of day on the DateTime is not written.
        /// </summary>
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
        
        /// <summary>
        /// Fires for JHANull, Rstr and Value alike; listeners tell them apart only by the property
        /// name in the event arguments.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Holds one quarter's dates and amounts for a line of credit. Every serialized member carries
    /// an explicit Order, because XmlSerializer rejects a type where only some members are ordered;
    /// a new member needs an Order too.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed  class LOCQtrAmtInfoRec_CType : System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Each wrapper reference starts null, and XmlSerializer skips a null reference member, so
        /// an unset wrapper produces no child element at all.
        /// </summary>
        private QtrBegDt_Type qtrBegDtField;
        
        private QtrEndDt_Type qtrEndDtField;
        
        private QtrAvgBalAmt_Type qtrAvgBalAmtField;
        
        private QtrAdvaAmt_Type qtrAdvaAmtField;
        
        /// <summary>
        /// Ver_1 sits after all the amount and date members and before Any; its content comes from
        /// the Ver_1_CType class.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Null by default, which writes no extra elements; when a message is read, unmatched
        /// elements in the service namespace are gathered here.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order 0 to 4 fixes the element sequence written and expected on read. Renumbering
        /// changes the message layout the service sees.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public QtrBegDt_Type QtrBegDt {
            get {
                return this.qtrBegDtField;
            }
            // Replacing the wrapper raises "QtrBegDt" on the record, but a later change to the
            // wrapper's own Value raises only on that wrapper, so listeners that need both must
            // subscribe at both levels.
            set {
                this.qtrBegDtField = value;
                this.RaisePropertyChanged("QtrBegDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public QtrEndDt_Type QtrEndDt {
            get {
                return this.qtrEndDtField;
            }
            set {
                this.qtrEndDtField = value;
                this.RaisePropertyChanged("QtrEndDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public QtrAvgBalAmt_Type QtrAvgBalAmt {
            get {
                return this.qtrAvgBalAmtField;
            }
            set {
                this.qtrAvgBalAmtField = value;
                this.RaisePropertyChanged("QtrAvgBalAmt");
            }
        }
        
        /// <summary>
        /// Order 3 puts the advance amount after the average balance; the serializer writes members
        /// by Order value, not by their place in the source.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public QtrAdvaAmt_Type QtrAdvaAmt {
            get {
                return this.qtrAdvaAmtField;
            }
            set {
                this.qtrAdvaAmtField = value;
                this.RaisePropertyChanged("QtrAdvaAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// Takes elements in the service namespace that match none of the named members, so newer
        /// message fields survive a read and write. It keeps Order 5 so such elements come after
        /// Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            // The event fires only when a whole new array is assigned; editing elements inside the
            // existing array raises nothing.
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Record-level notification covers only swapping a child reference, never changes made
        /// inside the children.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Carries only a date as element text, with no JHANull or Rstr attributes, unlike the amount
    /// types beside it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed  class  QtrBegDt_Type : System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Starts at DateTime.MinValue; with no JHANull attribute on this type, there is no way to
        /// mark the date as missing other than leaving the QtrBegDt reference null on the record.
        /// </summary>
        private System.DateTime valueField;
        
        /// <summary>
        /// DataType "date" writes just the calendar date, so any time of day on the DateTime is
        /// dropped on the way out and is midnight on the way in.
        /// </summary>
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
        
        /// <summary>
        /// Raised by the Value setter only, since this type has no attributes to change.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Mirrors QtrBegDt_Type exactly; nothing checks that the end date falls on or after the begin
    /// date.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed  class  QtrEndDt_Type : System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Defaults to DateTime.MinValue, so an unset end date is written as the minimum date
        /// whenever the record's QtrEndDt reference is non-null.
        /// </summary>
        private System.DateTime valueField;
        
        /// <summary>
        /// On read, text that is not a plain XML date makes the serializer throw and the whole
        /// message read fails.
        /// </summary>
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
        
        /// <summary>
        /// Same pattern as QtrBegDt_Type: store first, then notify with the literal name "Value".
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Amount with a JHANull attribute but no Rstr, unlike QtrAdvaAmt_Type. Keep the two separate
    /// when editing either.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed  class  QtrAvgBalAmt_Type : System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// The only attribute on this amount; null leaves it off the element.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// A value type that starts at 0, and with no Specified flag beside it, so an average
        /// balance that was never set is still written as "0" rather than being left out.
        /// </summary>
        private decimal valueField;
        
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
        
        /// <summary>
        /// Decimal text is read and written in XML number form, so "1234.50" round-trips and text
        /// that is not a number fails deserialization of the whole message.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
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
        /// Notification for JHANull and Value; handlers see the field already updated.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Same shape as QtrAvgBalAmt_Type plus an Rstr attribute, both carried on the same element as
    /// the decimal text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed  class  QtrAdvaAmt_Type : System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Null until set; an unset JHANull on this amount produces no attribute.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// This is the extra attribute that QtrAvgBalAmt_Type lacks; null keeps it off.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// Starts at 0 and is always written as the element body, because a value type gives the
        /// serializer no null to skip.
        /// </summary>
        private decimal valueField;
        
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
        /// Decimal text is written with invariant formatting, so in a culture that uses a comma as
        /// the decimal separator, 1234.5m is still written as "1234.5".
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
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
        /// Fires for each of the three properties under its literal name.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Budget line for construction in progress. As with the quarter record, all members are
    /// ordered and a new one needs its own Order value.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed  class ConstInProcRec_CType : System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// All eleven wrapper and version references start null, so a fresh record serializes with
        /// no child elements unless the caller fills them.
        /// </summary>
        private BdgCode_Type bdgCodeField;
        
        private BdgDesc_Type bdgDescField;
        
        private OrigBdgAmt_Type origBdgAmtField;
        
        private CurBdgAmt_Type curBdgAmtField;
        
        private BdgDisbAmt_Type bdgDisbAmtField;
        
        /// <summary>
        /// A date member placed between the budget amounts at Order 5; its format comes from the
        /// InspLastDt_Type class.
        /// </summary>
        private InspLastDt_Type inspLastDtField;
        
        private DisbDftBdgAmt_Type disbDftBdgAmtField;
        
        /// <summary>
        /// DisbCmpltPct and BdgRtnPct are percentage members beside the amounts; this record does
        /// no arithmetic between them and the amounts, so any link between the values is left to
        /// callers.
        /// </summary>
        private DisbCmpltPct_Type disbCmpltPctField;
        
        private BdgRtnAmt_Type bdgRtnAmtField;
        
        private BdgRtnPct_Type bdgRtnPctField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Unmatched elements in the service namespace are collected here on read and written back
        /// after Ver_1 on write; elements from any other namespace are not captured.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order 0 to 10 sets the element sequence. Inserting a member in the middle means
        /// renumbering everything after it, Any included.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public BdgCode_Type BdgCode {
            get {
                return this.bdgCodeField;
            }
            // Setting a new BdgCode wrapper raises "BdgCode" here; later edits inside the wrapper
            // raise only on the wrapper itself.
            set {
                this.bdgCodeField = value;
                this.RaisePropertyChanged("BdgCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BdgDesc_Type BdgDesc {
            get {
                return this.bdgDescField;
            }
            set {
                this.bdgDescField = value;
                this.RaisePropertyChanged("BdgDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public OrigBdgAmt_Type OrigBdgAmt {
            get {
                return this.origBdgAmtField;
            }
            set {
                this.origBdgAmtField = value;
                this.RaisePropertyChanged("OrigBdgAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CurBdgAmt_Type CurBdgAmt {
            get {
                return this.curBdgAmtField;
            }
            set {
                this.curBdgAmtField = value;
                this.RaisePropertyChanged("CurBdgAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public BdgDisbAmt_Type BdgDisbAmt {
            get {
                return this.bdgDisbAmtField;
            }
            set {
                this.bdgDisbAmtField = value;
                this.RaisePropertyChanged("BdgDisbAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public InspLastDt_Type InspLastDt {
            get {
                return this.inspLastDtField;
            }
            set {
                this.inspLastDtField = value;
                this.RaisePropertyChanged("InspLastDt");
            }
        }
        
        /// <summary>
        /// DisbDftBdgAmt at Order 6 sits between the inspection date and the completion percentage
        /// in the written element sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public DisbDftBdgAmt_Type DisbDftBdgAmt {
            get {
                return this.disbDftBdgAmtField;
            }
            set {
                this.disbDftBdgAmtField = value;
                this.RaisePropertyChanged("DisbDftBdgAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public DisbCmpltPct_Type DisbCmpltPct {
            get {
                return this.disbCmpltPctField;
            }
            set {
                this.disbCmpltPctField = value;
                this.RaisePropertyChanged("DisbCmpltPct");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public BdgRtnAmt_Type BdgRtnAmt {
            get {
                return this.bdgRtnAmtField;
            }
            set {
                this.bdgRtnAmtField = value;
                this.RaisePropertyChanged("BdgRtnAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public BdgRtnPct_Type BdgRtnPct {
            get {
                return this.bdgRtnPctField;
            }
            set {
                this.bdgRtnPctField = value;
                this.RaisePropertyChanged("BdgRtnPct");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// Catch-all for unknown elements in the service namespace, kept last at Order 11 so it
        /// follows Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            // Assigning a new array raises "Any"; adding or removing entries means building and
            // assigning a new array, since arrays are fixed-size.
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Only reference swaps on the record's own members reach this method; nothing forwards
        /// events up from child wrappers.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// String code wrapper with both attributes; its value is written as plain text, with no check
    /// against any code list.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed  class  BdgCode_Type : System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Null means no JHANull attribute on the written BdgCode element.
        /// </summary>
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
        
        /// <summary>
        /// A null code with a non-null BdgCode reference on the record still writes the element,
        /// just with an empty body.
        /// </summary>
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
        
        /// <summary>
        /// Same copy-then-invoke pattern used by every class here.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Same layout as BdgCode_Type; descriptive text goes in Value and is escaped by the serializer
    /// on output, so characters such as ampersands need no escaping by the caller.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed  class  BdgDesc_Type : System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// No length limit is applied to this value here.
        /// </summary>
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
        
        /// <summary>
        /// Raised from each setter after its store; setting the same value again still notifies.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Decimal amount with JHANull but no Rstr attribute.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed  class  OrigBdgAmt_Type : System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Null keeps the JHANull attribute off this amount's element.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Starts at 0, and like every decimal wrapper here it is written as "0" when unset, so the
        /// value alone cannot tell an unset budget from a zero budget.
        /// </summary>
        private decimal valueField;
        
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
        
        /// <summary>
        /// Must be text that parses as an XML decimal, or reading the enclosing record fails.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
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
        /// The last of the identical notification helpers; a change to this pattern has to be
        /// repeated in each class, since none of them share a base type.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
