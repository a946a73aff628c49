/*
 * Seventeen sealed wrappers that each hold one XML element's value and map it to and from XML with
 * XmlSerializer. In each, Value is the element's text and JHANull and Rstr are string attributes
 * on that element. The value is a decimal in ten of the classes, an int in four, a string in two
 * and a DateTime in one. Every setter first compares the old and new values and, on a change,
 * calls RaisePropertyChanged, which raises INotifyPropertyChanged.PropertyChanged for listeners.
 * No state is shared between instances or classes. A listener only sees the changes made after it
 * subscribes.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan {
    using System.Xml.Serialization;

    
    /// <summary>
    /// Serializable allows binary formatters to copy the object. The XmlType namespace qualifies
    /// the type when XmlSerializer maps it, so the text value and both attributes are read and
    /// written in that namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrevCarryOvr_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing field for JHANull. It starts null, and while it is null the setter stores the
        /// new value and notifies without comparing.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Backing field for Value; it defaults to 0m. A decimal is a value type, so XmlSerializer
        /// writes it as text even if it was never set, producing "0".
        /// </summary>
        private decimal valueField;

        /// <summary>
        /// The field target puts the attribute on the compiler-generated delegate field. Binary
        /// serialization therefore skips the subscribers, and a copy restored that way starts with
        /// no handlers.
        /// </summary>
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// With no name given, XmlSerializer writes this as an attribute called JHANull. A null
        /// value leaves the attribute out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                // The null test comes first because calling Equals on a null field would throw
                // NullReferenceException; the else branch handles that case instead.
                if ((this.jHANullField != null)) {
                    // string.Equals compares ordinal content. Setting "A" over "A" does nothing,
                    // while "a" over "A" replaces the value and notifies. A null value never
                    // equals a stored string, so it is stored and raises the event.
                    if ((this.jHANullField.Equals(value) != true)) {
                        this.jHANullField = value;
                        this.RaisePropertyChanged("JHANull");
                    }
                }
                else {
                    // This branch runs whenever the field is null, so null over null still raises
                    // PropertyChanged. Setting JHANull to null twice on a new object fires two
                    // events.
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((this.rstrField != null)) {
                    if ((this.rstrField.Equals(value) != true)) {
                        this.rstrField = value;
                        this.RaisePropertyChanged("Rstr");
                    }
                }
                else {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        /// <summary>
        /// XmlText puts the decimal into the element's own content rather than a child element, so
        /// the element carries the two attributes plus a single number.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // decimal.Equals compares numeric value and ignores scale. Assigning 2.50m over
                // 2.5m counts as equal, so no event fires and the stored 2.5m keeps its original
                // scale.
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// All three setters call this. Handlers run synchronously on the setter's thread, so a
        /// handler that throws propagates out of the setter after the field already holds the new
        /// value.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local first guards against another thread removing the
            // last handler between the null check and the call. Without the copy, that call could
            // throw NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Holds a decimal text value with the two string attributes. Its setters follow the same
    /// compare-then-notify rules as the wrapper above.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OrigRate_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        /// <summary>
        /// Backing field for Rstr. It stays null until set, and XmlSerializer omits the attribute
        /// when writing a null.
        /// </summary>
        private string rstrField;
        
        private decimal valueField;

        /// <summary>
        /// Handlers live only in memory. XmlSerializer maps public properties and fields, not
        /// events, so subscribers never appear in the XML.
        /// </summary>
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((this.jHANullField != null)) {
                    if ((this.jHANullField.Equals(value) != true)) {
                        this.jHANullField = value;
                        this.RaisePropertyChanged("JHANull");
                    }
                }
                else {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                // Rstr follows the same rule as JHANull. It compares by content when a string is
                // stored, and otherwise assigns and notifies unconditionally.
                if ((this.rstrField != null)) {
                    if ((this.rstrField.Equals(value) != true)) {
                        this.rstrField = value;
                        this.RaisePropertyChanged("Rstr");
                    }
                }
                else {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        /// <summary>
        /// On reading, the text is parsed as an invariant-culture xs:decimal. "5.25" loads, but
        /// "5,25" makes deserialization fail with an exception.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // A change from 5.25m to 5.250m raises nothing because the numeric values are
                // equal. A change to 5.3m stores the value and raises "Value".
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// The property name arrives as a string literal. Renaming a property without changing its
        /// literal would send listeners a name that no longer matches any property.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Another decimal-valued element with the two string attributes. Each instance keeps its own
    /// three fields and its own handler list.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OrigIdxVal_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Because the text is stored as decimal, it is limited to decimal's range of roughly plus
        /// or minus 7.9e28 with at most 28 fractional digits. Text beyond that range fails to load.
        /// </summary>
        private decimal valueField;

        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The XML attribute name is the same as the property name, because the mapping attribute
        /// supplies no other name.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((this.jHANullField != null)) {
                    // Comparison is by content, not identity. An equal string built separately,
                    // for example with Substring, still counts as no change and raises nothing.
                    if ((this.jHANullField.Equals(value) != true)) {
                        this.jHANullField = value;
                        this.RaisePropertyChanged("JHANull");
                    }
                }
                else {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((this.rstrField != null)) {
                    if ((this.rstrField.Equals(value) != true)) {
                        this.rstrField = value;
                        this.RaisePropertyChanged("Rstr");
                    }
                }
                else {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // On a new object the field is 0m, so setting Value to 0m raises nothing, while
                // setting 0.01m stores the value and raises "Value".
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            // Handlers receive this instance as the sender and a new arguments object naming the
            // property that changed.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// The only wrapper here whose text value is a DateTime. It is mapped as an xs:date, so only
    /// the calendar date reaches the XML.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NewPrevRateChgDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to DateTime.MinValue, so XmlSerializer writes the minimum date as the text of
        /// an element whose Value was never set.
        /// </summary>
        private System.DateTime valueField;

        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((this.jHANullField != null)) {
                    if ((this.jHANullField.Equals(value) != true)) {
                        this.jHANullField = value;
                        this.RaisePropertyChanged("JHANull");
                    }
                }
                else {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        /// <summary>
        /// Rstr stays null when unset, so the attribute is left off the element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((this.rstrField != null)) {
                    if ((this.rstrField.Equals(value) != true)) {
                        this.rstrField = value;
                        this.RaisePropertyChanged("Rstr");
                    }
                }
                else {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        /// <summary>
        /// DataType date makes XmlSerializer write only the year, month and day and drop the time
        /// of day. A value of 14:30 on some day serializes as that day alone and reads back as
        /// midnight.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                // DateTime.Equals compares ticks and ignores Kind, so the same tick count with a
                // different Kind raises nothing and keeps the old Kind. Two values on the same day
                // that differ only in time of day do raise "Value", even though both serialize to
                // the same text.
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// Raised from any of the three setters with that property's name, after the field has been
        /// updated.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Holds a decimal text value with the two string attributes, and notifies only on a detected
    /// change.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NewPrevRate_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Starts at 0m. There is no separate flag marking whether it was set, so a default zero
        /// and an explicit zero look the same.
        /// </summary>
        private decimal valueField;

        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((this.jHANullField != null)) {
                    if ((this.jHANullField.Equals(value) != true)) {
                        this.jHANullField = value;
                        this.RaisePropertyChanged("JHANull");
                    }
                }
                else {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((this.rstrField != null)) {
                    // Assigning null over a stored string compares unequal, so clearing Rstr
                    // notifies once. A second null assignment then goes through the else branch
                    // and notifies again.
                    if ((this.rstrField.Equals(value) != true)) {
                        this.rstrField = value;
                        this.RaisePropertyChanged("Rstr");
                    }
                }
                else {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // Setting 3.125m over 3.125m leaves the field alone. Setting 3.125m over 3.12m
                // stores the new value and raises "Value".
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// Listeners attached later receive no events for changes made before they subscribed.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Decimal text element with JHANull and Rstr attributes, built the same way as the decimal
    /// wrappers above.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NewIdxVal_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((this.jHANullField != null)) {
                    // A non-null stored value is compared with the new one before any write, so
                    // assigning an equal string neither writes nor raises an event.
                    if ((this.jHANullField.Equals(value) != true)) {
                        this.jHANullField = value;
                        this.RaisePropertyChanged("JHANull");
                    }
                }
                else {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((this.rstrField != null)) {
                    if ((this.rstrField.Equals(value) != true)) {
                        this.rstrField = value;
                        this.RaisePropertyChanged("Rstr");
                    }
                }
                else {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        /// <summary>
        /// Serialized as the element's text. Negative values are written with a leading minus sign,
        /// and the same form is accepted when reading.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// Builds a fresh PropertyChangedEventArgs on each call and passes it to every subscribed
        /// handler in turn.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Unlike the decimal wrappers, Value here is a string, and its setter compares by reference
    /// rather than by content.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NewCarryOvrSign_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Null until set. XmlSerializer writes no text for a null Value, so the element then
        /// carries only its attributes.
        /// </summary>
        private string valueField;

        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((this.jHANullField != null)) {
                    if ((this.jHANullField.Equals(value) != true)) {
                        this.jHANullField = value;
                        this.RaisePropertyChanged("JHANull");
                    }
                }
                else {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((this.rstrField != null)) {
                    if ((this.rstrField.Equals(value) != true)) {
                        this.rstrField = value;
                        this.RaisePropertyChanged("Rstr");
                    }
                }
                else {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        /// <summary>
        /// The text is stored as a string without numeric parsing, so no format check is applied to
        /// it when reading.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                // ReferenceEquals treats two distinct string objects with the same characters as
                // different. Assigning an equal string built at run time raises "Value", while
                // assigning the same literal twice is skipped because literals are interned. Null
                // over null is also skipped.
                if ((object.ReferenceEquals(this.valueField, value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// Called from the Value setter even when the content is unchanged but the instance
        /// differs, so listeners may receive events without a visible change.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Decimal text element with the two string attributes. Setters store and notify only when the
    /// value differs.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NewCarryOvr_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Zero until assigned or read from XML. Reading sets it through the Value setter, so any
        /// handler already subscribed would see that load.
        /// </summary>
        private decimal valueField;

        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((this.jHANullField != null)) {
                    if ((this.jHANullField.Equals(value) != true)) {
                        this.jHANullField = value;
                        this.RaisePropertyChanged("JHANull");
                    }
                }
                else {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                // The non-null branch compares content, so reloading the same attribute text into
                // a populated instance causes no event.
                if ((this.rstrField != null)) {
                    if ((this.rstrField.Equals(value) != true)) {
                        this.rstrField = value;
                        this.RaisePropertyChanged("Rstr");
                    }
                }
                else {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // Treats 10m and 10.00m as the same value, so a caller cannot change only the
                // number of trailing zeros through this setter.
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// Sealed means no subclass exists, so protected access here reaches no further than
        /// private.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Decimal text element with JHANull and Rstr attributes, built like the other decimal
    /// wrappers.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MatRate_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Holds the element text as decimal, which avoids the binary rounding of double; 0.1m is
        /// stored exactly.
        /// </summary>
        private decimal valueField;

        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((this.jHANullField != null)) {
                    if ((this.jHANullField.Equals(value) != true)) {
                        this.jHANullField = value;
                        this.RaisePropertyChanged("JHANull");
                    }
                }
                else {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                // Equals is called only on the stored string, never on the incoming value, so a
                // null value is accepted here without an exception.
                if ((this.rstrField != null)) {
                    if ((this.rstrField.Equals(value) != true)) {
                        this.rstrField = value;
                        this.RaisePropertyChanged("Rstr");
                    }
                }
                else {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // Negative zero and zero compare equal for decimal, so switching between them
                // raises nothing.
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// Passing this as the sender lets one handler serve many instances and tell them apart.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Holds a whole-number text value rather than a decimal. Its attributes and notification rules
    /// match the other wrappers.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MatGraceDays_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0 and is written as "0" if never set. Text must be an xs:int between
        /// -2147483648 and 2147483647, so "1.5" or an out-of-range number fails to load.
        /// </summary>
        private int valueField;

        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((this.jHANullField != null)) {
                    if ((this.jHANullField.Equals(value) != true)) {
                        this.jHANullField = value;
                        this.RaisePropertyChanged("JHANull");
                    }
                }
                else {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                // Content comparison means setting an equal but separately created string over a
                // stored one raises nothing.
                if ((this.rstrField != null)) {
                    if ((this.rstrField.Equals(value) != true)) {
                        this.rstrField = value;
                        this.RaisePropertyChanged("Rstr");
                    }
                }
                else {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                // int equality is exact: 30 over 30 is skipped, while 31 is stored and raises
                // "Value".
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// Every handler sees the field already updated, because each setter assigns before calling
        /// this method.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// The second string-valued wrapper. Its Value setter compares by reference, while its
    /// attribute setters compare by content.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlqRateMarginSign_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Null until set. A null field and an assigned empty string differ: the first writes no
        /// text, and the second writes an empty element body.
        /// </summary>
        private string valueField;

        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((this.jHANullField != null)) {
                    if ((this.jHANullField.Equals(value) != true)) {
                        this.jHANullField = value;
                        this.RaisePropertyChanged("JHANull");
                    }
                }
                else {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                // Once Rstr holds a value, only a string with different content replaces it.
                if ((this.rstrField != null)) {
                    if ((this.rstrField.Equals(value) != true)) {
                        this.rstrField = value;
                        this.RaisePropertyChanged("Rstr");
                    }
                }
                else {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                // Because ReferenceEquals(null, null) is true, assigning null over null is skipped
                // here, unlike JHANull and Rstr, where a null field notifies on every assignment.
                if ((object.ReferenceEquals(this.valueField, value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// Runs after the assignment, so a handler reading Value sees the new string.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Decimal text element with the two string attributes. It has the same compare-before-write
    /// setters.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlqRateMargin_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Zero by default, and serialized even when never assigned, because value types have no
        /// null to omit.
        /// </summary>
        private decimal valueField;

        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((this.jHANullField != null)) {
                    if ((this.jHANullField.Equals(value) != true)) {
                        this.jHANullField = value;
                        this.RaisePropertyChanged("JHANull");
                    }
                }
                else {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((this.rstrField != null)) {
                    // A repeated assignment of equal content costs one string comparison and fires
                    // no event.
                    if ((this.rstrField.Equals(value) != true)) {
                        this.rstrField = value;
                        this.RaisePropertyChanged("Rstr");
                    }
                }
                else {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // Setting -1.5m over 1.5m is a real change and raises "Value". The sign is part of
                // the decimal itself, not a separate field.
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// Invokes the handlers in subscription order through a multicast delegate.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Holds an int text value with the two string attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlqRateIdxNum_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Zero until set. Reading text such as "12" stores 12 through the setter, and a
        /// non-numeric string fails to load.
        /// </summary>
        private int valueField;

        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((this.jHANullField != null)) {
                    if ((this.jHANullField.Equals(value) != true)) {
                        this.jHANullField = value;
                        this.RaisePropertyChanged("JHANull");
                    }
                }
                else {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                // A stored Rstr is replaced only when string.Equals reports different content.
                if ((this.rstrField != null)) {
                    if ((this.rstrField.Equals(value) != true)) {
                        this.rstrField = value;
                        this.RaisePropertyChanged("Rstr");
                    }
                }
                else {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                // Setting 4 over 4 does nothing, and setting 5 over 4 stores the value and
                // notifies.
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// The handler list is copied once per call, so a handler that subscribes during the call
        /// is not invoked in that round.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Holds an int text value with the JHANull and Rstr attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlqRateDays_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// int range applies. The type itself has no check against negative values, so -3 is stored
        /// and serialized as given.
        /// </summary>
        private int valueField;

        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((this.jHANullField != null)) {
                    if ((this.jHANullField.Equals(value) != true)) {
                        this.jHANullField = value;
                        this.RaisePropertyChanged("JHANull");
                    }
                }
                else {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                // Once the field is non-null, the same content never re-triggers the event.
                if ((this.rstrField != null)) {
                    if ((this.rstrField.Equals(value) != true)) {
                        this.rstrField = value;
                        this.RaisePropertyChanged("Rstr");
                    }
                }
                else {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                // Exact integer comparison. Assigning 0 on a new object raises nothing because the
                // field already holds 0.
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// With no subscribers, the null check makes the setters update silently.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Decimal text element with the two string attributes. It stores and notifies only on a
    /// change.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlqRate_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Zero by default. Values read from XML keep the scale of the text, so "7.50" loads as
        /// 7.50m.
        /// </summary>
        private decimal valueField;

        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((this.jHANullField != null)) {
                    if ((this.jHANullField.Equals(value) != true)) {
                        this.jHANullField = value;
                        this.RaisePropertyChanged("JHANull");
                    }
                }
                else {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                // Content comparison prevents repeated events when the same attribute text is
                // assigned again.
                if ((this.rstrField != null)) {
                    if ((this.rstrField.Equals(value) != true)) {
                        this.rstrField = value;
                        this.RaisePropertyChanged("Rstr");
                    }
                }
                else {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // Setting 7.5m over a loaded 7.50m is treated as equal, so the stored 7.50m and
                // its two decimal places stay in place.
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// Each call names exactly one property, so a listener can react to Value without
        /// re-reading the attributes.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Holds an int text value with the two string attributes, and notifies on a change.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DaysBeforeRateChg_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Default 0, written as "0" when unset. Text with a fractional part cannot be loaded into
        /// this field.
        /// </summary>
        private int valueField;

        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((this.jHANullField != null)) {
                    if ((this.jHANullField.Equals(value) != true)) {
                        this.jHANullField = value;
                        this.RaisePropertyChanged("JHANull");
                    }
                }
                else {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                // Stored strings are compared by content, so replacing a value with an identical
                // copy raises no event.
                if ((this.rstrField != null)) {
                    if ((this.rstrField.Equals(value) != true)) {
                        this.rstrField = value;
                        this.RaisePropertyChanged("Rstr");
                    }
                }
                else {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                // Changing from 15 to 14 raises "Value"; assigning 15 again afterward would raise
                // it once more, since the field then holds 14.
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// A handler that sets another property on the same instance re-enters this method before
        /// the outer call returns.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Decimal text element with JHANull and Rstr attributes, the last of the decimal wrappers
    /// here.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CurIdx_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Zero by default and always written, so an output element always has numeric text.
        /// </summary>
        private decimal valueField;

        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((this.jHANullField != null)) {
                    if ((this.jHANullField.Equals(value) != true)) {
                        this.jHANullField = value;
                        this.RaisePropertyChanged("JHANull");
                    }
                }
                else {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                // A non-null stored value is compared before writing, and a null stored value is
                // overwritten without comparison.
                if ((this.rstrField != null)) {
                    if ((this.rstrField.Equals(value) != true)) {
                        this.rstrField = value;
                        this.RaisePropertyChanged("Rstr");
                    }
                }
                else {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // Compares by numeric value: 4.000m over 4m is skipped, and 4.001m over 4m stores
                // the value and raises "Value".
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// Handlers are invoked synchronously, so each setter returns only after all of them have
        /// run.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
