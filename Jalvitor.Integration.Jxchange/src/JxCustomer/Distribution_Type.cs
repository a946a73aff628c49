#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxCustomer {
    
    
    /// <summary>
    /// Binds this class to the XML type in the namespace given below. No constructor is declared,
    /// so the public parameterless one the language supplies is what XmlSerializer uses to create
    /// instances when reading.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DistAmtRemCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing store for the JHANull attribute. It stays null until set, and the serializer
        /// leaves a null attribute string out of the output entirely.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Backing store for the Rstr attribute, with the same rule as JHANull: while it is null,
        /// no Rstr attribute is written.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// Backing store for the element's character content. A null string yields an element with
        /// no text node.
        /// </summary>
        private string valueField;

        /// <summary>
        /// Holds the combined delegate list for PropertyChanged. It is null whenever nobody is
        /// subscribed, which is why RaisePropertyChanged checks it before invoking.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        /// <summary>
        /// The attribute sets no name, so the XML attribute is named after the property itself.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                // The field is written before the event is raised, so a handler that reads JHANull
                // back sees the new value. There is no equality check, so assigning the same
                // string again still notifies.
                this.jHANullField = value;
                // This literal must match the property name exactly. If the property is renamed
                // without updating the string, listeners filtering on the new name never fire.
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
        /// XmlText makes Value the element's character content rather than a child element. The
        /// element therefore carries only this one text node beside its two attributes.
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
        /// The explicit accessors keep subscribers in propertyChangedHandler, the same field
        /// RaisePropertyChanged reads, instead of in a separate hidden store.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                // Delegate.Combine returns the new handler alone when the current list is null, so
                // the first subscriber needs no special case. Subscribing the same handler twice
                // makes it run twice for each change.
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(this.propertyChangedHandler, value);
            }
            remove {
                // Delegate.Remove drops the last matching occurrence of the handler. Removing one
                // that was never added leaves the list unchanged, and removing the only handler
                // sets the field back to null.
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(this.propertyChangedHandler, value);
            }
        }

        /// <summary>
        /// Each setter calls this after its field has been updated. With no subscribers it returns
        /// without allocating a PropertyChangedEventArgs.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Reading the field once into a local means an unsubscribe on another thread, landing
            // between the null check and the call, cannot turn the invocation into a null
            // dereference.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the setter's thread in subscription order. An
                // exception from one skips the remaining handlers and propagates out of the
                // property setter that triggered it.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Same layout as DistAmtRemCode_Type: the text and both attributes are plain strings. No
    /// setter validates content, so any string, including null or empty, is accepted and serialized
    /// as given.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DistCalcMthdCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// Each instance keeps its own list here, so listeners on one DistCalcMthdCode_Type never
        /// hear changes made to another instance.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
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
                // Rstr is independent of Value and JHANull. Setting it raises only a "Rstr"
                // notification and leaves the other two fields untouched.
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
                // The string is stored exactly as given. Nothing trims it, changes its case, or
                // checks it against a list of allowed values before it reaches the XML.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                // Combine builds a new delegate and assigns it back rather than mutating the old
                // one. A raise already in progress keeps the list it copied, even if a handler
                // subscribes during that raise.
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(this.propertyChangedHandler, value);
            }
            remove {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(this.propertyChangedHandler, value);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            // Taking the snapshot here fixes the set of handlers for this notification, so one
            // removed during the loop of calls still receives this change.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Unlike the string wrappers, this element's text is an int. An int can never be null, so the
    /// element is always written with a number.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DistDayofMonth_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A new instance holds 0 here. Because the serializer always writes a value-type text
        /// node, an instance whose Value was never set emits 0 rather than an empty element.
        /// </summary>
        private int valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                // JHANull is stored apart from Value, so setting it neither clears nor changes the
                // number the element carries.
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
        /// Text that XmlConvert cannot parse as an int, such as an empty element or a decimal
        /// point, makes deserialization throw instead of leaving Value at 0.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                // There is no range check: 0, negatives and values outside any calendar range are
                // stored and notified unchanged.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(this.propertyChangedHandler, value);
            }
            remove {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(this.propertyChangedHandler, value);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            // With no subscribers nothing runs here, so a property set during deserialization,
            // before anyone has subscribed, costs only the field write.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Same int-backed layout as DistDayofMonth_Type. The two classes share no code, so a change to
    /// one has to be repeated in the other by hand.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DistFrq_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        /// <summary>
        /// Per-instance subscriber list; it starts null for every newly created or deserialized
        /// instance.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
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
                // Any Rstr string is accepted, and a null value removes the attribute from the
                // next serialized output.
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                // For example, setting Value to 12 stores 12 and raises PropertyChanged with
                // PropertyName "Value". Setting 12 a second time raises it again, because nothing
                // compares old and new values.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(this.propertyChangedHandler, value);
            }
            remove {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(this.propertyChangedHandler, value);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                // The event arguments name only the property that changed. Handlers must read the
                // new value back from the sender, which is this instance.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// String counterpart to DistFrq_Type. The text is kept verbatim, so values differing only in
    /// case or surrounding whitespace remain distinct.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DistFrqCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// Null until the first subscription; all three setters of this instance notify through it.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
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
                // Setting Rstr to null clears the attribute for later serialization and still
                // raises the "Rstr" notification.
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
                // Listeners see the literal "Value" as the property name, matching the property
                // rather than the XML text node it maps to.
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(this.propertyChangedHandler, value);
            }
            remove {
                // Unsubscribing a handler that is already gone does nothing and throws nothing, so
                // repeated removal calls are harmless.
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(this.propertyChangedHandler, value);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Another string-valued wrapper with the same three XML members. Its Value is free text with
    /// no parsing, so malformed codes survive a round trip unchanged.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DistIncIntCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                // Notification follows the field write, so the instance already holds the new
                // JHANull when handlers run.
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
                // An empty string and null are different states here. The setter stores either one
                // as is and raises the event in both cases.
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(this.propertyChangedHandler, value);
            }
            remove {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(this.propertyChangedHandler, value);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                // The sender passed is this instance, which lets one handler serve many wrapper
                // objects and tell them apart.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Carries a decimal amount as element text. Because decimal is base ten, an amount such as
    /// 0.10 is held exactly, without the rounding a double would introduce.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DistAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0m, so an instance whose Value was never assigned serializes as an amount of
        /// 0 rather than being left out.
        /// </summary>
        private decimal valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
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
        /// The serializer reads and writes this text through XmlConvert, which is
        /// culture-invariant. A period is therefore always the decimal separator, regardless of the
        /// machine's locale.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // No rounding or scale is applied before notification; the decimal passes through
                // exactly as the caller supplied it.
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(this.propertyChangedHandler, value);
            }
            remove {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(this.propertyChangedHandler, value);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// String-valued wrapper; as with the others, Value is not checked against any list of allowed
    /// orderings or codes.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DistSeqOrderCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// Subscribers are not copied when an instance is serialized to XML, since only the three
        /// public properties become XML.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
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
                // Like every setter in these types, this one runs on any assignment, including
                // each one the serializer makes while reading an element.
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(this.propertyChangedHandler, value);
            }
            remove {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(this.propertyChangedHandler, value);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                // Handlers run inside the setter call. A handler that assigns a property on this
                // same instance triggers a nested notification before the outer one returns.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// String-valued wrapper with attribute and text handling identical to DistSeqOrderCode_Type.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DistStatCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                // The attribute name written to XML is JHANull exactly as spelled, since
                // XmlAttribute gives no override.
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
                // Any string is stored; a null Value omits the element's text when serialized.
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                // Adding a null handler leaves the list as it was, because Delegate.Combine
                // ignores a null argument.
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(this.propertyChangedHandler, value);
            }
            remove {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(this.propertyChangedHandler, value);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// String-valued wrapper; its Value maps to the element text with no conversion, so whatever
    /// the XML holds is what callers read.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DistTrnCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// The subscriber list shared by this instance's three setters; it is never read outside
        /// RaisePropertyChanged.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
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
                // The notification fires after every write, so two-way bindings that write back
                // the same string cause one extra event but no loop, since the next write is not
                // triggered by this one.
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(this.propertyChangedHandler, value);
            }
            remove {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(this.propertyChangedHandler, value);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Decimal-valued wrapper, laid out like DistAmt_Type. The two classes are separate types, so
    /// the serializer will not accept one where the other is expected.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ElecDistAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Starts at 0m and, as a value type, is always written as text even when never assigned.
        /// </summary>
        private decimal valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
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
                // Negative amounts and zero are stored as given; nothing here enforces a sign or
                // limit.
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(this.propertyChangedHandler, value);
            }
            remove {
                // Removing the last handler returns the field to null, so RaisePropertyChanged
                // goes back to its no-subscriber path.
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(this.propertyChangedHandler, value);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Third decimal wrapper, identical in behavior to DistAmt_Type and ElecDistAmt_Type apart from
    /// the XML type name.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastDistAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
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
                // For example, setting Value to 125.75m stores 125.75 and notifies "Value". It is
                // written to XML as 125.75 regardless of the current culture.
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(this.propertyChangedHandler, value);
            }
            remove {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(this.propertyChangedHandler, value);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                // Only the name is reported; the new amount is read from the sender by the
                // handler.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// First of three date wrappers; its text is an xsd date rather than a full date-time.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastDistDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A new instance holds DateTime.MinValue. Because a DateTime is always serialized, an
        /// unset instance writes the earliest representable date instead of omitting the text.
        /// </summary>
        private System.DateTime valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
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
        /// DataType "date" makes the serializer write only the year-month-day part. Any time of day
        /// held here is dropped on output and reads back as midnight.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Value is stored with its time and Kind intact in memory; only serialization
                // truncates the time, so in-process listeners still see the full DateTime.
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(this.propertyChangedHandler, value);
            }
            remove {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(this.propertyChangedHandler, value);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Date wrapper with the same truncation rule as LastDistDt_Type: only the calendar date
    /// reaches the XML.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MndtryDistDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to DateTime.MinValue, which is serialized like any other date rather than
        /// treated as absent.
        /// </summary>
        private System.DateTime valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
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
        /// Reading text that is not a valid xsd date, including an empty element, makes
        /// deserialization throw rather than falling back to the default.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Assigning a DateTime that differs only in time of day still raises the event,
                // even though the serialized text would not change.
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(this.propertyChangedHandler, value);
            }
            remove {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(this.propertyChangedHandler, value);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Third date wrapper; Value holds a calendar date on the wire and a full DateTime in memory.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NxtDistDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Unset instances keep DateTime.MinValue and serialize it as that date.
        /// </summary>
        private System.DateTime valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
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
        /// Because only the date part is written, comparing a value read back from XML with the
        /// original can fail if the original carried a time.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // The field is written first, so a handler reading Value during the notification
                // sees the new date.
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(this.propertyChangedHandler, value);
            }
            remove {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(this.propertyChangedHandler, value);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// String-valued wrapper; the text is carried verbatim with no enumeration behind it.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RecalcDistAmtCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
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
                // No validation runs before notification; any string, including empty, becomes the
                // new Value.
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(this.propertyChangedHandler, value);
            }
            remove {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(this.propertyChangedHandler, value);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                // A handler that throws here aborts the setter after the field has already
                // changed, so the new value stays in place.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Last string-valued wrapper, with the same two optional attributes and text content as the
    /// others.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SoleSpousDistCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// Per-instance handler list, null until the first subscriber is added.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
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
                // The setter stores and notifies in that order, with no check for equality or
                // allowed values.
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                // Combine appends rather than replaces, so earlier subscribers keep receiving
                // notifications after a new one is added.
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(this.propertyChangedHandler, value);
            }
            remove {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(this.propertyChangedHandler, value);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                // As in every class here, the event arguments name the property, and the sender is
                // the instance whose field just changed.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
