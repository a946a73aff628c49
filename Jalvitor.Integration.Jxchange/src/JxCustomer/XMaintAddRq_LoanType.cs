/*
 * Defines XML-serializable data classes in the jXchange TPG 2008 namespace that XmlSerializer
 * turns into elements and reads back. Most are small wrappers holding one string, decimal or
 * DateTime as element text, with JHANull and Rstr string attributes on the ones that declare them.
 * FldInsurInfoRec_CType composes such wrappers as ordered child elements, plus an array and a
 * trailing catch-all of raw XmlElement nodes. Every property setter stores its value first and
 * then calls its own class's RaisePropertyChanged with the property name. No state is shared
 * between instances, and an event on a child wrapper is not forwarded to the record that holds it.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{

    /// <summary>
    /// This type is one of the simple jXchange value wrappers: text content plus optional JHANull
    /// and Rstr attributes in the TPG 2008 namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ForcedPlaceInsur_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Starts as null on a new instance, and a deserialized element that lacks the attribute
        /// also leaves it null, so null is the normal "not sent" state.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// With Value left null, XmlSerializer writes no text node, so the element goes out empty,
        /// for example an opening and closing tag with nothing between them.
        /// </summary>
        private string valueField;

        /// <summary>
        /// This is written as an XML attribute on the element. A null string leaves the attribute
        /// out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                // Reading only returns the stored field and never raises PropertyChanged, so
                // getters can be called freely from handlers without recursion.
                return this.jHANullField;
            }
            // NoInlining keeps the JIT from folding this setter into its caller, so each
            // assignment stays a distinct call frame in stack traces and profilers.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                // The field is stored before the event is raised, so a handler that reads JHANull
                // back sees the new value and not the old one.
                this.jHANullField = value;
                // There is no equality check, so assigning the same string twice raises the event
                // twice. The literal must match the property name; renaming the property without
                // it would break handlers that filter on the name.
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// This is an attribute alongside JHANull. A null string leaves it out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// Value maps to the element's inner text, not to a child element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// This is declared to meet INotifyPropertyChanged so bindings can subscribe.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local first means a handler removed on another thread
            // between the null check and the call cannot turn the invocation into a
            // NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the delegate is null and the call does nothing, so setters on a
            // plain data object cost only the field store and this check.
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the setter's thread. If one throws, the exception
                // leaves the setter after the field has already been changed, so the new value
                // stays in place.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// This has the same shape as the other string wrappers: text value plus JHANull and Rstr
    /// attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PMIHOEPANotCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// JHANull is an attribute-only string. The serializer writes whatever text is set here,
        /// including an empty string, which still produces the attribute with an empty value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// Rstr is independent of Value. Setting Rstr while Value is null still writes the element,
        /// carrying only the attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// A string Value is written as it is, with XML escaping applied by the serializer, so
        /// characters such as an ampersand do not need to be escaped by callers.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// Subscribers are held by this instance alone. Replacing the wrapper on its parent drops
        /// them, because the new instance has its own empty event.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Because the class is sealed, this protected helper can be reached only from within
            // this class, through the three setters above.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// This has the same shape as the other string wrappers: text value plus JHANull and Rstr
    /// attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwPrvdPropType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Starts null, matching an incoming element that has no JHANull attribute.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// Like the other wrappers, nothing here checks or restricts the attribute text; any string
        /// set is written as it is.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// A null Rstr is omitted on output, and an empty string is written as an empty attribute,
        /// so null and "" produce different XML.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// Holds the element text. Leaving it null while setting an attribute gives an element that
        /// carries attributes but no content.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                // Store first, then notify, in the same order as every other setter in this
                // namespace's wrappers.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// No handler is attached here; callers subscribe on each wrapper instance they want to
        /// watch.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy keeps the null check and the invocation working on the same delegate
            // even if subscribers change concurrently.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// This has the same shape as the other string wrappers: text value plus JHANull and Rstr
    /// attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PMIHighRiskType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null by default; only a non-null string makes the attribute appear.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// The serializer matches this attribute by name on input, so an incoming JHANull on this
        /// element lands here and raises PropertyChanged as it is set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// Independent of JHANull; either, both or neither attribute may be present on one element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// String text content, written and read back as is; surrounding whitespace in the incoming
        /// text is part of what is read.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                // No validation happens before the store, so any string, including an empty one,
                // is accepted and announced.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// Same event pattern as the other wrappers; subscriptions are per instance.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Local copy before the null check, for the same reason as in the sibling wrappers.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// This is the decimal variant of the wrapper, with both JHANull and Rstr attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InsurPlcyRebate_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The attribute fields stay strings even though Value is a decimal, so JHANull and Rstr
        /// are written independently of the number.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Decimal is a value type, so Value cannot be null. The rebate text is always written,
        /// even when it is 0, and JHANull is the only way to mark the value as absent.
        /// </summary>
        private decimal valueField;

        /// <summary>
        /// Because the decimal always serializes, setting JHANull does not suppress the number;
        /// both the attribute and the text, such as 0, go out together.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// Rstr is written next to the decimal text when non-null and is left out when null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// Value is written as the element's text content, using invariant number formatting. For
        /// example, 12.50m is written as 12.50.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            // Decimal keeps its scale, so 12.5m is written as 12.5 while 12.50m keeps the trailing
            // zero. On input, text that is not a valid number, including empty text, makes
            // deserialization fail.
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                // Setting 12.5m after 12.50m still raises the event, since the setter never
                // compares old and new values.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // Raising is skipped when no handler is attached, so numeric updates in a batch cost
            // only the store and check.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// This type carries only JHANull and no Rstr attribute. A restriction marker cannot be sent
    /// for this ratio.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CurPMILTVRatio_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// This is the only attribute this type maps. An incoming Rstr attribute on this element
        /// has no property to land in, and XmlSerializer does not keep it.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Defaults to 0m, so a new instance whose Value is never set serializes as 0.
        /// </summary>
        private decimal valueField;

        /// <summary>
        /// With no Rstr beside it, JHANull is the only attribute this element can carry on output.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// The ratio travels as a plain decimal in the element text. The numeric form alone does
        /// not state whether it is a fraction or a percentage.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                // Any decimal is accepted; nothing here limits the range, so negative values and
                // values above 1 or 100 pass through unchanged.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same notify helper as in the other wrappers, reachable only from this class's two
        /// setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Handlers receive this wrapper as sender, not the object that holds it.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// This type has neither JHANull nor Rstr. The opening balance always goes out as bare decimal
    /// text and can never be marked null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OpenBal_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Defaults to 0m; with no attributes on this type, 0 is also what is written when nothing
        /// has been assigned.
        /// </summary>
        private decimal valueField;

        /// <summary>
        /// Value is never null, so an unset balance serializes as 0.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                // The decimal is stored and announced with no checks, so negative balances are
                // written as they are.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// This type has one property, so every event it raises names "Value".
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Local copy first, so a concurrent unsubscribe cannot leave a null delegate to
            // invoke.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// This is the date variant of the wrapper, with JHANull and Rstr attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwPmtStartDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null until set; an incoming element without the attribute leaves it null.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// DateTime is a value type, so the text always holds some date. A missing or empty date
        /// has to be shown through JHANull, not through a null Value.
        /// </summary>
        private System.DateTime valueField;

        /// <summary>
        /// The date text is written even when JHANull is set, because the DateTime field cannot be
        /// null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// Rstr is written alongside the date when non-null and omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// DataType "date" writes only the calendar part in yyyy-MM-dd form. Any time of day on the
        /// DateTime is not sent. For example, 2020-03-15 14:30 goes out as 2020-03-15.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                // An unset Value is DateTime.MinValue, which goes out as 0001-01-01, so callers
                // must set a real date or rely on JHANull.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Notification follows the store, as in every setter here.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// This is the date variant of the wrapper, with JHANull and Rstr attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwDistrStartDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null by default, so the attribute is absent unless a caller sets it.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Default DateTime.MinValue; see the payment start date wrapper for how that serializes.
        /// </summary>
        private System.DateTime valueField;

        /// <summary>
        /// Attribute text is not checked against the date; the two are written independently.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// Omitted when null, written, even if empty, when set to a string.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// This is the same date-only mapping as the payment start date. The time component is not
        /// serialized.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                // Any DateTime is accepted, including one with a time of day, which the date-only
                // mapping then drops on output.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Copy first, then check and invoke, as in the sibling wrappers.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// This is the flood insurance record. Its child elements are serialized in the Order given on
    /// each member, from 0 to 16.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FldInsurInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Each field below backs one ordered child element; all start as null, and a member marked
        /// IsNullable=true still writes an element while its field is null.
        /// </summary>
        private FldInsurCode_Type fldInsurCodeField;
        
        private CoastalBaraDt_Type coastalBaraDtField;
        
        private CmntyId_Type cmntyIdField;
        
        private CmntyPgmDt_Type cmntyPgmDtField;
        
        private CmntyName_Type cmntyNameField;
        
        private ComplCompId_Type complCompIdField;
        
        private FldZoneDtrId_Type fldZoneDtrIdField;
        
        private FldZoneDtrCompId_Type fldZoneDtrCompIdField;
        
        private FldZoneDtrContractCode_Type fldZoneDtrContractCodeField;
        
        private FldZoneDtrDt_Type fldZoneDtrDtField;
        
        /// <summary>
        /// A null array and an empty array differ on output: null omits the FldZoneIdArray wrapper,
        /// while an empty array writes the wrapper with no children.
        /// </summary>
        private FldZoneIdInfo_CType[] fldZoneIdArrayField;
        
        private FldZoneMapRevDt_Type fldZoneMapRevDtField;
        
        private FldZoneMapId_Type fldZoneMapIdField;
        
        private FldZoneMapDt_Type fldZoneMapDtField;
        
        private FldZonePanelDt_Type fldZonePanelDtField;
        
        /// <summary>
        /// Ver_1_CType is held like the others but, unlike them, is left out of the output while
        /// null.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// On input, unmatched TPG-namespace elements after the known members collect here in
        /// document order; on output, each stored XmlElement is written back as is at the end of
        /// the record.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Every member of this record carries an explicit Order. XmlSerializer then requires all
        /// of them to have one, so a new member needs its own Order as well. Renumbering changes
        /// the element sequence on the wire, which the schema is strict about.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public FldInsurCode_Type FldInsurCode {
            // A change inside the child, such as setting FldInsurCode.Value, raises
            // PropertyChanged on the child only. This record raises its own event only when the
            // whole child reference is replaced here.
            get {
                return this.fldInsurCodeField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fldInsurCodeField = value;
                // Assigning null raises the event just like assigning a new wrapper; the property
                // name passed is the same either way.
                this.RaisePropertyChanged("FldInsurCode");
            }
        }
        
        /// <summary>
        /// IsNullable=true means a null CoastalBaraDt is written as an empty element marked
        /// xsi:nil="true" rather than left out. The same holds for every member here marked
        /// IsNullable=true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public CoastalBaraDt_Type CoastalBaraDt {
            get {
                return this.coastalBaraDtField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.coastalBaraDtField = value;
                this.RaisePropertyChanged("CoastalBaraDt");
            }
        }
        
        /// <summary>
        /// With IsNullable=true, an incoming xsi:nil element reads back as a null CmntyId, the same
        /// as this property's default.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public CmntyId_Type CmntyId {
            get {
                return this.cmntyIdField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.cmntyIdField = value;
                this.RaisePropertyChanged("CmntyId");
            }
        }
        
        /// <summary>
        /// Date-valued child; its own wrapper decides the date-only text format, not this record.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public CmntyPgmDt_Type CmntyPgmDt {
            get {
                return this.cmntyPgmDtField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.cmntyPgmDtField = value;
                this.RaisePropertyChanged("CmntyPgmDt");
            }
        }
        
        /// <summary>
        /// Written at position 4 in the sequence, between CmntyPgmDt and ComplCompId.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public CmntyName_Type CmntyName {
            get {
                return this.cmntyNameField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.cmntyNameField = value;
                this.RaisePropertyChanged("CmntyName");
            }
        }
        
        /// <summary>
        /// Same nullable, ordered pattern as the members around it; the record does not check the
        /// child's contents.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public ComplCompId_Type ComplCompId {
            get {
                return this.complCompIdField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.complCompIdField = value;
                this.RaisePropertyChanged("ComplCompId");
            }
        }
        
        /// <summary>
        /// Order 6 starts the run of FldZoneDtr members that continues through Order 9.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public FldZoneDtrId_Type FldZoneDtrId {
            get {
                return this.fldZoneDtrIdField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fldZoneDtrIdField = value;
                this.RaisePropertyChanged("FldZoneDtrId");
            }
        }
        
        /// <summary>
        /// Assigning a different instance raises the record's event; mutating the current instance
        /// does not.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public FldZoneDtrCompId_Type FldZoneDtrCompId {
            get {
                return this.fldZoneDtrCompIdField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fldZoneDtrCompIdField = value;
                this.RaisePropertyChanged("FldZoneDtrCompId");
            }
        }
        
        /// <summary>
        /// Null here writes an xsi:nil element at position 8, not an omitted element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public FldZoneDtrContractCode_Type FldZoneDtrContractCode {
            get {
                return this.fldZoneDtrContractCodeField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fldZoneDtrContractCodeField = value;
                this.RaisePropertyChanged("FldZoneDtrContractCode");
            }
        }
        
        /// <summary>
        /// The last of the FldZoneDtr run; the array at Order 10 follows it in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public FldZoneDtrDt_Type FldZoneDtrDt {
            get {
                return this.fldZoneDtrDtField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fldZoneDtrDtField = value;
                this.RaisePropertyChanged("FldZoneDtrDt");
            }
        }
        
        /// <summary>
        /// The wrapper element is written as FldZoneIdArray with one FldZoneIdInfo child per entry.
        /// Because the items are not nullable, a null entry is skipped rather than written with
        /// xsi:nil. A null array leaves out the whole wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        [System.Xml.Serialization.XmlArrayItemAttribute("FldZoneIdInfo", IsNullable=false)]
        public FldZoneIdInfo_CType[] FldZoneIdArray {
            // The getter returns the stored array itself, so code that changes an element through
            // it alters this record's data without passing through the setter.
            get {
                return this.fldZoneIdArrayField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                // Only replacing the whole array raises PropertyChanged; writing FldZoneIdArray[0]
                // = x changes the content with no event.
                this.fldZoneIdArrayField = value;
                this.RaisePropertyChanged("FldZoneIdArray");
            }
        }
        
        /// <summary>
        /// Resumes the single-element members after the array, at Order 11.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public FldZoneMapRevDt_Type FldZoneMapRevDt {
            get {
                return this.fldZoneMapRevDtField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fldZoneMapRevDtField = value;
                this.RaisePropertyChanged("FldZoneMapRevDt");
            }
        }
        
        /// <summary>
        /// Same nullable, ordered element pattern; an incoming xsi:nil reads back as null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public FldZoneMapId_Type FldZoneMapId {
            get {
                return this.fldZoneMapIdField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fldZoneMapIdField = value;
                this.RaisePropertyChanged("FldZoneMapId");
            }
        }
        
        /// <summary>
        /// Order 13 places it between FldZoneMapId and FldZonePanelDt on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public FldZoneMapDt_Type FldZoneMapDt {
            get {
                return this.fldZoneMapDtField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fldZoneMapDtField = value;
                this.RaisePropertyChanged("FldZoneMapDt");
            }
        }
        
        /// <summary>
        /// The last nullable member; after it come Ver_1 and the catch-all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public FldZonePanelDt_Type FldZonePanelDt {
            get {
                return this.fldZonePanelDtField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fldZonePanelDtField = value;
                this.RaisePropertyChanged("FldZonePanelDt");
            }
        }
        
        /// <summary>
        /// Unlike the members before it, this one has no IsNullable. A null Ver_1 is left out of
        /// the XML entirely instead of being sent as an xsi:nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Ver_1_CType Ver_1 {
            // Returns the stored reference, so changes made on it are not announced by this
            // record.
            get {
                return this.ver_1Field;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// This catches elements at the end of the record that no member above maps, but only those
        /// in the jXchange TPG namespace. Elements in other namespaces are not kept here. It must
        /// stay last (Order=16) so known elements are matched first.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=16, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any {
            // The getter returns the stored array, and null means no extra elements were read or
            // are to be written.
            get {
                return this.anyField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                // Assigning the array raises "Any"; changes to the XmlElement nodes inside it
                // raise nothing.
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// Subscribers here hear only about reference changes to this record's own members.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Same delegate-copy pattern as the wrappers, so concurrent unsubscribes cannot null
            // the delegate mid-call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// This is the string wrapper used for the first element (Order=0) of the flood insurance
    /// record.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FldInsurCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Starts null and is written only when a caller assigns it.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// Carries the same attribute mapping as the other string wrappers, independent of Value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// Null leaves the attribute out; an empty string writes it empty.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// The text is written as it is with XML escaping; null gives an element with no text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                // Store then notify; repeated identical assignments each raise an event.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Local copy guards against a handler being removed between the check and the call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// This is the date wrapper used for CoastalBaraDt (Order=1) in the flood insurance record.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CoastalBaraDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null by default, matching an incoming element with no JHANull attribute.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to DateTime.MinValue, which serializes as 0001-01-01 when no date is assigned.
        /// </summary>
        private System.DateTime valueField;

        /// <summary>
        /// The attribute goes out next to the date text, since the DateTime itself can never be
        /// null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// Rstr is independent of the date and is written only when non-null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// This is the same date-only mapping: only yyyy-MM-dd is serialized.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                // Any time of day on the assigned DateTime is kept in memory but dropped on
                // output.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Same notify helper; handlers get this wrapper as sender.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// This is the string wrapper used for CmntyId (Order=2).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CmntyId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null until set, so the attribute is absent on a fresh instance.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// Attribute text is written as given, with no checks against Value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// Omitted when null; either attribute can appear without the other.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// The string text is written escaped; a null value gives an empty element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                // No comparison with the old value, so each assignment notifies.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Delegate copied to a local before the null check, as in every wrapper here.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// This is the date wrapper used for CmntyPgmDt (Order=3).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CmntyPgmDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Starts null and stays absent from the output until assigned.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// An unset DateTime writes as 0001-01-01, not as a missing value.
        /// </summary>
        private System.DateTime valueField;

        /// <summary>
        /// Written together with the date text; setting it does not remove the date.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// Independent attribute, omitted while null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// This is the same date-only mapping: only yyyy-MM-dd is serialized.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                // The full DateTime is stored, but only its date part reaches the XML.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Local copy keeps the invocation on a non-null delegate.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// This is the string wrapper used for CmntyName (Order=4).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CmntyName_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null by default; a deserialized element without the attribute also leaves it null.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// The serializer writes any non-null string here, including an empty one.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// Left out of the XML while null; present, even if empty, once set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// Text content, escaped on output; a null Value writes an element with no text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                // Stored before the event, so handlers reading Value see the new text.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // As in every class here, the local copy prevents a race with concurrent
            // unsubscription.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
