/*
 * Maps one phone record, its mobile sub-record and a separate email value to and from XML in a
 * single schema namespace, for use with XmlSerializer. PhoneInfo_CType lists its child elements in
 * a fixed Order and nests MobPhoneInfo_CType, which holds its own small leaf types. Each leaf puts
 * its payload in the element text and carries optional JHANull and Rstr string attributes. Each
 * class keeps its own private PropertyChanged delegate, and every setter stores the new value
 * before raising the event with the property's name. No setter checks or converts its input, so
 * format and range rules rest with the XML reader or with callers.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// A single element whose text is the value, with two optional string attributes;
    /// PhoneType_Type, PhoneTime_Type and PhoneExt_Type have the same shape. XmlType sets only the
    /// schema type name and namespace. The element name comes from whichever member or root holds
    /// the object, not from this class. The Serializable attribute concerns runtime formatters and
    /// has no effect on XmlSerializer. PhoneInfo_CType does not reference this type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EmailType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Backing store for the JHANull attribute. While it is null, XmlSerializer writes no
        /// attribute at all, and it stays null after reading an element that has no such attribute.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// No name is given in XmlAttribute, so the attribute is spelled exactly as the property,
        /// JHANull. Renaming the property would rename the attribute on the wire unless
        /// AttributeName is set to keep the old spelling.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                // The event is raised after the assignment, so a handler that reads JHANull back
                // sees the new value. It fires on every set, even when the value is unchanged.
                // During deserialization the object is brand new and has no subscribers yet, so
                // the serializer's own sets notify nobody.
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// XML gives no meaning to attribute order, so on read Rstr is matched by name wherever it
        /// sits on the element. Like JHANull, its value is passed through without any check on what
        /// it contains.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                // The string literal must match the property name. If the property is renamed and
                // this string is not, handlers receive a name that no longer exists, and a binding
                // keyed on the new name never updates.
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// XmlText puts the value in the element body, next to the JHANull and Rstr attributes,
        /// rather than in a child element.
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
        /// Holds the combined subscriber list. It is null until the first handler is added and
        /// becomes null again after the last one is removed, which is why RaisePropertyChanged must
        /// check for null before calling it.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <summary>
        /// The event uses custom add and remove accessors on a private delegate field instead of a
        /// field-like event, so subscription goes only through these accessors.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                // Uses delegate combination, so adding the same handler twice puts it in the list
                // twice. That handler then runs twice for each property change.
                this.propertyChangedField += value;
            }
            remove {
                // Removes the last matching occurrence of the handler. Removing a handler that was
                // never added leaves the list unchanged and does not throw.
                this.propertyChangedField -= value;
            }
        }
        
        /// <summary>
        /// This is protected on a sealed class, so only members of this class can reach it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The field is read once into a local, so the null check and the call use the same
            // delegate instance. A handler removed on another thread between the two steps
            // therefore cannot turn the call into an invocation on null.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the thread that called the setter, in subscription
                // order. An exception from one handler stops the remaining handlers and propagates
                // out of the property setter that caused the change.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Composite record whose children XmlSerializer writes in ascending Order, 0 through 11,
    /// whatever order the fields are declared in. Because one member uses Order, XmlSerializer
    /// requires an Order on every element and any-element member of the class. A new member must
    /// therefore get its own number, or the serializer refuses to build the mapping.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PhoneInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// No constructor fills these fields, so every child starts null. Worked case: serializing
        /// a new PhoneInfo_CType writes PhoneNum, PhoneType, PhoneTime and PhoneExt as xsi:nil
        /// elements, because they are nullable at Orders 0 to 3. Ver_1 through Ver_3, ConStartTime,
        /// ConEndTime, MobPhoneInfo, PrioritySeq and Any produce nothing.
        /// </summary>
        private PhoneNum_Type phoneNumField;
        
        private PhoneType_Type phoneTypeField;
        
        private PhoneTime_Type phoneTimeField;
        
        private PhoneExt_Type phoneExtField;
        
        /// <summary>
        /// The three Ver fields are grouped here, but their elements are written at Orders 4, 8 and
        /// 10, between the other children, because Order and not field position decides the output
        /// sequence.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private ConStartTime_Type conStartTimeField;
        
        private ConEndTime_Type conEndTimeField;
        
        private MobPhoneInfo_CType mobPhoneInfoField;
        
        private Ver_2_CType ver_2Field;
        
        private PrioritySeq_Type prioritySeqField;
        
        private Ver_3_CType ver_3Field;
        
        /// <summary>
        /// Null when no unmatched elements were read. Otherwise it holds one XmlElement per extra
        /// element from the schema namespace, and these are written back in the last position,
        /// Order 11, when the object is serialized again.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable=true writes a null value as an empty element with xsi:nil="true" instead of
        /// leaving it out. Order 0 to 3 carry this flag; the members from Order 4 on are simply
        /// left out when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public PhoneNum_Type PhoneNum {
            get {
                return this.phoneNumField;
            }
            set {
                this.phoneNumField = value;
                this.RaisePropertyChanged("PhoneNum");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public PhoneType_Type PhoneType {
            get {
                return this.phoneTypeField;
            }
            set {
                this.phoneTypeField = value;
                this.RaisePropertyChanged("PhoneType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public PhoneTime_Type PhoneTime {
            get {
                return this.phoneTimeField;
            }
            set {
                this.phoneTimeField = value;
                this.RaisePropertyChanged("PhoneTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public PhoneExt_Type PhoneExt {
            get {
                return this.phoneExtField;
            }
            set {
                this.phoneExtField = value;
                this.RaisePropertyChanged("PhoneExt");
            }
        }
        
        /// <summary>
        /// Unlike the four members above, this has no IsNullable, so a null value produces no
        /// element at all.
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
        /// Nothing links this member to ConEndTime, so either one can be set, cleared or left null
        /// without the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ConStartTime_Type ConStartTime {
            get {
                return this.conStartTimeField;
            }
            set {
                this.conStartTimeField = value;
                this.RaisePropertyChanged("ConStartTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ConEndTime_Type ConEndTime {
            get {
                return this.conEndTimeField;
            }
            set {
                this.conEndTimeField = value;
                this.RaisePropertyChanged("ConEndTime");
            }
        }
        
        /// <summary>
        /// When MobPhoneInfo is null, the whole nested subtree is omitted. A non-null but empty
        /// MobPhoneInfo_CType instead writes a MobPhoneInfo element containing five xsi:nil
        /// children, one for each nullable member at Orders 0 to 4.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public MobPhoneInfo_CType MobPhoneInfo {
            get {
                return this.mobPhoneInfoField;
            }
            set {
                this.mobPhoneInfoField = value;
                this.RaisePropertyChanged("MobPhoneInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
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
        /// Only the wrapper object can be null here, since its int Value cannot be. So "no
        /// PrioritySeq element" and "PrioritySeq element holding 0" are distinct states that a
        /// caller must test separately.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public PrioritySeq_Type PrioritySeq {
            get {
                return this.prioritySeqField;
            }
            set {
                this.prioritySeqField = value;
                this.RaisePropertyChanged("PrioritySeq");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
                this.RaisePropertyChanged("Ver_3");
            }
        }
        
        /// <summary>
        /// Collects elements in the same namespace that match no named member above, so newer
        /// schema elements can be read without a type change. Order 11 keeps it last; a named
        /// member added after it would have to renumber it.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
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
        /// This event plumbing is a separate copy in each class rather than a shared base. Any
        /// change to how subscription or raising works has to be repeated in every class in this
        /// namespace.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Differs from the other string leaves by a third attribute, SrchType. All three attributes
    /// and the text are independent strings, and nothing cross-checks one against another.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PhoneNum_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
        /// <summary>
        /// Null by default, in which case no SrchType attribute is written and the element carries
        /// only whichever of JHANull and Rstr are set.
        /// </summary>
        private string srchTypeField;
        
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
        public string SrchType {
            get {
                return this.srchTypeField;
            }
            set {
                this.srchTypeField = value;
                this.RaisePropertyChanged("SrchType");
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
        /// The element's text content goes here, while the attributes carry JHANull, SrchType and
        /// Rstr.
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
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// XmlSerializer creates these objects through the implicit public parameterless constructor.
    /// Adding a constructor with parameters to this or any sibling class without also declaring a
    /// parameterless one would stop the type from being deserialized.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PhoneType_Type : object, System.ComponentModel.INotifyPropertyChanged {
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
        /// The text is kept as a string, so any code is passed through exactly as received, with no
        /// check against a list of allowed values.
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
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Unlike ConStartTime_Type and ConEndTime_Type, the Value here is a string. Its text is never
    /// parsed as a time, so any format round-trips as written and a malformed time does not fail
    /// deserialization.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PhoneTime_Type : object, System.ComponentModel.INotifyPropertyChanged {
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
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// The extension is kept as text, not a number, so leading zeros survive: 0042 reads and writes
    /// back as 0042. By contrast, PrioritySeq_Type parses its text as an int, which would turn 0042
    /// into 42 on a round trip.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PhoneExt_Type : object, System.ComponentModel.INotifyPropertyChanged {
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
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Value is a DateTime struct, so it always holds something. A new instance holds
    /// DateTime.MinValue, and its time of day, midnight, is what gets written unless Value is
    /// assigned first.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ConStartTime_Type : object, System.ComponentModel.INotifyPropertyChanged {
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
        
        /// <summary>
        /// DataType="time" maps the DateTime to xs:time. Only the time of day is written, for
        /// example 08:30:00, and the date part is not kept when the value is read back.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="time")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Mirrors ConStartTime_Type member for member, but the two classes share no code. A change to
    /// one has to be copied to the other to keep their XML shapes alike.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ConEndTime_Type : object, System.ComponentModel.INotifyPropertyChanged {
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
        
        /// <summary>
        /// Same xs:time mapping as ConStartTime_Type.Value. Nothing here checks that the end time
        /// falls after the start time.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="time")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Its Order numbers start again at 0 because Order is counted per class, not across nesting.
    /// The whole element still sits at Order 7 inside PhoneInfo_CType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MobPhoneInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        private MobPrvdCode_Type mobPrvdCodeField;
        
        private MobPrvdCodeDesc_Type mobPrvdCodeDescField;
        
        private MobPrvdDom_Type mobPrvdDomField;
        
        private MobBB_Type mobBBField;
        
        private MobSendTestText_Type mobSendTestTextField;
        
        /// <summary>
        /// Declared with the same type as PhoneInfo_CType.Ver_1, so the same Ver_1_CType shape can
        /// appear both at the phone level and inside this mobile sub-record.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Kept apart from PhoneInfo_CType.Any. Unknown elements found inside MobPhoneInfo land
        /// here, while unknown siblings of MobPhoneInfo land in the parent's array.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order 0 to 4 carry IsNullable=true, so a null value is written as xsi:nil; Ver_1 at
        /// Order 5 is left out when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public MobPrvdCode_Type MobPrvdCode {
            get {
                return this.mobPrvdCodeField;
            }
            set {
                this.mobPrvdCodeField = value;
                this.RaisePropertyChanged("MobPrvdCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public MobPrvdCodeDesc_Type MobPrvdCodeDesc {
            get {
                return this.mobPrvdCodeDescField;
            }
            set {
                this.mobPrvdCodeDescField = value;
                this.RaisePropertyChanged("MobPrvdCodeDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public MobPrvdDom_Type MobPrvdDom {
            get {
                return this.mobPrvdDomField;
            }
            set {
                this.mobPrvdDomField = value;
                this.RaisePropertyChanged("MobPrvdDom");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public MobBB_Type MobBB {
            get {
                return this.mobBBField;
            }
            set {
                this.mobBBField = value;
                this.RaisePropertyChanged("MobBB");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public MobSendTestText_Type MobSendTestText {
            get {
                return this.mobSendTestTextField;
            }
            set {
                this.mobSendTestTextField = value;
                this.RaisePropertyChanged("MobSendTestText");
            }
        }
        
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
        /// Takes unmatched elements from the same namespace. Order 6 keeps it after all named
        /// members.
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
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Written at Order 0 in MobPhoneInfo_CType, just before MobPrvdCodeDesc_Type at Order 1. The
    /// two are independent objects, so setting this one does not update the description.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MobPrvdCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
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
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Maps only JHANull and the text. With no Rstr property and no any-attribute member, an
    /// incoming Rstr attribute on this element is not kept in the object and is missing when the
    /// element is written back.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MobPrvdCodeDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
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
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Keeps both attributes, as MobPrvdCode_Type does. Its siblings MobPrvdCodeDesc_Type,
    /// MobBB_Type and MobSendTestText_Type have no Rstr member.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MobPrvdDom_Type : object, System.ComponentModel.INotifyPropertyChanged {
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
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Only JHANull and the text are mapped. As with MobPrvdCodeDesc_Type, an Rstr attribute on the
    /// incoming element is lost on a read and write round trip, and the string text is accepted in
    /// any format.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MobBB_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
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
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Setting Value only stores the text and raises PropertyChanged. The class takes no other
    /// action, and the value is simply carried to and from the XML.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MobSendTestText_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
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
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// The only leaf in this namespace with an int payload. Nothing limits its range, so negative
    /// numbers, and the same number on several PhoneInfo_CType records, are all accepted. Text
    /// outside the Int32 range fails deserialization just as non-numeric text does.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrioritySeq_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Starts at 0, so an instance whose Value was never assigned writes 0 as its element text.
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
        /// The text content is read as an int, so non-numeric text such as "high" fails
        /// deserialization instead of becoming 0. Being a value type, it is never null.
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
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        /// <summary>
        /// Handlers receive only the property name, not the old or new value. To get the new value
        /// they must read the property back from the sender.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
