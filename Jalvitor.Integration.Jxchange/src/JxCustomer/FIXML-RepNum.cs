/*
 * Maps customer-related XML elements in a single namespace onto objects that XmlSerializer can
 * read and write, and that raise a change notification whenever a property is assigned. Leaf types
 * hold one value as element text, most of them with two string attributes beside it. Four wrapper
 * types hold child elements in a fixed Order, then Ver_1, then an Any array that collects unmapped
 * elements from the same namespace. Each setter stores its field first and then calls its class's
 * own RaisePropertyChanged, which invokes whatever handlers were added through the explicit event
 * accessors. No type validates, compares or normalizes values, and state is per instance only.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    /// <summary>
    /// Household number: an integer text value plus two attributes. The XmlType namespace must
    /// match the service's namespace exactly, or elements will not bind.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class HouseHoldNum_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null by default. XmlSerializer leaves a null attribute string out of the written
        /// element, so a fresh instance emits no JHANull attribute.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Same rule as the field above: it stays null, and absent from the output, until Rstr is
        /// assigned or read from an incoming attribute.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0, and an int cannot be null, so an instance whose Value was never set still
        /// writes the text 0 rather than an empty element.
        /// </summary>
        private int valueField;
        
        /// <summary>
        /// Holds the combined delegate of all subscribers, or null when there are none.
        /// XmlSerializer only maps public members, so this private field never reaches the XML.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// Written as an attribute on the same element as the value, so it travels alongside the
        /// number and not as a child element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                // Getters only read the field, with no notification and no side effect, so a
                // handler can read properties back freely.
                return this.jHANullField;
            }
            set {
                // The field is written before the event fires, so a handler that reads JHANull
                // back sees the new value; swapping these two lines would hand listeners the old
                // one.
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// Also serialized as an attribute of this element. Its allowed content is not checked
        /// here.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                // There is no check against the previous value, so assigning the same string again
                // still raises Rstr to every listener.
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// XmlText puts the number into the element's text as an xs:int. Text that is not an
        /// integer makes deserialization fail, and values beyond Int32 range cannot be held.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                // Raises even when the number is unchanged: setting 42 twice in a row sends two
                // Value notifications.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// Explicit add/remove accessors let the backing field be managed directly, so listener
        /// bookkeeping lives in this class.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                // Combines into a new multicast delegate stored back in the field. Adding the same
                // handler twice makes it run twice for each change.
                this.propertyChanged += value;
            }
            remove {
                // Removes the last matching occurrence. Removing a handler that was never added
                // leaves the field as it was and does not throw, and once every handler is gone
                // the field returns to null.
                this.propertyChanged -= value;
            }
        }
        
        /// <summary>
        /// Protected on a sealed class, so it can only be called from inside this class.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the field into a local before testing it means a handler removed between the
            // null check and the call cannot turn the call into a null invocation.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            // With no subscribers, nothing is allocated and the setter finishes right after
            // storing the field.
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the setter's thread, in the order they were added,
                // with this instance as sender. An exception from one leaves the setter after the
                // field has already changed, and later handlers do not run.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Household name: string text plus the same two attributes as the number type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class HouseHoldName_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null until set, in which case no JHANull attribute is written.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Unlike the number type's int, this string can be null; in that case the element carries
        /// no text at all.
        /// </summary>
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// Same attribute pattern as the number type: the value travels on the element itself and
        /// is not checked here.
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
        /// Any string is accepted and written back as given.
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
        /// String text content. An empty element reads back as an empty string, not null.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                // Reserved characters such as & and < are escaped by the XML writer on output and
                // unescaped on read, so Value holds the plain text.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// Each instance keeps its own subscriber list; handlers added to one name object hear
        /// nothing from another.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged += value;
            }
            remove {
                this.propertyChanged -= value;
            }
        }
        
        /// <summary>
        /// Same copy-then-invoke pattern as the number type, with this object as sender.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Employment title, held as free-text content with the two shared attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EmplTitle_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null until set; a null string keeps the attribute out of the output.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Holds the title exactly as read, with no limit on length or content imposed here.
        /// </summary>
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                // Store first, then notify, so handlers observe the assigned value.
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
        /// The setter does no trimming or case change; Value keeps whatever string it is given.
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
        /// Subscriptions belong to this instance only and play no part in the XML that is written.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged += value;
            }
            remove {
                this.propertyChanged -= value;
            }
        }
        
        /// <summary>
        /// Handlers are called synchronously, so a slow handler delays whatever code assigned the
        /// property.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Annual income amount. A decimal value keeps base-10 cents exact; for example 52000.10 stays
    /// 52000.10 and does not round-trip through binary floating point.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AnnIncmAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null by default, so the attribute is absent unless it is set.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0m. Because decimal cannot be null, Value alone cannot tell an amount that
        /// was never set from a real zero.
        /// </summary>
        private decimal valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                // Assigning the attribute raises JHANull on its own; setting both JHANull and
                // Value produces two separate notifications.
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
                // Same store-then-notify order as the other setters.
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// Element text is parsed as xs:decimal, so it uses invariant format with a dot separator.
        /// A value like "1,5" fails to parse.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // Decimal keeps its scale, so 1250.5m and 1250.50m compare equal yet write as
                // "1250.5" and "1250.50". There is no sign or range check: a negative amount is
                // stored and sent as given.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// Listener bookkeeping here is independent of every other amount object.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged += value;
            }
            remove {
                this.propertyChanged -= value;
            }
        }
        
        /// <summary>
        /// The name string passed in is what listeners receive, so it has to match the property
        /// name for bindings that look properties up by name.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Total asset amount, shaped like the income amount type: a decimal text value plus the same
    /// two attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AssetTotAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Same null-means-absent rule as the income type's attributes.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// 0m by default, so an unset total and a zero total write the same text.
        /// </summary>
        private decimal valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                // Raises JHANull even when the same string is assigned again.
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
                // Stored without any check, then announced under the name Rstr.
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// Parsed as xs:decimal, as with the income amount.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // Each assignment notifies once, so copying an amount in from elsewhere triggers
                // exactly one Value event.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// Adding and removing work on this instance's own delegate field only.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged += value;
            }
            remove {
                this.propertyChanged -= value;
            }
        }
        
        /// <summary>
        /// Same copy-then-invoke pattern, so removing a handler mid-change cannot cause a null
        /// call.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Education level, kept as plain text. The value is not checked against any list here.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EducLvl_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null until set; the attribute is then omitted on write.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Any string, including an empty one, is stored as given.
        /// </summary>
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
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
                // Store first, then notify.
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
                // Value is not compared with any code list before it is stored or announced.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// Per-instance subscriber list, as in the other types.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged += value;
            }
            remove {
                this.propertyChanged -= value;
            }
        }
        
        /// <summary>
        /// Handlers receive this object as sender and the property name as given by the setter.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// One household member's details. Elements are written and read in the Order sequence 0 to 5,
    /// which must follow the schema's sequence.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class HouseHoldMbrInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null until assigned. Because the element is marked nullable, a null here still writes an
        /// element flagged nil.
        /// </summary>
        private HouseHoldMbrText_Type houseHoldMbrTextField;
        
        /// <summary>
        /// Null leaves the name element out of the output entirely.
        /// </summary>
        private PersonName_CType houseHoldMbrNameField;
        
        /// <summary>
        /// Nullable element, so null is written as nil rather than dropped.
        /// </summary>
        private BirthDt_Type houseHoldMbrBirthDtField;
        
        /// <summary>
        /// Also nullable, written at Order 3 between the birth date and Ver_1.
        /// </summary>
        private HouseHoldMbrRel_Type houseHoldMbrRelField;
        
        /// <summary>
        /// Ver_1 sits after the four named members and before the extension array; null leaves it
        /// out.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Null until the reader meets an element it cannot match to a named member. On write, null
        /// writes nothing and each XmlElement is emitted as it stands.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// IsNullable=true makes a null value appear as an element marked xsi:nil instead of being
        /// left out, so the receiver can tell "cleared" from "not sent".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public HouseHoldMbrText_Type HouseHoldMbrText {
            get {
                return this.houseHoldMbrTextField;
            }
            set {
                // Replacing the child raises HouseHoldMbrText here, but edits made later inside
                // the child raise only the child's own event; notifications do not bubble up to
                // this wrapper.
                this.houseHoldMbrTextField = value;
                this.RaisePropertyChanged("HouseHoldMbrText");
            }
        }
        
        /// <summary>
        /// Without IsNullable, a null name is left out of the output entirely rather than sent as
        /// nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PersonName_CType HouseHoldMbrName {
            get {
                return this.houseHoldMbrNameField;
            }
            set {
                // Order 1 means this element follows HouseHoldMbrText and precedes the birth date
                // when written.
                this.houseHoldMbrNameField = value;
                this.RaisePropertyChanged("HouseHoldMbrName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public BirthDt_Type HouseHoldMbrBirthDt {
            get {
                return this.houseHoldMbrBirthDtField;
            }
            set {
                // Only reassigning the reference notifies; this wrapper does not observe changes
                // made inside the referenced object.
                this.houseHoldMbrBirthDtField = value;
                this.RaisePropertyChanged("HouseHoldMbrBirthDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public HouseHoldMbrRel_Type HouseHoldMbrRel {
            get {
                return this.houseHoldMbrRelField;
            }
            set {
                // Store first, then notify under the name HouseHoldMbrRel.
                this.houseHoldMbrRelField = value;
                this.RaisePropertyChanged("HouseHoldMbrRel");
            }
        }
        
        /// <summary>
        /// Order values must be unique and cover every element member. XmlSerializer refuses the
        /// type if one member has Order and another does not.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                // Setting Ver_1 notifies just like the named data members.
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// Catches any element in the TPG 2008 namespace that no named property here maps, so newer
        /// payloads still read. Order=5 keeps it last; a named member placed after it would never
        /// be matched.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                // Assigning a new array raises Any, but writing into a slot of the existing array
                // raises nothing.
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// Subscribers here hear about reassignment of the six members of this wrapper only.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged += value;
            }
            remove {
                this.propertyChanged -= value;
            }
        }
        
        /// <summary>
        /// Same copy-then-invoke pattern as the leaf types.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Free-text note for a household member.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class HouseHoldMbrText_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null until set; a null value omits the attribute.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// The note text is stored as given, with no length or content rule here.
        /// </summary>
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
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
                // Store first, then notify, so a handler reading Value gets the new text.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// Per-instance subscriber list.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged += value;
            }
            remove {
                this.propertyChanged -= value;
            }
        }
        
        /// <summary>
        /// Called only from this class's setters.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Relationship of the member, held as plain string text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class HouseHoldMbrRel_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null until set, leaving the attribute off the element.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Relationship text is stored as given; no mapping to a fixed list happens here.
        /// </summary>
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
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
                // Raises even when the same text is assigned again.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// Handlers added here hear only about this relationship object.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged += value;
            }
            remove {
                this.propertyChanged -= value;
            }
        }
        
        /// <summary>
        /// Synchronous invocation with this object as sender.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Industry description with text only and no attributes. A JHANull or Rstr attribute on this
    /// element has nowhere to bind.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NAICSDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The only data field; null until assigned.
        /// </summary>
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// With no attributes mapped, only the element's text content fills this property.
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
        /// Per-instance subscriber list.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged += value;
            }
            remove {
                this.propertyChanged -= value;
            }
        }
        
        /// <summary>
        /// Same copy-then-invoke pattern.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Industry description with text only and no attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StdIndustDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Same shape as the other description type: one string field and nothing else.
        /// </summary>
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// Only the element text maps here; the element has no attribute members.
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged += value;
            }
            remove {
                this.propertyChanged -= value;
            }
        }
        
        /// <summary>
        /// Handlers run synchronously, in the order they were added.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Wrapper for one notification entry. The element order is CondNotf, Ver_1, then any extension
    /// elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CondNotfInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null until set; the element is nullable, so null is sent as nil.
        /// </summary>
        private CondNotf_Type condNotfField;
        
        /// <summary>
        /// Not nullable, so a null Ver_1 drops the element entirely.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Null until unmatched same-namespace elements appear during reading.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// IsNullable=true here sends a null notification as an explicit nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public CondNotf_Type CondNotf {
            get {
                return this.condNotfField;
            }
            set {
                this.condNotfField = value;
                // Only reassigning the reference notifies; changes inside the notification object
                // are not seen here.
                this.RaisePropertyChanged("CondNotf");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        /// Holds extension elements from the same namespace. It must stay last (Order=2) so the
        /// named elements are matched first.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                // Same rule as the other Any arrays: replacing the array notifies, editing it in
                // place does not.
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// Subscribers here hear about the three members of this wrapper only.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged += value;
            }
            remove {
                this.propertyChanged -= value;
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
    /// Notification value as text only, with no attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CondNotf_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The only data field; null until assigned.
        /// </summary>
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// Text-only mapping, so only the element's content is kept.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                // Store first, then notify.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged += value;
            }
            remove {
                this.propertyChanged -= value;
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
    /// One online-institution entry, with its name and id in fixed order 0 and 1. Neither is
    /// nullable, so a null value is left out rather than sent as nil.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntnetFinInstIdArrayInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Order 0, so the name is written before the id.
        /// </summary>
        private IntnetFinInstIdName_Type intnetFinInstIdNameField;
        
        /// <summary>
        /// Order 1, written right after the name.
        /// </summary>
        private IntnetFinInstId_Type intnetFinInstIdField;
        
        /// <summary>
        /// Order 2; null leaves the element out.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Null until the reader finds same-namespace elements that no named member matches.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IntnetFinInstIdName_Type IntnetFinInstIdName {
            get {
                return this.intnetFinInstIdNameField;
            }
            set {
                this.intnetFinInstIdNameField = value;
                // Store first, then notify; changes inside the name object itself are not seen
                // here.
                this.RaisePropertyChanged("IntnetFinInstIdName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public IntnetFinInstId_Type IntnetFinInstId {
            get {
                return this.intnetFinInstIdField;
            }
            set {
                this.intnetFinInstIdField = value;
                // Reassigning the id object raises IntnetFinInstId once per assignment.
                this.RaisePropertyChanged("IntnetFinInstId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        /// Collects unmapped same-namespace elements after Ver_1, so the type keeps working against
        /// a later schema revision.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                // Replacing the array notifies; editing its slots does not.
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged += value;
            }
            remove {
                this.propertyChanged -= value;
            }
        }
        
        /// <summary>
        /// Same copy-then-invoke pattern as every other type here.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Institution name as text only.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntnetFinInstIdName_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                // Stored without trimming or checking, then announced.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged += value;
            }
            remove {
                this.propertyChanged -= value;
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
    /// Institution id kept as a string, so leading zeros and non-digit characters are preserved.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntnetFinInstId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null until set. Because the property is a string, no numeric parse runs on read, so any
        /// text the element holds is accepted.
        /// </summary>
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Raises even when the same id string is assigned again.
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged += value;
            }
            remove {
                this.propertyChanged -= value;
            }
        }
        
        /// <summary>
        /// Handlers receive this object as sender.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Tax detail wrapper. Its element order is TaxDetail, Ver_1, then any extension elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_TaxDetail_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Not nullable, so a null tax detail is left out of the output rather than sent as nil.
        /// </summary>
        private TaxDetail_CType taxDetailField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Null until unmatched same-namespace elements appear during reading.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TaxDetail_CType TaxDetail {
            get {
                return this.taxDetailField;
            }
            set {
                this.taxDetailField = value;
                // Only reassigning the TaxDetail reference raises this event; changes inside the
                // referenced object are not observed by this wrapper.
                this.RaisePropertyChanged("TaxDetail");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                // Store first, then notify under the name Ver_1.
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// Extension catch-all. Keep it as the highest Order.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                // Assigning a new array notifies; changing an element of the existing array does
                // not.
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged += value;
            }
            remove {
                this.propertyChanged -= value;
            }
        }
        
        /// <summary>
        /// Same copy-then-invoke pattern: with no subscribers nothing happens, otherwise each
        /// handler is called in turn with this wrapper as sender.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
