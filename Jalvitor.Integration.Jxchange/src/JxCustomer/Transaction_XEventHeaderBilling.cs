/*
 * Defines data classes that System.Xml.Serialization.XmlSerializer reads from and writes to XML,
 * all in one shared XML namespace. Ten are leaf types: each holds two string attributes, JHANull
 * and Rstr, plus element text in Value, which is either a string or a DateTime written as a date.
 * The other three are containers whose properties hold further element types in a fixed Order and
 * end with an Any array for elements no property names. Every property setter stores the value and
 * then calls RaisePropertyChanged, so any PropertyChanged subscriber hears about each assignment.
 * The types hold no shared state and need no call order; the serializer works straight through the
 * public properties.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Xml.Schema;
    using System.Xml;
    
    /// <summary>
    /// Leaf element type: the XmlType namespace puts it in the shared namespace, and with no
    /// TypeName given its XML type name is the class name; being sealed, no subclass can change how
    /// it serializes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class ComplCompId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Backing field for JHANull; it starts as null, and XmlSerializer leaves out a null
        /// attribute, so the attribute only appears once something sets it.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Backing field for Rstr; like JHANull it stays off the element until given a non-null
        /// value.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// Backing field for the element's text; when null the element is written with no text
        /// content.
        /// </summary>
        private string valueField;
        
        /// <summary>
        /// Written as an attribute named JHANull on this type's element rather than as a child
        /// element, because no attribute name is given.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            // Stores first and then notifies, so a handler that reads JHANull sees the new value;
            // there is no equality check, so setting the same string again still raises the event.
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
        /// XmlText makes Value the element's own character content, for example the text between
        /// the opening and closing tags, while JHANull and Rstr ride along as attributes.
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
        /// Stays null until a handler subscribes; RaisePropertyChanged relies on that to skip
        /// raising when nobody listens.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Shared by all three setters; since the class is sealed, only members of this class can
        /// call it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copies the delegate into a local first so that a handler removed on another thread
            // between the null test and the call cannot turn the invocation into a
            // NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Passes the property name exactly as spelled in the setter, so a rename of a
                // property must also change the string it passes here or listeners will get the
                // old name.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Same shape as ComplCompId_Type: two string attributes and string text; only the class name
    /// differs, which gives it its own XML type name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class FldZoneDtrId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            // Assigns and then raises, the same order every setter in this file keeps, so handlers
            // never observe the old value.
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
        /// The string becomes the element text; XmlSerializer escapes characters such as the
        /// less-than sign when writing and restores them when reading.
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
        /// Raised through a local copy of the delegate, so a concurrent unsubscribe cannot cause a
        /// null call.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Leaf element type with the same attribute-and-text layout as the types above it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class FldZoneDtrCompId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            // No equality check: assigning the current value still fires PropertyChanged for
            // JHANull.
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
        /// Text content of the element; a null Value yields an element with attributes only.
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
        /// Only this class can raise the event, since the class is sealed and the method is
        /// protected.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Leaf element type whose text is a string, with the usual JHANull and Rstr attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class FldZoneDtrContractCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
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
        /// Element text, stored as given with no trimming or length check.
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
        /// Notifies synchronously on the setter's thread; handlers run before the setter returns.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Leaf element type whose text is a date rather than a string; the attributes match the
    /// string-valued types.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class FldZoneDtrDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A DateTime cannot be null, so an instance whose Value was never set still holds
        /// DateTime.MinValue and writes that date as its text.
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
        /// DataType date writes only the calendar part: a value carrying a time such as 14:30 loses
        /// the time when written and comes back as midnight when read.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            // Notifies on every assignment, including one that only changes the time of day, even
            // though that part never reaches the XML.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Standard raise helper, identical in each class here.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Container element: a FldZoneId child, then Ver_1, then any extra elements, written in that
    /// Order.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class FldZoneIdInfo_CType: object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds the FldZoneId child, whose element is emitted with an explicit nil marker when
        /// this is null.
        /// </summary>
        private FldZoneId_Type fldZoneIdField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Catch-all for extra elements from the shared namespace that match no named property, so
        /// they survive a read followed by a write.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// IsNullable true means a null FldZoneId is still written, as an empty element marked
        /// xsi:nil="true", rather than left out; Order 0 puts it first.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public FldZoneId_Type FldZoneId {
            get {
                return this.fldZoneIdField;
            }
            set {
                this.fldZoneIdField = value;
                this.RaisePropertyChanged("FldZoneId");
            }
        }
        
        /// <summary>
        /// Without IsNullable, a null Ver_1 is left out of the output entirely; because the other
        /// members carry Order, any property added here must also get an Order or XmlSerializer
        /// refuses to build a serializer for the type.
        /// </summary>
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
        /// Receives elements in the shared namespace that come where no named member applies; Order
        /// 2 writes them after every named child.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            // Fires only when a new array is assigned; changing an element inside the existing
            // array raises nothing.
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same raise helper as the leaf types.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Leaf element type referenced by FldZoneIdInfo_CType.FldZoneId; string text plus the JHANull
    /// and Rstr attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class FldZoneId_Type: object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// Attribute on the FldZoneId element; omitted while null.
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
        /// Element text of the FldZoneId element.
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
        /// Raises with the name passed by the setter.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Leaf element type carrying a date as its text, in the same layout as FldZoneDtrDt_Type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class FldZoneMapRevDt_Type: object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to DateTime.MinValue, which is what gets written if Value is never assigned.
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
        /// Time of day is dropped on write because the text is serialized as a date only.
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

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Leaf element type with string text and the two string attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class FldZoneMapId_Type: object, System.ComponentModel.INotifyPropertyChanged {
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
        /// Element text; null produces an element without content.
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
        /// Raise helper; a null delegate means no subscribers and nothing happens.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Leaf element type carrying a date as its text, with the same attributes as the rest.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class FldZoneMapDt_Type: object, System.ComponentModel.INotifyPropertyChanged {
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
        /// Written as a date only, so two Values on the same day but at different times produce
        /// identical XML.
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
        /// Same null-safe raise helper.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Leaf element type holding a date text value and the two string attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class FldZonePanelDt_Type: object, System.ComponentModel.INotifyPropertyChanged {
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
        /// A date-only text node; Value always has some date since DateTime has no null state.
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
        /// Raises PropertyChanged for the named property if anyone is subscribed.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Container element holding a wrapped array of EscrwPmtBalInfo_CType entries, then
    /// single-valued children, the Ver_1, Ver_2 and Ver_3 elements at Orders 4, 6 and 9, and
    /// finally Any, written in Order 0 through 10.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class EscrwPmtBalInfoRec_CType: object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing array for the wrapped list; null, empty and populated arrays serialize
        /// differently, as described on the property.
        /// </summary>
        private EscrwPmtBalInfo_CType[] escrwPmtBalArrayField;
        
        /// <summary>
        /// Nullable child, written as an xsi:nil element when null.
        /// </summary>
        private EscrwYTDIntPaid_Type escrwYTDIntPaidField;
        
        private EscrwPmtEffDt_Type escrwPmtEffDtField;
        
        private EscrwShtPmtEffDt_Type escrwShtPmtEffDtField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Nullable child written after Ver_1 at Order 5.
        /// </summary>
        private EscrwCouponReOrder_Type escrwCouponReOrderField;
        
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// Unlike the Order 1 to 3 children, this one is not marked nullable, so null leaves it
        /// out.
        /// </summary>
        private EscrwPaidYTD_Type escrwPaidYTDField;
        
        private EscrwPaidPYTD_Type escrwPaidPYTDField;
        
        private Ver_3_CType ver_3Field;
        
        /// <summary>
        /// Holds extra elements from the shared namespace that no named member matches.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Writes a wrapper element named EscrwPmtBalArray with one EscrwPmtBalInfo child per
        /// entry: an array of two gives the wrapper with two children, an empty array gives an
        /// empty wrapper, and a null array omits the wrapper; with IsNullable false null entries
        /// are not written as nil items.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EscrwPmtBalInfo", IsNullable=false)]
        public EscrwPmtBalInfo_CType[] EscrwPmtBalArray {
            get {
                return this.escrwPmtBalArrayField;
            }
            // Assigning a new array raises the event; editing or replacing entries inside the
            // current array does not.
            set {
                this.escrwPmtBalArrayField = value;
                this.RaisePropertyChanged("EscrwPmtBalArray");
            }
        }
        
        /// <summary>
        /// Null here writes an element marked xsi:nil="true" at position 1, right after the array
        /// wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public EscrwYTDIntPaid_Type EscrwYTDIntPaid {
            get {
                return this.escrwYTDIntPaidField;
            }
            set {
                this.escrwYTDIntPaidField = value;
                this.RaisePropertyChanged("EscrwYTDIntPaid");
            }
        }
        
        /// <summary>
        /// Nullable child at Order 2; null still yields a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public EscrwPmtEffDt_Type EscrwPmtEffDt {
            get {
                return this.escrwPmtEffDtField;
            }
            set {
                this.escrwPmtEffDtField = value;
                this.RaisePropertyChanged("EscrwPmtEffDt");
            }
        }
        
        /// <summary>
        /// Nullable child at Order 3, the last before Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public EscrwShtPmtEffDt_Type EscrwShtPmtEffDt {
            get {
                return this.escrwShtPmtEffDtField;
            }
            set {
                this.escrwShtPmtEffDtField = value;
                this.RaisePropertyChanged("EscrwShtPmtEffDt");
            }
        }
        
        /// <summary>
        /// Order 4 places Ver_1 after the first group of children and before EscrwCouponReOrder;
        /// without IsNullable a null Ver_1 is omitted.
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
        /// Nullable child at Order 5, written between Ver_1 and Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public EscrwCouponReOrder_Type EscrwCouponReOrder {
            get {
                return this.escrwCouponReOrderField;
            }
            set {
                this.escrwCouponReOrderField = value;
                this.RaisePropertyChanged("EscrwCouponReOrder");
            }
        }
        
        /// <summary>
        /// Order 6; omitted when null because IsNullable is not set.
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
        /// Not nullable, so a null value omits the element instead of writing nil, unlike the
        /// children at Orders 1 to 3 and 5.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public EscrwPaidYTD_Type EscrwPaidYTD {
            get {
                return this.escrwPaidYTDField;
            }
            set {
                this.escrwPaidYTDField = value;
                this.RaisePropertyChanged("EscrwPaidYTD");
            }
        }
        
        /// <summary>
        /// Also omitted when null; written at Order 8 just before Ver_3.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public EscrwPaidPYTD_Type EscrwPaidPYTD {
            get {
                return this.escrwPaidPYTDField;
            }
            set {
                this.escrwPaidPYTDField = value;
                this.RaisePropertyChanged("EscrwPaidPYTD");
            }
        }
        
        /// <summary>
        /// Order 9, the last named child; omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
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
        /// Order 10 writes unmatched extra elements after Ver_3; during reading, elements from the
        /// shared namespace that no named member claims land here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raise helper shared by all eleven setters of this class.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Container element for one entry of EscrwPmtBalInfoRec_CType.EscrwPmtBalArray: nine nullable
    /// children, Ver_1, two non-nullable children, Ver_2 and Any, written in Order 0 through 13.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class EscrwPmtBalInfo_CType: object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// First child; null produces a nil element because the property is marked nullable.
        /// </summary>
        private EscrwPmtBalDesc_Type escrwPmtBalDescField;
        
        private EscrwPmtAmt_Type escrwPmtAmtField;
        
        private EscrwRateIdx_Type escrwRateIdxField;
        
        private EscrwRate_Type escrwRateField;
        
        private EscrwCurBal_Type escrwCurBalField;
        
        private EscrwPrevYRBal_Type escrwPrevYRBalField;
        
        private EscrwNewPmtAmt_Type escrwNewPmtAmtField;
        
        private EscrwNewShtPmtAmt_Type escrwNewShtPmtAmtField;
        
        /// <summary>
        /// Last of the nine nullable children, at Order 8.
        /// </summary>
        private EscrwAccrInt_Type escrwAccrIntField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Not marked nullable, so null omits this element.
        /// </summary>
        private EscrwPayoffExclBalType_Type escrwPayoffExclBalTypeField;
        
        private EscrwPayoffExclIntType_Type escrwPayoffExclIntTypeField;
        
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// Collects extra elements from the shared namespace during reading and writes them back
        /// last.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order 0 writes this first inside each EscrwPmtBalInfo element; null writes an element
        /// marked xsi:nil="true".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public EscrwPmtBalDesc_Type EscrwPmtBalDesc {
            get {
                return this.escrwPmtBalDescField;
            }
            set {
                this.escrwPmtBalDescField = value;
                this.RaisePropertyChanged("EscrwPmtBalDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public EscrwPmtAmt_Type EscrwPmtAmt {
            get {
                return this.escrwPmtAmtField;
            }
            set {
                this.escrwPmtAmtField = value;
                this.RaisePropertyChanged("EscrwPmtAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public EscrwRateIdx_Type EscrwRateIdx {
            get {
                return this.escrwRateIdxField;
            }
            set {
                this.escrwRateIdxField = value;
                this.RaisePropertyChanged("EscrwRateIdx");
            }
        }
        
        /// <summary>
        /// Nullable child at Order 3; its element appears even when the value is null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public EscrwRate_Type EscrwRate {
            get {
                return this.escrwRateField;
            }
            set {
                this.escrwRateField = value;
                this.RaisePropertyChanged("EscrwRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public EscrwCurBal_Type EscrwCurBal {
            get {
                return this.escrwCurBalField;
            }
            set {
                this.escrwCurBalField = value;
                this.RaisePropertyChanged("EscrwCurBal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public EscrwPrevYRBal_Type EscrwPrevYRBal {
            get {
                return this.escrwPrevYRBalField;
            }
            set {
                this.escrwPrevYRBalField = value;
                this.RaisePropertyChanged("EscrwPrevYRBal");
            }
        }
        
        /// <summary>
        /// Nullable child at Order 6.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public EscrwNewPmtAmt_Type EscrwNewPmtAmt {
            get {
                return this.escrwNewPmtAmtField;
            }
            set {
                this.escrwNewPmtAmtField = value;
                this.RaisePropertyChanged("EscrwNewPmtAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public EscrwNewShtPmtAmt_Type EscrwNewShtPmtAmt {
            get {
                return this.escrwNewShtPmtAmtField;
            }
            set {
                this.escrwNewShtPmtAmtField = value;
                this.RaisePropertyChanged("EscrwNewShtPmtAmt");
            }
        }
        
        /// <summary>
        /// Order 8, the last nullable child before Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public EscrwAccrInt_Type EscrwAccrInt {
            get {
                return this.escrwAccrIntField;
            }
            set {
                this.escrwAccrIntField = value;
                this.RaisePropertyChanged("EscrwAccrInt");
            }
        }
        
        /// <summary>
        /// Order 9; omitted when null since IsNullable is not set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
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
        /// Order 10; without IsNullable a null value writes nothing, unlike the nullable children
        /// at Orders 0 to 8.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public EscrwPayoffExclBalType_Type EscrwPayoffExclBalType {
            get {
                return this.escrwPayoffExclBalTypeField;
            }
            set {
                this.escrwPayoffExclBalTypeField = value;
                this.RaisePropertyChanged("EscrwPayoffExclBalType");
            }
        }
        
        /// <summary>
        /// Order 11; omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public EscrwPayoffExclIntType_Type EscrwPayoffExclIntType {
            get {
                return this.escrwPayoffExclIntTypeField;
            }
            set {
                this.escrwPayoffExclIntTypeField = value;
                this.RaisePropertyChanged("EscrwPayoffExclIntType");
            }
        }
        
        /// <summary>
        /// Order 12, the last named child; omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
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
        /// Order 13 writes unmatched extra elements from the shared namespace after every named
        /// child.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same null-safe raise helper; it runs synchronously inside each setter.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
