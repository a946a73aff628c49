/*
 * Wraps single values for XML exchange: each sealed class pairs one element-text value with two
 * string attributes, JHANull and Rstr, and XmlSerializer maps that trio onto a single element.
 * When writing, the serializer reads the public properties. When reading, it calls the setters,
 * and every setter stores into its private field and then calls RaisePropertyChanged to notify any
 * PropertyChanged subscribers. The classes share no state, no base type and no references to one
 * another. They differ only in the type of Value and in the DataType hint that picks its XML
 * format: plain string, integer-checked string, int, decimal, or date-only DateTime. No setter
 * validates or compares, so formats and ranges are enforced only by the serializer's parsing.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// Each class below wraps one scalar value as an XML element: the value is the element text,
    /// and JHANull and Rstr are attributes on that element. The namespace must match the one used
    /// by the service's schema, or these elements will not bind when deserialized.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class CorrBankCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing store for the JHANull attribute. While it is null, the serializer leaves the
        /// attribute out of the element entirely instead of writing it with an empty value.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Backing store for the Rstr attribute. Nothing in the class reads it apart from the
        /// property getter, and it is independent of JHANull: setting one never clears or changes
        /// the other.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// Starts as null. A freshly constructed instance therefore serializes as an element with
        /// no text, carrying whichever attributes have been set.
        /// </summary>
        private string valueField;

        /// <summary>
        /// Written as an attribute of the element, not a child element, so renaming the property
        /// changes the attribute name on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                // The field is assigned before the notification is raised, so a handler that reads
                // JHANull from inside PropertyChanged already sees the new value.
                this.jHANullField = value;
                // The property name is passed as a string literal. Renaming the property without
                // updating this text would leave listeners waiting for a name that no longer
                // arrives.
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// Like JHANull, this is an attribute alongside the text value. It is typed as a plain
        /// string, so its contents are not checked here.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                // Raised on every assignment, even when the new value equals the old one, because
                // no comparison is made before notifying.
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// Subscribers added here are called by RaisePropertyChanged after each setter runs. An
        /// instance built by the serializer has no subscribers until the caller receives it, so
        /// filling it from XML notifies no outside code.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// XmlText makes this string the element's own content. With no DataType, any text passes
        /// through unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Notification follows the store here as in the other setters. Swapping the two
                // lines would give handlers the previous value.
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// Protected, but the class is sealed, so only this class's own setters can call it. It
        /// accepts any string and does not check that the name matches a real property.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The delegate is copied to a local first. A subscriber that removes itself on another
            // thread between the null check and the call then cannot turn the invocation into a
            // null reference.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the event field is null and the method returns at once, without
            // allocating an event-args object.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Same layout as CorrBankCode_Type, with a string Value. The two are distinct types and cannot
    /// be assigned to each other even though the XML each produces has the same shape.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class OccupCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// Typed as string, so any text is accepted as the attribute value. Neither this class nor
        /// the serializer limits it to a fixed set.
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
        
        /// <summary>
        /// Set separately from JHANull. The serializer writes both attributes on the same element
        /// and reads them back independently.
        /// </summary>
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
        /// Each class declares its own event and helper instead of inheriting them. A change to the
        /// notification pattern must be repeated in every class here.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// No length limit or code list is enforced. Any string set here is written as element
        /// text, and the XML writer escapes characters such as &lt; and &amp;.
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
        /// Same null-safe copy-then-invoke steps as in CorrBankCode_Type, repeated because the
        /// classes share no base type.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// String-valued wrapper with the same attributes and notifications as OccupCode_Type. Only the
    /// class name differs.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class ProjectCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        /// <summary>
        /// A value of null drops the attribute from the output, while an empty string writes it
        /// with no content. The two cases look different on the wire.
        /// </summary>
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
        /// Listeners receive only the property name, not the old or new value. To see the new value
        /// they must read the property back.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Plain XmlText with no DataType. The text is neither parsed nor checked when read.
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
        /// Runs synchronously on the thread that called the setter. A slow or throwing handler
        /// therefore delays or aborts that assignment's caller.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Another string wrapper. The county text is carried through unchanged, with no mapping to
    /// codes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class PropCounty_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// Raises its notification even when set to null, so listeners must handle a null
        /// read-back.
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Bound to the element's own text rather than to a child element, so the XML holds the
        /// value directly between the tags.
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
        /// Raises exactly one event per setter call. Setting all three properties produces three
        /// notifications, in the order the setters were called.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Unlike the string wrappers, Value is an int, so it can never be null and is always written.
    /// An instance whose Value was never set serializes with 0 as its element text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class YrBuilt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Stored as an int, unlike the string-backed codes above, so the element text must parse
        /// as a 32-bit integer.
        /// </summary>
        private int valueField;

        /// <summary>
        /// Attributes stay strings even though Value here is numeric. Only the element text is
        /// parsed as a number.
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
        /// Notifications come only from the setters. Changing valueField directly from inside the
        /// class would raise nothing.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Bound as element text with the default int mapping. A non-numeric or out-of-range year
        /// in the XML fails deserialization instead of arriving as text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            // Any int is stored, including 0 and negative numbers. No range check is made before
            // the field is written.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// Same notification helper as in the string-valued classes. Value's numeric type does not
        /// change how the event is raised.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Date-only wrapper. Because DateTime is a value type, an unset Value holds DateTime.MinValue,
    /// and that date is still written, since nothing here marks the element as omitted.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class FloodInsurExpDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Only the date part of this DateTime matters on the wire, because of the date DataType on
        /// Value.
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
        
        /// <summary>
        /// Rstr remains a plain string attribute. The date DataType applies only to Value.
        /// </summary>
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
        /// A handler sees the full DateTime that was set, including any time of day, because
        /// trimming happens only when the element is written.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// DataType "date" maps to xsd:date, so only year, month and day are written. For example,
        /// 2024-03-15 14:30 is sent as 2024-03-15, and the time is lost on a round trip.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            // Reading the element back yields a DateTime at midnight. A value stored at 14:30 and
            // its round-tripped copy therefore compare as unequal.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// Called after the full DateTime is stored, so the event carries no hint that part of the
        /// value will be dropped on output.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Decimal-valued wrapper. An unset Value is 0 and is written as 0, so an absent rate and a
    /// zero rate look the same in the XML.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class AvgLeaseRate_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A decimal keeps the rate's digits exactly. Parsing follows XML number rules, so the text
        /// must use a dot separator with no grouping, e.g. 1250.50.
        /// </summary>
        private decimal valueField;

        /// <summary>
        /// As in the other wrappers, JHANull is stored exactly as given, with no effect on how
        /// Value is written.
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The serializer writes the decimal in invariant form and keeps its scale. For example,
        /// 1250.50m goes out as 1250.50, while 1250.5m goes out as 1250.5.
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

        /// <summary>
        /// The same helper as in every other class here. No decimal-specific handling happens
        /// during notification.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// The only wrapper here whose string Value carries a DataType. That makes the serializer treat
    /// the text as an integer even though the property holds a string.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class CommPropSqFt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Square footage is held as a string here, while PropSqFt_Type and PropRentSqFt_Type use
        /// decimal. Values therefore cannot be moved between these types without converting.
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
        
        /// <summary>
        /// The attributes are unaffected by the integer DataType on Value and are written as plain
        /// strings.
        /// </summary>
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// DataType "integer" maps to xsd:integer over a string, so arbitrarily large whole numbers
        /// fit without overflow. The serializer still rejects text that is not an integer, such as
        /// 1200.5.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value {
            get {
                return this.valueField;
            }
            // The setter stores any string, so text such as 1200.5 or letters is accepted here.
            // The setter never checks that the value is an integer.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// Notifications report the raw string that was set, not a parsed number.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Decimal wrapper like AvgLeaseRate_Type. Negative income is representable and a leading minus
    /// sign parses, while parentheses for negatives do not.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class NetOperIncm_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Income is a decimal, so the text must follow XML number formatting, with no currency
        /// symbol or thousands separators.
        /// </summary>
        private decimal valueField;

        /// <summary>
        /// Stored and notified exactly like JHANull in the other wrappers. Value's decimal type
        /// does not change how the attribute is handled.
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Text outside the decimal range of roughly 7.9 × 10^28 fails when read instead of being
        /// clipped to a limit.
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

        /// <summary>
        /// Same copy-then-invoke helper. Handlers that throw stop the notification and surface the
        /// exception to the code that set the property.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Decimal amount wrapper with the same attributes and notifications as the other decimal
    /// types.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class PropListAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A decimal list amount. A value such as 350000.00 is read exactly, with no floating-point
        /// rounding.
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// An unset amount is 0, and 0 is written as element text, so a missing list amount and a
        /// zero amount look identical in the XML.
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

        /// <summary>
        /// The notification carries no value. Handlers read Value back to get the amount that was
        /// just stored.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Shares its layout and date behavior with FloodInsurExpDt_Type and PropRelDt_Type. The three
    /// differ only in class name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class PropListDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A date-only field, like FloodInsurExpDt_Type. Any time of day is dropped when the
        /// element is written.
        /// </summary>
        private System.DateTime valueField;

        /// <summary>
        /// A null JHANull is simply omitted. It does not stop the date text from being written.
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
        /// Subscribers are notified in the order they were added, once per setter call.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Written as xsd:date, so only the date part survives serialization.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            // The full DateTime, time included, is kept in the field. Only serialization drops the
            // time.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// String-valued identifier wrapper. The text is carried exactly as set.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class PropMultiListId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// The identifier is kept as opaque text, with no numeric parsing, so leading zeros are
        /// kept.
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
        
        /// <summary>
        /// Rstr is written next to the identifier on the same element. Setting it never changes
        /// Value.
        /// </summary>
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Because the text is kept verbatim, two identifiers that differ only in case or
        /// surrounding spaces remain distinct values.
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
        /// Same helper as in the other classes. It does nothing when no one has subscribed.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Date wrapper. Code that reads Value before any round trip still sees the time of day. Only
    /// after writing and reading back does Value sit at midnight.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class PropRelDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Only the date part is sent, because of the date DataType on Value.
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
        
        /// <summary>
        /// Independent of Value. An element may carry Rstr even when Value holds its default date.
        /// </summary>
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Written as xsd:date. The time portion of the DateTime is not serialized.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            // Any DateTime is accepted, including DateTime.MinValue and dates far in the future.
            // No range is checked.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Decimal area wrapper. Its numeric type matches PropSqFt_Type, so values copy between the two
    /// without conversion.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class PropRentSqFt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Decimal here, while CommPropSqFt_Type uses an integer-checked string, so fractional
        /// rentable square footage is accepted.
        /// </summary>
        private decimal valueField;

        /// <summary>
        /// Attribute handling is the same as in every other wrapper: null omits it, any other
        /// string is written as given.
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Any decimal is stored, including zero and negative areas. No bound is checked by the
        /// setter.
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

        /// <summary>
        /// The event fires once per setter call, whether or not the area actually changed.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Same storage as PropRentSqFt_Type. An unset area is written as 0 rather than being left out.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class PropSqFt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Decimal square footage. Values such as 1450.75 are accepted as they are.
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
        /// Stored as given and reported to listeners by name, like every other attribute here.
        /// </summary>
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Parsed with XML number rules when read, so a value written with a unit suffix such as
        /// sqft fails rather than being trimmed.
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

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// String wrapper for free text. No trimming, casing or length rule is applied.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class PropSubDivName_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Free text. A null Value means no element text is written.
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
        
        /// <summary>
        /// Rstr is kept alongside the name but never alters how Value is written.
        /// </summary>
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            // Assigning null is allowed and raises the same notification as any other value.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Decimal rate wrapper. An unset rate is 0 and is written as 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class PropVacRate_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// The rate is a decimal, and nothing here restricts its scale. Whether 5 or 0.05 means
        /// five percent is not set by this type.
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
        /// Like JHANull here, Rstr is a plain string attribute independent of the rate's numeric
        /// type.
        /// </summary>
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Parsed with XML number rules, so a trailing percent sign in the element text fails
        /// deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            // The stored decimal is the same whether it comes from a setter or from XML. No
            // scaling between percent and fraction is applied on either path.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// The same null-safe helper used by every class here, kept as a private copy in each
        /// class.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
