/*
 * Holds XML value wrappers. Each one pairs two optional string attributes with one text value of
 * type int, string, decimal or DateTime. XmlSerializer creates the objects and fills them through
 * the public setters, and it writes them back out by reading the same public properties, so the
 * private fields are reached only through those accessors. Every setter stores its new value first
 * and then calls its own class's RaisePropertyChanged, which calls any INotifyPropertyChanged
 * subscriber at once on the same thread. No class here holds static or shared state, and no method
 * depends on being called in a particular order.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Shape shared by every type in this file: two string attributes, JHANull and Rstr, sit beside
    /// one typed text value, so an element can carry a null or restriction marker as well as its
    /// content. The types differ only in the CLR type of Value and in its XML date handling.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtTerm_Type : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Starts as null. XmlSerializer writes no attribute for a null string, so JHANull shows up
        /// in the output only after something assigns it.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Kept apart from JHANull. Both attributes may be set, or either, or neither, and nothing
        /// in this class checks them against each other or against Value.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// An int has no null state, so an empty value can only be shown through JHANull, not
        /// through this field.
        /// </summary>
        private int valueField;
        
        /// <summary>
        /// Written as an attribute on the element, not as a child element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                // The field is assigned before the event is raised, so a handler that reads
                // JHANull back inside its callback sees the new string, not the old one.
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
                // No equality check guards the raise. Assigning the same Rstr twice notifies
                // subscribers twice, and a null assignment notifies them as well.
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// XmlText makes this the element's text content, so a type may hold only one such member
        /// beside its attributes.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            // There is no Specified flag or ShouldSerialize method, so the int is written every
            // time. An instance nobody filled in sends 0 as its text, even when JHANull is set
            // too.
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
#pragma warning disable 67
        /// <summary>
        /// Handlers run in the order they subscribed, synchronously, inside whichever setter
        /// changed a value. A handler that throws stops the rest and passes the exception out of
        /// that setter.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 67
        
        /// <summary>
        /// Protected in a sealed class, so only members of this type can reach it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Reading the delegate into a local first means a handler removed on another thread
            // between the null test and the call cannot turn the call into a
            // NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // The name passed in is the string literal in each setter. If a property is
                // renamed and its literal is not changed to match, listeners keep waiting for the
                // old name and never match the new one.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// The XmlType namespace qualifies the schema type, not the element name. Whatever member holds
    /// an instance decides the element's name and position, so one class can appear under several
    /// element names.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Works like the JHANull in every other class here: a null value leaves the attribute out,
        /// and any non-null string is written as it is.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Kept as a plain string, so the serializer does not check it against any code list.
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
        
        /// <summary>
        /// A null Value writes an element with no text content, and the serializer puts nothing in
        /// its place.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                // Stores whatever string it is given, with no trimming or length limit, before
                // listeners hear about it.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
#pragma warning disable 67
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 67
        
        protected void RaisePropertyChanged(string propertyName) {
            // Same single read of PropertyChanged, then at most one invocation, as in the other
            // classes.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// No constructor is declared, so C# supplies a public parameterless one. XmlSerializer needs
    /// that constructor to create instances while reading.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtAmtDue_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
        /// <summary>
        /// Kept apart from the decimal text below. A restriction marker here does not change what
        /// Value holds or writes.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// Decimal keeps amounts exact in base ten, so sums of cents do not drift as they would
        /// with double.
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
        /// Written with invariant formatting that keeps the decimal's scale. For example, 125.50m
        /// goes out as 125.50 and 125.5m as 125.5, and the separator is a period whatever the
        /// thread's culture.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // XmlSerializer calls this setter while reading, but the object it just created
                // has no handlers yet, so the raise does nothing at that point.
                this.RaisePropertyChanged("Value");
            }
        }
        
#pragma warning disable 67
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 67
        
        protected void RaisePropertyChanged(string propertyName) {
            // Listeners get the exact property name string, so code that switches on PropertyName
            // must use JHANull, Rstr and Value, case included.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Has the same layout as PmtAmtDue_Type, but the two are separate XML types. Turning one into
    /// the other means copying Value, JHANull and Rstr across one by one.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PIAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0m, which is written as the text 0 if nothing assigns it, because a decimal
        /// text member is never left out.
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
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Raised after the field changes, so a listener that sums this with other amounts
                // inside its callback uses the new figure.
                this.RaisePropertyChanged("Value");
            }
        }
        
#pragma warning disable 67
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 67
        
        protected void RaisePropertyChanged(string propertyName) {
            // The sender is always this instance, so one handler shared by several objects can
            // tell which object changed.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// This class and NxtSchedPmtDt_Type are the only two here whose text is a DateTime. Both map
    /// it to xs:date.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PayoffGoodThruDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A DateTime cannot be null, so it defaults to DateTime.MinValue. An unfilled instance
        /// goes out as 0001-01-01 unless Value is set.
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
        /// DataType "date" maps this to xs:date. Only the calendar day is written, so any time of
        /// day on the DateTime is dropped. For example, 2:30 PM on a given day goes out as that day
        /// alone.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            // When read back, the xs:date text gives a DateTime at midnight of that calendar day,
            // so comparing it with a value that has a time of day needs the Date part.
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
#pragma warning disable 67
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 67
        
        /// <summary>
        /// Raises the event for Value whether or not the calendar day actually changed. Setting 9
        /// AM and then 5 PM on the same day raises it twice.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Another decimal wrapper. The amount, its null marker and its restriction marker travel
    /// together as one element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDueAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Can hold a negative number, and nothing here rejects a minus sign; a value of -10.00m is
        /// written as -10.00.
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
        /// Read back with the same invariant rules used for writing, so text such as 10.00 parses
        /// back to 10.00m with its scale kept.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // The change notice names Value, not the class, so a listener watching several
                // wrappers learns which one changed only through the sender.
                this.RaisePropertyChanged("Value");
            }
        }
        
#pragma warning disable 67
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 67
        
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy is what gets invoked, so a handler that unsubscribes while running
            // still receives this one call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Same decimal layout as the other amount wrappers here, under its own XML type name in the
    /// same namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PartPmtAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Holds up to 28 or 29 significant digits, as decimal allows. Text with more digits than
        /// that is rounded when it is parsed.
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
        /// The decimal is written as the element's text, after the JHANull and Rstr attributes on
        /// the same element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Fires on every assignment, including the ones XmlSerializer makes while reading,
                // for any handler that is already attached.
                this.RaisePropertyChanged("Value");
            }
        }
        
#pragma warning disable 67
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 67
        
        protected void RaisePropertyChanged(string propertyName) {
            // Keeps the same local-copy pattern as the rest, so changes to how events are raised
            // have to be made in every class here, one at a time.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// The second DateTime wrapper. It serializes the same way as PayoffGoodThruDt_Type but under
    /// its own type name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NxtSchedPmtDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Never null. The default 0001-01-01 is sent when nothing was assigned, and it cannot be
        /// told apart from a real value of that date.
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
        /// Same xs:date mapping as the payoff date: the time portion is not sent.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                // A listener sees the full DateTime that was assigned, time of day included, even
                // though only the date is written to XML.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
#pragma warning disable 67
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 67
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // Invoked only when at least one handler is attached. With none, setting a property
            // just stores the value.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// A decimal wrapper like the other amounts. Its Value, JHANull and Rstr are serialized as text
    /// plus two attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LateChgAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0m, so an element for this type always has text, even when the amount was
        /// never set.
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
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Notifies after storing, so a handler that formats the amount for display shows
                // the assigned decimal with its scale kept.
                this.RaisePropertyChanged("Value");
            }
        }
        
#pragma warning disable 67
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 67
        
        /// <summary>
        /// Protected in a sealed class, so the three setters here are the only callers.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Same pattern again: a decimal text value with optional JHANull and Rstr attributes, and
    /// change notification on each setter.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrLifeInsurAccr_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Stored exactly as given. No rounding to a number of decimal places happens in this
        /// class.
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
        /// XmlText means no child element wraps the amount. The number sits directly inside the
        /// element that holds this type.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Every assignment raises the event, even when the new decimal equals the old one,
                // for example 5.0m replacing 5.00m.
                this.RaisePropertyChanged("Value");
            }
        }
        
#pragma warning disable 67
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 67
        
        /// <summary>
        /// Runtime formatters copy every field, including the delegate behind PropertyChanged;
        /// XmlSerializer looks only at the public properties.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AvailCr_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Decimal keeps the available-credit amount exact in base ten.
        /// </summary>
        private decimal valueField;
        
        /// <summary>
        /// A null here drops the attribute from the output, while any other string, even one that
        /// matches Rstr, is written as it is.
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
        /// Written and read with invariant formatting, so 1500.00m becomes the text 1500.00 with no
        /// thousands separators.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // The only side effect of the setter is this notification; no other field changes
                // when Value is set.
                this.RaisePropertyChanged("Value");
            }
        }
        
#pragma warning disable 67
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 67
        
        /// <summary>
        /// Runs synchronously, so a slow handler delays the setter that triggered it, including
        /// setters called while XmlSerializer is reading.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// A decimal wrapper shaped like the other amount types, kept as its own class so the schema
    /// can give it its own type name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AHInsurAccr_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0m, so it is sent as 0 whenever no amount is assigned, and it sits beside
        /// any JHANull marker.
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
        /// Read back with culture-independent parsing, so the text 12.34 gives 12.34m whatever the
        /// machine's locale.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Raised after the store, so a handler that reads Value back gets the decimal that
                // was just assigned.
                this.RaisePropertyChanged("Value");
            }
        }
        
#pragma warning disable 67
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 67
        
        /// <summary>
        /// Same delegate copy and null test as the other wrappers, with no error handling around
        /// the call.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// A string wrapper. Its text passes through XmlSerializer unchanged in both directions.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OddDaysIntBasis_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// The basis is text, so any value the service sends passes through without validation
        /// here.
        /// </summary>
        private string valueField;
        
        /// <summary>
        /// Null by default. Reading an element without this attribute leaves it null, and writing
        /// it back leaves the attribute out again.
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
        /// A null Value leaves the element empty. Any string, including whitespace, is written as
        /// the element's text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Stores the string reference as given and then notifies listeners. Nothing here
                // checks the basis against a list of allowed values.
                this.RaisePropertyChanged("Value");
            }
        }
        
#pragma warning disable 67
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 67
        
        /// <summary>
        /// Notifies only the handlers attached when the delegate was read. One added during the
        /// call waits for the next change.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// The last string wrapper in the file. Its layout matches PmtCode_Type and
    /// OddDaysIntBasis_Type, apart from the type name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ShortPmtCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A string code with no enum mapping, so new codes from the service deserialize without
        /// changes to this type.
        /// </summary>
        private string valueField;
        
        /// <summary>
        /// Like the other JHANull attributes, a null value is left out of the output and a set
        /// value is written beside Rstr.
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
        /// The code string is the element's text, so whatever the service sends, unknown codes
        /// included, arrives here unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Notifies even when the code is set to null, so listeners must handle a null
                // Value after this event.
                this.RaisePropertyChanged("Value");
            }
        }
        
#pragma warning disable 67
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 67
        
        protected void RaisePropertyChanged(string propertyName) {
            // Same single read of PropertyChanged used in every class here, so an unsubscribe on
            // another thread cannot cause a null call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
