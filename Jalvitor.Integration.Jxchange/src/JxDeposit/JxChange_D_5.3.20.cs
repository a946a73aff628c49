/*
 * Defines data classes that XmlSerializer maps to and from XML in a single schema namespace,
 * describing tiered charge records and their single-value parts. The leaf classes each hold
 * optional JHANull and Rstr strings, written as XML attributes, plus a typed Value written as the
 * element's text. The _CType record classes combine those leaves as ordered child elements, nested
 * record arrays and an Any list that keeps extra elements. Every property setter stores the new
 * value and then calls the class's own RaisePropertyChanged, so each subscriber hears about each
 * assignment. Instances share no state, and each one keeps its own handler list.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    /// <summary>
    /// Leaf element holding an int Value. The serializer reads and writes the whole element through
    /// this class, with JHANull and Rstr as attributes and Value as text. For example, Value 3 with
    /// both strings null is written as an element whose only content is the text 3, with no
    /// attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TierChgOrder_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing store for the JHANull attribute. It stays null until it is set, and a null
        /// string attribute is left out of the XML entirely, so a fresh instance writes no JHANull
        /// attribute.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// An int can't be null, so this field is 0 until it is set. The XmlText mapping therefore
        /// always writes some number, and a never-assigned Value comes out as the text 0, not as an
        /// empty element.
        /// </summary>
        private int valueField;
        
        /// <summary>
        /// Holds the combined handler delegate for PropertyChanged. It is null whenever no handler
        /// is attached, which is why RaisePropertyChanged checks for null before invoking it.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <summary>
        /// XmlAttribute puts this string on the element's start tag, not in a child element, so it
        /// doesn't count in the element order of the records that contain this type.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            // The field is assigned before the event is raised, so handlers that read JHANull see
            // the new value. If a handler throws, the exception leaves the setter, but the new
            // value is already stored. No equality check is made, so assigning the current value
            // again still raises the event.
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
        /// XmlText makes the number the element's whole text content. XmlSerializer formats it in
        /// invariant form: Value -12 is written as -12, with no grouping or culture symbols.
        /// Reading text that isn't an integer makes deserialization fail and does not leave 0
        /// behind.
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
        
        /// <summary>
        /// Explicit accessors keep the handler chain in propertyChangedField. Combine appends a
        /// handler and Remove drops its last matching occurrence. For example, adding handler h
        /// twice gives a list of h and h, so one assignment calls h twice. Removing h once leaves a
        /// single h. Removing a handler that was never added leaves the list unchanged. Removing
        /// the last one sets the field back to null.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value);
            }
            remove {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value);
            }
        }
        
        /// <summary>
        /// Copying the field into a local first means the null check and the invocation act on the
        /// same delegate, even if a handler is removed between them. A delegate list can't be
        /// changed in place, so the copy stays callable. Handlers run in the order they were added,
        /// each getting this instance and the property name.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The snapshot holds whatever handlers were attached at this moment. A handler added
            // during the call takes effect from the next property assignment on.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Same layout as TierChgOrder_Type, except that Value is a string. So an unset Value is null
    /// instead of 0, and it need not hold a number.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TierChgLgclOprnd_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        /// When this string is null the element is written with no text node. When it holds text,
        /// the serializer escapes XML special characters, so a value containing &lt; or &amp;
        /// round-trips unchanged.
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
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value);
            }
            remove {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value);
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
    /// Leaf element whose Value is a decimal, written and read as element text like the int leaves.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TierChgAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A decimal defaults to 0, so an unset amount is written as 0 and is never left out.
        /// </summary>
        private decimal valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        /// Decimals are formatted with the invariant culture, so the separator is always a period,
        /// and the scale is kept: 12.50m is written as 12.50, not 12.5. Text that isn't a number
        /// makes reading fail.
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value);
            }
            remove {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value);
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
    /// Record element with four leaf children, a Ver_1 child and an Any list. Each leaf is an
    /// object of its own, so replacing a child here raises this record's PropertyChanged, while
    /// changing the child's Value later raises only the child's own event. This record is not told
    /// about that change.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgTierBalInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// A null reference leaves the TierChgOrder element out, because this member is mapped
        /// without IsNullable.
        /// </summary>
        private TierChgOrder_Type tierChgOrderField;
        
        private TierChgCalcType_Type tierChgCalcTypeField;
        
        private SerChgLvlAlgSymb_Type serChgLvlAlgSymbField;
        
        private TierBalAmt_Type tierBalAmtField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Receives any elements in the schema namespace that match no named member while reading.
        /// Serializing writes them back, so data this class doesn't model survives a read and a
        /// rewrite.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <summary>
        /// Once any member of a class sets Order, XmlSerializer requires Order on every element,
        /// array and any-element member of that class, and it throws when the serializer is built
        /// if one is missing. So a new member here must get its own Order value. Order 0 puts this
        /// element first.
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
        /// IsNullable=true means a null TierChgCalcType is written as an empty element marked
        /// xsi:nil="true" instead of being left out. Reading that nil element sets the property
        /// back to null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public TierChgCalcType_Type TierChgCalcType {
            get {
                return this.tierChgCalcTypeField;
            }
            set {
                this.tierChgCalcTypeField = value;
                this.RaisePropertyChanged("TierChgCalcType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public SerChgLvlAlgSymb_Type SerChgLvlAlgSymb {
            get {
                return this.serChgLvlAlgSymbField;
            }
            set {
                this.serChgLvlAlgSymbField = value;
                this.RaisePropertyChanged("SerChgLvlAlgSymb");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public TierBalAmt_Type TierBalAmt {
            get {
                return this.tierBalAmtField;
            }
            set {
                this.tierBalAmtField = value;
                this.RaisePropertyChanged("TierBalAmt");
            }
        }
        
        /// <summary>
        /// Ver_1 comes after the four leaves. Without IsNullable, a null Ver_1 writes no element.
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
        /// The highest Order places extra elements after every named child, and the Namespace
        /// restricts capture to elements in the same schema namespace as the classes here. On
        /// reading, the setter receives one array of every matching element.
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
        /// Handlers run whenever any of the six properties is assigned. That includes assignments
        /// made by XmlSerializer while it fills a new instance, but no handler can be attached to
        /// that instance yet, so nothing observes them.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value);
            }
            remove {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value);
            }
        }
        
        /// <summary>
        /// Uses the same snapshot-then-invoke pattern as the leaf classes. It passes the property
        /// name exactly as the setters spell it, so subscribers that filter by name must use those
        /// strings.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Leaf whose Value is a string, holding the TierChgCalcType text of the tier records.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TierChgCalcType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Null until it is set. When it is null, the TierChgCalcType element has attributes only,
        /// or nothing at all when JHANull and Rstr are also null.
        /// </summary>
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        /// Rstr is a separate attribute from JHANull. Setting one raises PropertyChanged only with
        /// its own name, so a handler watching Rstr doesn't fire for a JHANull change.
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
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value);
            }
            remove {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value);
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
    /// String leaf used as the SerChgLvlAlgSymb child in both tier balance record types.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgLvlAlgSymb_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Kept exactly as read from the element text. No trimming or validation happens here.
        /// </summary>
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        /// Setting Value to null and serializing writes an element with no text. This is different
        /// from the xsi:nil form, which the parent record writes only when the whole
        /// SerChgLvlAlgSymb reference is null.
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
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value);
            }
            remove {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value);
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
    /// Decimal leaf used as TierBalAmt in the tier balance records.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TierBalAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0, so an unset amount is written as 0 and is never left out.
        /// </summary>
        private decimal valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        /// Written with invariant formatting: 1000.5m becomes 1000.5, with no thousands separator,
        /// so reading it back gives the same decimal.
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value);
            }
            remove {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value);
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
    /// Record element with four leaf children, a wrapped array of TierActBalInfoRec_CType records,
    /// a Ver_1 child and an Any list. Control passes down to the nested records: the serializer
    /// writes each array item with TierActBalInfoRec_CType's own member order.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnActTierInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TierTrnActType_Type tierTrnActTypeField;
        
        private TierTrnType_Type tierTrnTypeField;
        
        private TierChgAmt_Type tierChgAmtField;
        
        private TierTolrXsCnt_Type tierTolrXsCntField;
        
        /// <summary>
        /// Holds the array reference given to the setter. Changing an element of that array raises
        /// no event, because only assigning a whole new array goes through the setter.
        /// </summary>
        private TierActBalInfoRec_CType[] tierActBalInfoArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <summary>
        /// Order 0 without IsNullable: a null TierTrnActType writes no element, while the other
        /// three leaves, which are nullable, write xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TierTrnActType_Type TierTrnActType {
            get {
                return this.tierTrnActTypeField;
            }
            set {
                this.tierTrnActTypeField = value;
                this.RaisePropertyChanged("TierTrnActType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public TierTrnType_Type TierTrnType {
            get {
                return this.tierTrnTypeField;
            }
            set {
                this.tierTrnTypeField = value;
                this.RaisePropertyChanged("TierTrnType");
            }
        }
        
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
        /// The count Value in TierTolrXsCnt_Type is an int, so when this child is present it always
        /// carries a number.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public TierTolrXsCnt_Type TierTolrXsCnt {
            get {
                return this.tierTolrXsCntField;
            }
            set {
                this.tierTolrXsCntField = value;
                this.RaisePropertyChanged("TierTolrXsCnt");
            }
        }
        
        /// <summary>
        /// XmlArray writes a wrapper element named TierActBalInfoArray, and XmlArrayItem names each
        /// child TierActBalInfoRec. A null array writes no wrapper. An empty array writes an empty
        /// wrapper. With IsNullable=false on the items, a null entry is skipped, so an array of
        /// three with one null writes two children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TierActBalInfoRec", IsNullable=false)]
        public TierActBalInfoRec_CType[] TierActBalInfoArray {
            get {
                return this.tierActBalInfoArrayField;
            }
            set {
                this.tierActBalInfoArrayField = value;
                this.RaisePropertyChanged("TierActBalInfoArray");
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
        /// Order 6 comes after the array and Ver_1, so captured extra elements are written last,
        /// after the array wrapper.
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value);
            }
            remove {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value);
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
    /// String leaf used as the TierTrnActType child of TrnActTierInfoRec_CType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TierTrnActType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        /// Null Value writes no text, and an empty string also writes none. This class therefore
        /// can't tell those two apart once the element is serialized.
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
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value);
            }
            remove {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value);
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
    /// String leaf used as the TierTrnType child of TrnActTierInfoRec_CType. Its members match the
    /// other string leaves, apart from the class name that the serializer maps.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TierTrnType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value);
            }
            remove {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value);
            }
        }
        
        /// <summary>
        /// Same pattern as the other leaves: a snapshot of the handler field, a null check, then
        /// one call that reaches every attached handler.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Int leaf used as TierTolrXsCnt. It follows the int rules of TierChgOrder_Type: 0 when unset,
    /// and always written as text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TierTolrXsCnt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        /// Text such as 2.5 or an empty string is not a valid int, so reading it fails instead of
        /// rounding or defaulting.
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value);
            }
            remove {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value);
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
    /// Array item type inside TrnActTierInfoRec_CType. Its members, Order values and IsNullable
    /// settings are the same as those of SerChgTierBalInfoRec_CType, so both types give the same
    /// child layout under different type names. A change to one doesn't change the other.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TierActBalInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TierChgOrder_Type tierChgOrderField;
        
        private TierChgCalcType_Type tierChgCalcTypeField;
        
        private SerChgLvlAlgSymb_Type serChgLvlAlgSymbField;
        
        private TierBalAmt_Type tierBalAmtField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <summary>
        /// TierChgOrder is mapped first and is left out when null, matching the same member in
        /// SerChgTierBalInfoRec_CType.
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public TierChgCalcType_Type TierChgCalcType {
            get {
                return this.tierChgCalcTypeField;
            }
            set {
                this.tierChgCalcTypeField = value;
                this.RaisePropertyChanged("TierChgCalcType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public SerChgLvlAlgSymb_Type SerChgLvlAlgSymb {
            get {
                return this.serChgLvlAlgSymbField;
            }
            set {
                this.serChgLvlAlgSymbField = value;
                this.RaisePropertyChanged("SerChgLvlAlgSymb");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public TierBalAmt_Type TierBalAmt {
            get {
                return this.tierBalAmtField;
            }
            set {
                this.tierBalAmtField = value;
                this.RaisePropertyChanged("TierBalAmt");
            }
        }
        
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
        /// Captures extra elements in the same namespace for each array item on its own, so every
        /// TierActBalInfoRec entry keeps its own unmatched elements.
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
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value);
            }
            remove {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value);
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
    /// Record element in which every leaf child is nullable, followed by two separately wrapped
    /// record arrays, Ver_1 and Any. Unlike the tier records, there is no non-nullable first
    /// element, so a record with every reference null still writes six nil children.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgRelInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SerChgLvlIncClub_Type serChgLvlIncClubField;
        
        private RedSerChgMthdType_Type redSerChgMthdTypeField;
        
        private RedSerChgAmt_Type redSerChgAmtField;
        
        private RedSerChgPct_Type redSerChgPctField;
        
        private WavSerChgType_Type wavSerChgTypeField;
        
        private SerChgLvlLgclOprnd_Type serChgLvlLgclOprndField;
        
        /// <summary>
        /// The array wrapper for SerChgLvlRelArray. Like the other arrays here, it raises a change
        /// only when a new array is assigned, not when an item changes.
        /// </summary>
        private SerChgLvlRelInfoRec_CType[] serChgLvlRelArrayField;
        
        private SerChgLvlInfoRec_CType[] serChgLvlArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <summary>
        /// Order 0 with IsNullable=true: a null SerChgLvlIncClub becomes an xsi:nil element, so
        /// readers always find this position filled.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public SerChgLvlIncClub_Type SerChgLvlIncClub {
            get {
                return this.serChgLvlIncClubField;
            }
            set {
                this.serChgLvlIncClubField = value;
                this.RaisePropertyChanged("SerChgLvlIncClub");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public RedSerChgMthdType_Type RedSerChgMthdType {
            get {
                return this.redSerChgMthdTypeField;
            }
            set {
                this.redSerChgMthdTypeField = value;
                this.RaisePropertyChanged("RedSerChgMthdType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public RedSerChgAmt_Type RedSerChgAmt {
            get {
                return this.redSerChgAmtField;
            }
            set {
                this.redSerChgAmtField = value;
                this.RaisePropertyChanged("RedSerChgAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public RedSerChgPct_Type RedSerChgPct {
            get {
                return this.redSerChgPctField;
            }
            set {
                this.redSerChgPctField = value;
                this.RaisePropertyChanged("RedSerChgPct");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public WavSerChgType_Type WavSerChgType {
            get {
                return this.wavSerChgTypeField;
            }
            set {
                this.wavSerChgTypeField = value;
                this.RaisePropertyChanged("WavSerChgType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public SerChgLvlLgclOprnd_Type SerChgLvlLgclOprnd {
            get {
                return this.serChgLvlLgclOprndField;
            }
            set {
                this.serChgLvlLgclOprndField = value;
                this.RaisePropertyChanged("SerChgLvlLgclOprnd");
            }
        }
        
        /// <summary>
        /// Writes a SerChgLvlRelArray wrapper with SerChgLvlRelInfoRec children. A null array
        /// writes no wrapper, and null entries are skipped.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SerChgLvlRelInfoRec", IsNullable=false)]
        public SerChgLvlRelInfoRec_CType[] SerChgLvlRelArray {
            get {
                return this.serChgLvlRelArrayField;
            }
            set {
                this.serChgLvlRelArrayField = value;
                this.RaisePropertyChanged("SerChgLvlRelArray");
            }
        }
        
        /// <summary>
        /// The second wrapped array comes right after the first, at Order 7. Its SerChgLvlInfoRec
        /// children go inside the SerChgLvlArray wrapper, not beside the first array's items.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SerChgLvlInfoRec", IsNullable=false)]
        public SerChgLvlInfoRec_CType[] SerChgLvlArray {
            get {
                return this.serChgLvlArrayField;
            }
            set {
                this.serChgLvlArrayField = value;
                this.RaisePropertyChanged("SerChgLvlArray");
            }
        }
        
        /// <summary>
        /// Ver_1 comes after both arrays. With no IsNullable, a null Ver_1 writes no element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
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
        /// Order 9 keeps captured elements last. The Namespace limits capture to elements in the
        /// same namespace as the named members.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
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
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value);
            }
            remove {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value);
            }
        }
        
        /// <summary>
        /// Raised for all ten properties by name. A subscriber hears about replaced children and
        /// arrays, but not about edits made inside them.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
