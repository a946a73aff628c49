/*
 * Defines XML-serializable data classes for charge records. Three container records,
 * EFTChgInfoRec_CType, XsDrChgInfoRec_CType and SerChgTierInfoRec_CType, hold ordered child
 * elements. Eleven small leaf classes each wrap one text value together with the optional string
 * attributes JHANull and Rstr. XmlSerializer drives all the mapping through the attributes: leaf
 * properties become XML attributes and element text, container properties become child elements
 * written in ascending Order, and unmatched elements in the schema namespace are collected in Any.
 * Each class implements INotifyPropertyChanged by hand, so every property setter stores its value
 * first and then raises PropertyChanged with the property's name.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Leaf type that holds a decimal as element text next to two optional string attributes. The
    /// element name comes from whatever refers to this type, while XmlType binds the schema type to
    /// the namespace given there. SerializableAttribute matters only to runtime serializers that
    /// copy private fields; XmlSerializer ignores it and works through the public read/write
    /// properties.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RedSerChgResrvPct_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing store for JHANull. Null here means the attribute is left off when writing, and
        /// also that no such attribute was present when reading.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Backing store for Rstr; like jHANullField it starts as null.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// Holds the parsed element text. As a value type it defaults to 0 and cannot express
        /// absence, so an instance whose Value was never set still writes 0 as its text.
        /// </summary>
        private decimal valueField;
        
        /// <summary>
        /// Serialized as an attribute named JHANull on this element; a null value omits the
        /// attribute rather than writing an empty one.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                // The field is stored before the event is raised so handlers that read JHANull
                // back see the new value. The event fires even when the same value is assigned
                // again, because there is no equality check.
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// Serialized as the Rstr attribute; the string is carried as-is, with no check on its
        /// content.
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
        /// XmlText makes this the element's character content, converted through XmlConvert. For
        /// example, 12.50m is written as 12.50 because decimal keeps its scale. On read, text that
        /// is not a valid decimal makes deserialization fail.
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
        /// Multicast delegate holding every subscriber. It is null until the first handler is added
        /// and returns to null once the last one is removed.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// Custom accessors route subscriptions through Delegate.Combine and Delegate.Remove on the
        /// private field. Removing a handler that was never added leaves the list unchanged, and
        /// adding the same handler twice makes it run twice per change.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                // Combine returns a plain Delegate, so the result is cast back to the handler type
                // before it is stored.
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        /// <summary>
        /// Notifies subscribers that propertyName changed. Listeners receive only this string, so
        /// renaming a property means updating the literal passed from its setter too.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copies the delegate into a local first, so a handler removed on another thread
            // between the null check and the call cannot leave a null to invoke.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            // With no subscribers, nothing is allocated and the setter only stores its value.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Container record whose child elements are written in ascending Order: EFTTrnActType,
    /// EFTTrnType, EFTChgAmt, EFTWavTolrCnt, EFTChgPctRed, Ver_1, then any extra elements held in
    /// Any. Once any member sets Order, XmlSerializer requires an Order on all serialized members,
    /// so a new property here needs one, and its number decides its place in the sequence.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTChgInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Each child field holds a reference to a separate leaf object; changes made inside that
        /// object raise events on the object itself, not on this record.
        /// </summary>
        private EFTTrnActType_Type eFTTrnActTypeField;
        
        private EFTTrnType_Type eFTTrnTypeField;
        
        private EFTChgAmt_Type eFTChgAmtField;
        
        private EFTWavTolrCnt_Type eFTWavTolrCntField;
        
        private EFTChgPctRed_Type eFTChgPctRedField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Receives elements met while reading that match no named property, limited by the Any
        /// attribute to the schema namespace; null when there were none.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order 0 without IsNullable: a null value omits the element entirely, unlike the nullable
        /// members that follow it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EFTTrnActType_Type EFTTrnActType {
            get {
                return this.eFTTrnActTypeField;
            }
            set {
                this.eFTTrnActTypeField = value;
                this.RaisePropertyChanged("EFTTrnActType");
            }
        }
        
        /// <summary>
        /// IsNullable=true writes a null value as an empty element marked xsi:nil="true", so a
        /// reader can tell an explicit null from an absent element. For example, with only
        /// EFTTrnActType set, the output is EFTTrnActType followed by nil-marked EFTTrnType,
        /// EFTChgAmt, EFTWavTolrCnt and EFTChgPctRed, with Ver_1 left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public EFTTrnType_Type EFTTrnType {
            get {
                return this.eFTTrnTypeField;
            }
            set {
                this.eFTTrnTypeField = value;
                this.RaisePropertyChanged("EFTTrnType");
            }
        }
        
        /// <summary>
        /// Nullable like EFTTrnType; its element text is the decimal Value of EFTChgAmt_Type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public EFTChgAmt_Type EFTChgAmt {
            get {
                return this.eFTChgAmtField;
            }
            set {
                this.eFTChgAmtField = value;
                this.RaisePropertyChanged("EFTChgAmt");
            }
        }
        
        /// <summary>
        /// Its text is the int Value of EFTWavTolrCnt_Type. Reading a nil element gives null here,
        /// while an element whose text is 0 gives an instance with Value 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public EFTWavTolrCnt_Type EFTWavTolrCnt {
            get {
                return this.eFTWavTolrCntField;
            }
            set {
                this.eFTWavTolrCntField = value;
                this.RaisePropertyChanged("EFTWavTolrCnt");
            }
        }
        
        /// <summary>
        /// Nullable element whose text is the decimal Value of EFTChgPctRed_Type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public EFTChgPctRed_Type EFTChgPctRed {
            get {
                return this.eFTChgPctRedField;
            }
            set {
                this.eFTChgPctRedField = value;
                this.RaisePropertyChanged("EFTChgPctRed");
            }
        }
        
        /// <summary>
        /// Order 5 with no IsNullable, so null means no Ver_1 element is written; it is the last
        /// named member before the open Any slot.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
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
        /// Placed last at Order 6 so extension elements follow all named ones. Elements in other
        /// namespaces are not gathered here during reading.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                // Replacing the array raises PropertyChanged, but changing an entry inside the
                // existing array does not, because that bypasses this setter.
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// Subscriber list for this record only, kept apart from the lists of the child leaf
        /// objects it references.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        /// <summary>
        /// Same snapshot-then-invoke pattern as the leaf types, with this record as the sender.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// String-valued leaf: the element text is kept in Value without conversion, and a null Value
    /// writes the element with no text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTTrnActType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Unlike the decimal and int leaves, this field starts as null rather than as a number.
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
        /// Because nothing is parsed, malformed content cannot make deserialization fail at this
        /// property.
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
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        /// <summary>
        /// Called by all three setters of this class, each passing its own property name.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Same shape as EFTTrnActType_Type, a string text value with JHANull and Rstr attributes.
    /// Since XmlType gives no TypeName, the class name is used as the schema type name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTTrnType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        /// Element text for the EFTTrnType element of EFTChgInfoRec_CType, taken verbatim.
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
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        /// <summary>
        /// Raises the event only after the corresponding field has been assigned.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Decimal leaf referenced by EFTChgInfoRec_CType.EFTChgAmt. A non-null instance is written
    /// with its attributes and text; a null parent property becomes a nil element instead.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTChgAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0 until set or read from XML.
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
        /// Text such as 25.00 reads back as 25.00m with both decimal places kept. XmlConvert
        /// accepts no thousands separator, so text like 1,000.00 cannot be read.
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
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        /// <summary>
        /// Sender is this leaf, not the record that contains it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Int-valued leaf: the text must be a whole number within Int32 range, so 2147483648 or 2.5
    /// cannot be read into Value.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTWavTolrCnt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Holds 0 when never set, and that 0 is what gets written.
        /// </summary>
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
        /// Written through XmlConvert as plain digits, for example 3 becomes the text 3.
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
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Decimal leaf shaped like EFTChgAmt_Type. Nothing here bounds Value, so a negative number or
    /// one above 100 passes through in both directions.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTChgPctRed_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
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
        /// Parsed and written like the other decimal leaves, keeping the scale of the number.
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
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Container with the same layout rules as EFTChgInfoRec_CType. XsDrTrnType at Order 0 is
    /// omitted when null, the four members after it become nil elements when null, Ver_1 is omitted
    /// when null, and Any collects the remaining schema-namespace elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XsDrChgInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private XsDrTrnType_Type xsDrTrnTypeField;
        
        private XsDrChgAmt_Type xsDrChgAmtField;
        
        private XsDrChgMthd_Type xsDrChgMthdField;
        
        private XsDrWavTolrCnt_Type xsDrWavTolrCntField;
        
        private XsDrChgWav_Type xsDrChgWavField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Null until a read finds unmatched elements or a caller assigns an array.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Only the first child is non-nullable, so leaving it null drops the element without any
        /// nil marker.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public XsDrTrnType_Type XsDrTrnType {
            get {
                return this.xsDrTrnTypeField;
            }
            set {
                this.xsDrTrnTypeField = value;
                this.RaisePropertyChanged("XsDrTrnType");
            }
        }
        
        /// <summary>
        /// Null here is written as a nil XsDrChgAmt element; a set instance writes its decimal
        /// text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public XsDrChgAmt_Type XsDrChgAmt {
            get {
                return this.xsDrChgAmtField;
            }
            set {
                this.xsDrChgAmtField = value;
                this.RaisePropertyChanged("XsDrChgAmt");
            }
        }
        
        /// <summary>
        /// String leaf whose text passes through without being checked against any set of codes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public XsDrChgMthd_Type XsDrChgMthd {
            get {
                return this.xsDrChgMthdField;
            }
            set {
                this.xsDrChgMthdField = value;
                this.RaisePropertyChanged("XsDrChgMthd");
            }
        }
        
        /// <summary>
        /// Int leaf; reading text outside Int32 range fails at this element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public XsDrWavTolrCnt_Type XsDrWavTolrCnt {
            get {
                return this.xsDrWavTolrCntField;
            }
            set {
                this.xsDrWavTolrCntField = value;
                this.RaisePropertyChanged("XsDrWavTolrCnt");
            }
        }
        
        /// <summary>
        /// String leaf, written as a nil element when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public XsDrChgWav_Type XsDrChgWav {
            get {
                return this.xsDrChgWavField;
            }
            set {
                this.xsDrChgWavField = value;
                this.RaisePropertyChanged("XsDrChgWav");
            }
        }
        
        /// <summary>
        /// Order 5 here as in EFTChgInfoRec_CType, so both records place Ver_1 just before Any.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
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
        /// Extension elements are kept in document order within this array and written back after
        /// Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// Starts null; the setters of this record reach it only through RaisePropertyChanged.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        /// <summary>
        /// Invoked after the field store in each of the seven setters.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// String leaf used for XsDrChgInfoRec_CType.XsDrTrnType, with the same attributes as the other
    /// leaves.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XsDrTrnType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        /// Carried as raw text; a null value leaves the element empty when written.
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
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Decimal leaf. For example, Value 7m with Rstr set to x and JHANull null serializes under its
    /// parent as an XsDrChgAmt element carrying the attribute Rstr="x" and the text 7.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XsDrChgAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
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
        /// The decimal form rules out values that decimal cannot hold, and reading text that is too
        /// large fails.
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
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// String leaf with the same attribute pair; the text is stored without validation.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XsDrChgMthd_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Int leaf shaped like EFTWavTolrCnt_Type, with the same Int32 range limit on read.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XsDrWavTolrCnt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        /// Default 0 is written when never set, so an empty count and a zero count look alike in
        /// the output.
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
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// String leaf for XsDrChgInfoRec_CType.XsDrChgWav; its text is kept verbatim.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XsDrChgWav_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        /// A null value writes no text content for this element.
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
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Container for one tier: TierChgOrder, TierChgLgclOprnd and TierChgAmt come first, then a
    /// wrapped list of SerChgTierBalInfoRec entries, Ver_1 and Any. It uses Orders 0 to 5, one
    /// fewer slot than the other two records.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgTierInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TierChgOrder_Type tierChgOrderField;
        
        private TierChgLgclOprnd_Type tierChgLgclOprndField;
        
        private TierChgAmt_Type tierChgAmtField;
        
        /// <summary>
        /// Null and empty arrays differ on write: null leaves out the wrapper element, while an
        /// empty array writes an empty SerChgTierBalInfoArray element.
        /// </summary>
        private SerChgTierBalInfoRec_CType[] serChgTierBalInfoArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order 0 without IsNullable, so a null value drops the TierChgOrder element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TierChgOrder_Type TierChgOrder {
            get {
                return this.tierChgOrderField;
            }
            set {
                this.tierChgOrderField = value;
                this.RaisePropertyChanged("TierChgOrder");
            }
        }
        
        /// <summary>
        /// Written as a nil element when null, so the XML still shows that the operand was sent
        /// empty.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public TierChgLgclOprnd_Type TierChgLgclOprnd {
            get {
                return this.tierChgLgclOprndField;
            }
            set {
                this.tierChgLgclOprndField = value;
                this.RaisePropertyChanged("TierChgLgclOprnd");
            }
        }
        
        /// <summary>
        /// Nullable at Order 2; it sits ahead of the tier list in the written sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public TierChgAmt_Type TierChgAmt {
            get {
                return this.tierChgAmtField;
            }
            set {
                this.tierChgAmtField = value;
                this.RaisePropertyChanged("TierChgAmt");
            }
        }
        
        /// <summary>
        /// The array maps to a SerChgTierBalInfoArray wrapper element whose children are named
        /// SerChgTierBalInfoRec. For example, two entries yield one wrapper with two
        /// SerChgTierBalInfoRec children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SerChgTierBalInfoRec", IsNullable=false)]
        public SerChgTierBalInfoRec_CType[] SerChgTierBalInfoArray {
            get {
                return this.serChgTierBalInfoArrayField;
            }
            // Assigning a new array raises the event; writing into an index of the current array
            // does not.
            set {
                this.serChgTierBalInfoArrayField = value;
                this.RaisePropertyChanged("SerChgTierBalInfoArray");
            }
        }
        
        /// <summary>
        /// Order 4 here, not 5 as in the other records, because this record has one fewer named
        /// member before it.
        /// </summary>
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
        /// Order 5, still last, so any extension elements come after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// Separate from the event lists of the tier entries held in the array.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        /// <summary>
        /// Same local-copy guard as the other classes, with this tier record as the sender.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
