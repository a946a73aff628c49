/*
 * Declares XML-serializable classes for one XML namespace. Leaf types hold a text string, some
 * with two string attributes. Record types have properties that are other classes, arrays of
 * records and a catch-all array of raw elements. Every class keeps each value in a private field,
 * and every setter stores the value and then calls RaisePropertyChanged with the property's name.
 * That call invokes the handlers that the explicit event accessors combined into one delegate
 * field. XmlSerializer attributes fix the XML shape: Order sets child element sequence, XmlText
 * and XmlAttribute place leaf strings, and XmlArray, XmlArrayItem and XmlAnyElement shape the
 * arrays. No setter validates or compares its input.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;


    /// <summary>
    /// Leaf type whose whole XML form is its Value text, with no attributes or child elements. For
    /// Value "abc" it is written as the containing member's element name wrapping abc, and a null
    /// Value gives an empty element when the object itself is present. XmlType places the type in
    /// the shared namespace, which the serializer uses when matching and writing its element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnXferAvlBalDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing store for Value. Code inside the class that assigned it directly, rather than
        /// through the property, would change the value without raising PropertyChanged.
        /// </summary>
        private string valueField;

        /// <summary>
        /// Single multicast delegate holding every subscriber in subscription order. Null means no
        /// subscribers. That is the state of a freshly constructed object, including one
        /// XmlSerializer is filling in, so setters called while reading raise nothing.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// XmlText makes this string the element's character content. The setter raises the event
        /// on every assignment, including assigning the value already held, so handlers see
        /// repeats.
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
        /// Explicit accessors instead of a field-like event. Combine appends the handler, so adding
        /// the same handler twice makes it run twice per change, and Combine with a null list
        /// simply returns the new handler. Remove drops only the last matching occurrence and
        /// leaves the list unchanged when the handler was never added. It returns null once the
        /// final handler goes, which RaisePropertyChanged treats as no subscribers.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }

        /// <summary>
        /// Copies the field into a local before the null test, so a handler removed between the
        /// test and the call cannot leave a null delegate to invoke. Handlers run synchronously on
        /// the setter's thread, in subscription order, with this object as sender. If one throws,
        /// the exception leaves the setter after the new value is already stored, and later
        /// handlers do not run. Because the class is sealed, protected access here means only this
        /// class can call it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Same single-text shape as TrnXferAvlBalDesc_Type. The two are separate sealed types with no
    /// shared base, so a change to one shape has to be repeated in each copy by hand.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XferAvlBalDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds whatever string was last assigned, including empty or null, with no length or
        /// format check.
        /// </summary>
        private string valueField;

        /// <summary>
        /// Null until the first subscription. The accessors replace this reference with a new
        /// delegate rather than changing a list in place, so a snapshot taken by
        /// RaisePropertyChanged keeps its handlers even if the field changes afterwards.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// The literal "Value" passed to RaisePropertyChanged must match this property's name for
        /// handlers that compare PropertyName with it. Renaming the property without updating the
        /// literal breaks that comparison.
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
        /// Same combine and remove behaviour as the other classes' events: duplicates run once per
        /// registration, and removing an unknown handler is a no-op.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }

        /// <summary>
        /// When nobody subscribed, the null check skips the call entirely, so no
        /// PropertyChangedEventArgs is allocated and a setter costs only the field write and one
        /// test.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Third single-text leaf. Like the other two it declares no JHANull or Rstr attributes, so
    /// such an attribute met while reading has no member here to be stored in.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BillPayAvlBalDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// Any string, including empty, is accepted and stored unchanged, then announced under the
        /// name "Value".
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
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }

        /// <summary>
        /// Invokes the snapshot with this object as sender and a fresh PropertyChangedEventArgs
        /// carrying the given name. The name is not checked against the class's properties.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Wrapper whose element holds, in this order, an IntnetXferInfoRec record, a Custom element, a
    /// Ver_1 element and then any unmatched elements of the namespace. None of its element members
    /// sets IsNullable, so a null member is simply not written. Changes made inside the nested
    /// record raise that record's own event, not this wrapper's, so a listener here sees only
    /// whole-object replacement.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_IntnetXferInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds the nested record by reference. The getter returns that same instance, so edits
        /// made through it bypass this wrapper's notification.
        /// </summary>
        private IntnetXferInfoRec_CType intnetXferInfoRecField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Filled on deserialization with child elements from the class's namespace that match no
        /// named member. They are written back after the named members, so unknown content survives
        /// a read-then-write round trip. Elements from other namespaces are not collected here.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// Order values make XmlSerializer write the elements as the sequence 0, 1, 2, 3. Once one
        /// member carries Order, the serializer requires it on every element member of the class,
        /// so a new member needs its own Order number.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IntnetXferInfoRec_CType IntnetXferInfoRec {
            get {
                return this.intnetXferInfoRecField;
            }
            set {
                this.intnetXferInfoRecField = value;
                this.RaisePropertyChanged("IntnetXferInfoRec");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
                this.RaisePropertyChanged("Custom");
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
        /// Placed last at Order 3, so captured unknown elements follow Ver_1 in the output. A null
        /// array writes nothing at this position.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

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
    /// Record listing, in element order, the XferAlw, XferTypeLvl and FutXferDspType leaves, the
    /// XferFromArray of XferFromInfo entries, a Ver_1 element and then unmatched elements. Each
    /// leaf is its own object, so changing a leaf's Value raises on the leaf and not on this
    /// record. Only assigning a different leaf object raises here.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntnetXferInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private XferAlw_Type xferAlwField;
        
        private XferTypeLvl_Type xferTypeLvlField;
        
        private FutXferDspType_Type futXferDspTypeField;
        
        /// <summary>
        /// Null and empty differ on the wire. A null array writes no XferFromArray element at all,
        /// while a zero-length array writes an empty XferFromArray wrapper.
        /// </summary>
        private XferFromInfo_CType[] xferFromArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public XferAlw_Type XferAlw {
            get {
                return this.xferAlwField;
            }
            set {
                this.xferAlwField = value;
                this.RaisePropertyChanged("XferAlw");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public XferTypeLvl_Type XferTypeLvl {
            get {
                return this.xferTypeLvlField;
            }
            set {
                this.xferTypeLvlField = value;
                this.RaisePropertyChanged("XferTypeLvl");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FutXferDspType_Type FutXferDspType {
            get {
                return this.futXferDspTypeField;
            }
            set {
                this.futXferDspTypeField = value;
                this.RaisePropertyChanged("FutXferDspType");
            }
        }
        
        /// <summary>
        /// XmlArray wraps the entries in an element named after this property, and XmlArrayItem
        /// names each entry XferFromInfo. Two entries therefore serialize as one XferFromArray
        /// containing two XferFromInfo children. Replacing an entry inside the existing array
        /// raises nothing; only assigning a new array does.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("XferFromInfo")]
        public XferFromInfo_CType[] XferFromArray {
            get {
                return this.xferFromArrayField;
            }
            set {
                this.xferFromArrayField = value;
                this.RaisePropertyChanged("XferFromArray");
            }
        }
        
        /// <summary>
        /// Ver_1 follows the array at Order 4 and precedes the catch-all, keeping the element
        /// sequence fixed.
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
        /// Comes last at Order 5, after every named element, so unmatched content is written at the
        /// end of the record.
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
    /// Leaf carrying two optional string attributes, JHANull and Rstr, around its text Value.
    /// XmlSerializer omits an attribute whose string is null. With only Value "abc" set, the
    /// element is just the containing member's name wrapping abc; with JHANull also set to "x", the
    /// same start tag gains JHANull="x".
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XferAlw_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing field for the JHANull attribute. Any string is stored, and no list of allowed
        /// values is enforced.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// XmlAttribute with no namespace writes an unqualified attribute named JHANull. An empty
        /// string, unlike null, is still written, as an empty attribute value.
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
        /// Rstr follows the same rule: it is written only when non-null and read back as the exact
        /// attribute text.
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
        /// Text content sits alongside the two attributes. Setting Value never touches JHANull or
        /// Rstr, and each of the three setters raises only its own property name.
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
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }

        /// <summary>
        /// Same snapshot-then-invoke helper. The three setters of this class all route through it,
        /// one event per assignment.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Same three-string layout as XferAlw_Type: JHANull and Rstr attributes plus text Value, with
    /// the same omit-on-null behaviour. It is a distinct type, so the member type declared in the
    /// parent decides which class a given element becomes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XferTypeLvl_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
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
        
        /// <summary>
        /// Text content of the element written for IntnetXferInfoRec_CType's XferTypeLvl member at
        /// Order 1.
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
    /// Third copy of the JHANull, Rstr and Value layout, used for IntnetXferInfoRec_CType's
    /// FutXferDspType element at Order 2.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FutXferDspType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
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
        
        /// <summary>
        /// Character content, independent of the two attributes. Assigning it raises "Value" only.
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
    /// Entry type for XferFromArray. It has three leaf elements that, unlike the wrapper's members,
    /// are declared nullable, followed by Ver_1 and the catch-all. A null leaf here is written as
    /// an empty element marked xsi:nil="true" instead of being left out, so an entry with all three
    /// leaves null still emits three nil elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XferFromInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private XferFromDepType_Type xferFromDepTypeField;
        
        private XferFromLnType_Type xferFromLnTypeField;
        
        private XferFromSavType_Type xferFromSavTypeField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// IsNullable=true also means a nil element reads back as null, the same result an absent
        /// element gives. Reading a message that omits this element and writing it again therefore
        /// adds a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public XferFromDepType_Type XferFromDepType {
            get {
                return this.xferFromDepTypeField;
            }
            set {
                this.xferFromDepTypeField = value;
                this.RaisePropertyChanged("XferFromDepType");
            }
        }
        
        /// <summary>
        /// Sits at Order 1, between XferFromDepType and XferFromSavType, with the same nil
        /// handling.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public XferFromLnType_Type XferFromLnType {
            get {
                return this.xferFromLnTypeField;
            }
            set {
                this.xferFromLnTypeField = value;
                this.RaisePropertyChanged("XferFromLnType");
            }
        }
        
        /// <summary>
        /// Last of the three nullable leaves, at Order 2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public XferFromSavType_Type XferFromSavType {
            get {
                return this.xferFromSavTypeField;
            }
            set {
                this.xferFromSavTypeField = value;
                this.RaisePropertyChanged("XferFromSavType");
            }
        }
        
        /// <summary>
        /// Ver_1 is not nullable, so unlike the three leaves above it is omitted rather than
        /// written as nil when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
        /// Catch-all at Order 4 for unmatched elements of the namespace inside each entry.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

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
    /// Leaf used for the XferFromDepType element. When that member holds a non-null object whose
    /// three strings are all null, the element is written empty and without xsi:nil, and it reads
    /// back as a non-null object.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XferFromDepType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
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
        
        /// <summary>
        /// Text content of the XferFromDepType element, stored verbatim.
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
    /// Leaf for XferFromLnType. Its layout is identical to XferFromDepType_Type, so an attribute
    /// added to one has to be copied to the other by hand.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XferFromLnType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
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
        
        /// <summary>
        /// Text content of the XferFromLnType element, announced as "Value" on every assignment.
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
    /// Leaf for XferFromSavType, the third entry member, written at Order 2.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XferFromSavType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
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
        
        /// <summary>
        /// Text content of the XferFromSavType element, stored without checks.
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
    /// Wrapper of the same shape as x_IntnetXferInfoRec_CType. It holds an IntnetAccessInfoRec
    /// record followed by Custom, Ver_1 and the catch-all at Orders 0 to 3, and null members are
    /// left out on write.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_IntnetAccessInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Nested record held by reference. Edits inside it raise only on the nested object.
        /// </summary>
        private IntnetAccessInfoRec_CType intnetAccessInfoRecField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IntnetAccessInfoRec_CType IntnetAccessInfoRec {
            get {
                return this.intnetAccessInfoRecField;
            }
            set {
                this.intnetAccessInfoRecField = value;
                this.RaisePropertyChanged("IntnetAccessInfoRec");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
                this.RaisePropertyChanged("Custom");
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
        /// Collects unmatched namespace elements after Ver_1 and writes them back last.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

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
    /// Record of eight members written at Orders 0 to 7: the AcctIdAccess leaf, two arrays of
    /// access entries, Ver_1, an ACHXferAllowCnt element, an array of IntnetFinInstXferInfo
    /// entries, Ver_2 and the catch-all. Ver_1 at Order 3 therefore separates the first three
    /// members from the next three. Inserting a member means renumbering the ones after it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntnetAccessInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private AcctIdAccess_Type acctIdAccessField;
        
        private RelCodeAccessInfo_CType[] relCodeAccessArrayField;
        
        private AcctIdAccessInfo_CType[] acctIdAccessArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private ACHXferAllowCnt_Type aCHXferAllowCntField;
        
        private IntnetFinInstACHXferInfo_CType[] intnetFinInstACHXferArrayField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AcctIdAccess_Type AcctIdAccess {
            get {
                return this.acctIdAccessField;
            }
            set {
                this.acctIdAccessField = value;
                this.RaisePropertyChanged("AcctIdAccess");
            }
        }
        
        /// <summary>
        /// Entries are written as RelCodeAccessInfo children of a RelCodeAccessArray wrapper. A
        /// null array omits the wrapper, while an empty one writes it empty.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RelCodeAccessInfo")]
        public RelCodeAccessInfo_CType[] RelCodeAccessArray {
            get {
                return this.relCodeAccessArrayField;
            }
            set {
                this.relCodeAccessArrayField = value;
                this.RaisePropertyChanged("RelCodeAccessArray");
            }
        }
        
        /// <summary>
        /// Same wrapping with AcctIdAccessInfo items inside AcctIdAccessArray, written after
        /// RelCodeAccessArray.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AcctIdAccessInfo")]
        public AcctIdAccessInfo_CType[] AcctIdAccessArray {
            get {
                return this.acctIdAccessArrayField;
            }
            set {
                this.acctIdAccessArrayField = value;
                this.RaisePropertyChanged("AcctIdAccessArray");
            }
        }
        
        /// <summary>
        /// Ver_1 sits at Order 3, after the two arrays and before ACHXferAllowCnt.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
        /// Written at Order 4, after Ver_1. Its own type decides the element's content.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ACHXferAllowCnt_Type ACHXferAllowCnt {
            get {
                return this.aCHXferAllowCntField;
            }
            set {
                this.aCHXferAllowCntField = value;
                this.RaisePropertyChanged("ACHXferAllowCnt");
            }
        }
        
        /// <summary>
        /// Item elements are named IntnetFinInstXferInfo, taken from XmlArrayItem rather than from
        /// the item type's name, so reading expects that name. IsNullable=false means null entries
        /// are skipped when writing: an array of three with one null writes two items and reads
        /// back as an array of two.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IntnetFinInstXferInfo", IsNullable=false)]
        public IntnetFinInstACHXferInfo_CType[] IntnetFinInstACHXferArray {
            get {
                return this.intnetFinInstACHXferArrayField;
            }
            set {
                this.intnetFinInstACHXferArrayField = value;
                this.RaisePropertyChanged("IntnetFinInstACHXferArray");
            }
        }
        
        /// <summary>
        /// Ver_2 comes after the second group at Order 6, just before the catch-all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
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
        /// Last at Order 7, so unmatched elements are written after Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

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
    /// Leaf for the AcctIdAccess element at Order 0 of IntnetAccessInfoRec_CType. It has the same
    /// JHANull and Rstr attributes and text Value as the other three-string leaves.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctIdAccess_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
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
        
        /// <summary>
        /// Text content of the AcctIdAccess element. Null attributes beside it are omitted, while
        /// this text is kept as assigned.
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
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }

        /// <summary>
        /// Last copy of the notification helper. Each class owns one rather than inheriting it, so
        /// all of them have to be kept consistent by hand.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
