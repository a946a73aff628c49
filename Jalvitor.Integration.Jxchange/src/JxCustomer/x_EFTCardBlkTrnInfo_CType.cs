/*
 * Defines XmlSerializer-mapped data classes in the jXchange TPG namespace for EFT card records.
 * Small value types carry one text value, and most also carry optional JHANull and Rstr
 * attributes. Wrapper types pair a payload with Ver_1 and a namespace-limited extension wildcard,
 * and x_EFTCardBlkTrnInfo_CType composes many of them in one fixed element sequence. When an
 * object graph is serialized, each class writes its members in Order. Each child type writes its
 * own attributes and text, and each array becomes a wrapper element with one item element per
 * entry. Every setter stores the value as given, then notifies through its own class's
 * RaisePropertyChanged, with no validation, comparison or copying.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// A decimal amount carried as element text with two optional string attributes. Property
    /// changes are meant to be announced through PropertyChanged.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class POSDrLmtUseAmt_Type : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null until assigned. While it stays null, XmlSerializer writes no JHANull attribute on
        /// the element.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Follows the same rule as jHANullField: an unset Rstr adds no attribute, while an empty
        /// string is written as an attribute with empty content.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0m. A decimal has no null state, and this class has no companion Specified
        /// member, so an amount that is never set still goes out as element text 0.
        /// </summary>
        private decimal valueField;

        /// <summary>
        /// XmlAttribute is given no name, so the attribute is named after the property, JHANull,
        /// and is unqualified, meaning it has no namespace.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            // The field is assigned before the notification, so a PropertyChanged handler that
            // reads JHANull back sees the new string. The string is not trimmed or checked.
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
            // Any string is kept exactly as given, including whitespace. The only distinction the
            // output makes is between null, which omits the attribute, and non-null.
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// XmlText makes the decimal the element's text content, with JHANull and Rstr as
        /// attributes on the same element. XmlSerializer writes it in invariant culture, so 12.5 is
        /// written as "12.5" in every locale.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            // Assigning 12.5m stores the value and then raises PropertyChanged with the name
            // "Value". Because decimal is copied by value, the stored amount cannot change without
            // passing through this setter.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// Field-like event whose subscribers are held in a delegate field of this instance, so
        /// this object keeps each handler reachable while the object itself is alive. XmlSerializer
        /// does not serialize events, so subscriptions never appear in the XML.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The class is sealed, so protected works here like private, and only this class's setters
        /// reach it. Handlers run synchronously on the setter's thread. If a handler throws, the
        /// exception leaves the setter after the field has already changed.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // The sender is this instance, and the event argument carries the literal name
                // passed in. A listener that looks properties up by that name finds nothing if the
                // string and the property name drift apart.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// The count counterpart of the amount type above: the same two attributes with an int text
    /// value.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTTrnLmtUseCnt_Type : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null by default, and a null value leaves JHANull out of the count element, as on the
        /// amount type.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0. An int text member cannot be null, so an unset count is written as 0
        /// rather than omitted.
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
        /// Element text holds an int count. Text outside the Int32 range or not numeric fails
        /// deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            // Every Int32 is accepted, including negatives, so -1 is stored and later written as
            // text -1.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The delegate captured here is immutable. A handler added while this call runs is not
        /// invoked for this change and is first called on the next set.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Wrapper that pairs one EFTCardTrvInfo_CType payload with a Ver_1 element and a
    /// namespace-limited wildcard. It uses the same three-slot layout as the info classes later in
    /// this file.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_EFTCardTrvInfo_CType : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null by default. The member has no IsNullable setting, so a null reference writes no
        /// EFTCardTrvInfo element at all.
        /// </summary>
        private EFTCardTrvInfo_CType eFTCardTrvInfoField;
        
        /// <summary>
        /// This wrapper never creates a Ver_1_CType instance itself, so Ver_1 is absent from the
        /// output until a caller assigns one.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// The array reference is stored as given. Replacing an element inside the array after
        /// assignment raises no PropertyChanged, because only the property setter notifies.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// EFTCardTrvInfo precedes Ver_1, which precedes any extension elements. Renumbering these
        /// changes the required element order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EFTCardTrvInfo_CType EFTCardTrvInfo {
            get {
                return this.eFTCardTrvInfoField;
            }
            set {
                this.eFTCardTrvInfoField = value;
                this.RaisePropertyChanged("EFTCardTrvInfo");
            }
        }
        
        /// <summary>
        /// The element is named after the property, Ver_1, and its contents come from Ver_1_CType's
        /// own mapping.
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
        /// Elements from this namespace that match no named member are collected here. Keeping it
        /// last at Order 2 lets the known children come first.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            // Replacing the whole array is the only change that notifies. Assigning null drops
            // every collected extension element from the next serialization.
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same notification helper as the other classes. It allocates a new
        /// PropertyChangedEventArgs only when at least one handler is attached.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Wraps a transaction-blocking rule. It holds single-value criteria such as description, date
    /// range, terminal, acceptor and amount bounds, list criteria held in wrapped arrays, and later
    /// versioned additions.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_EFTCardBlkTrnInfo_CType : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The payload sits at Order 0. The remaining fields hold the rule's criteria, and each is
        /// written as its own element or array wrapper.
        /// </summary>
        private EFTCardBlkTrnInfo_CType eFTCardBlkTrnInfoField;
        
        private EFTBlkTrnDesc_Type eFTBlkTrnDescField;
        
        /// <summary>
        /// Every reference field in this class starts null, and a null field produces no element. A
        /// freshly constructed instance therefore serializes to an element with no children.
        /// </summary>
        private StartDt_Type eFTBlkTrnStartDtField;
        
        private EndDt_Type eFTBlkTrnEndDtField;
        
        private EFTTrmlId_Type eFTTrmlIdField;
        
        private EFTCardAcptName_Type eFTCardAcptNameField;
        
        private EFTCardAcptId_Type eFTCardAcptIdField;
        
        /// <summary>
        /// LowAmt_Type and HighAmt_Type are general value types. The block-specific element names
        /// come only from the property names on this class.
        /// </summary>
        private LowAmt_Type eFTBlkTrnLowAmtField;
        
        private HighAmt_Type eFTBlkTrnHighAmtField;
        
        private EFTBlkTrnExpType_Type eFTBlkTrnExpTypeField;
        
        /// <summary>
        /// The six array fields start null, and a null array writes no wrapper. An empty array
        /// writes an empty wrapper, for example an EFTBlkMerIdArray element with no children.
        /// </summary>
        private EFTBlkMerIdInfo_CType[] eFTBlkMerIdArrayField;
        
        private EFTBlkTrnTypeInfo_CType[] eFTBlkTrnTypeArrayField;
        
        private EFTPseudoTrmlIdInfo_CType[] eFTPseudoTrmlIdArrayField;
        
        private EFTCardPINEntryInfo_CType[] eFTCardPINEntryArrayField;
        
        private EFTCardAcptStateInfo_CType[] eFTCardAcptStateArrayField;
        
        private EFTCardAcptPostalCodeInfo_CType[] eFTCardAcptPostalCodeArrayField;
        
        /// <summary>
        /// Ver_1 sits after all six arrays at Order 16. It separates the first group of criteria
        /// from the three members at orders 17 to 19.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private EFTBlkPOSCondCode_Type eFTBlkPOSCondCodeField;
        
        private EFTBlkPOSCondDesc_Type eFTBlkPOSCondDescField;
        
        private EFTISOBlkId_Type eFTISOBlkIdField;
        
        /// <summary>
        /// Second marker, at Order 20. Only the wildcard extension elements come after it.
        /// </summary>
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// Holds extension elements in the TPG namespace that no named member claims. Elements from
        /// other namespaces are not collected here.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// XmlSerializer requires an Order value on every element member once any member has one.
        /// Orders 0 to 21 fix the element sequence on the wire, so a new member needs its own slot
        /// that does not collide with an existing one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EFTCardBlkTrnInfo_CType EFTCardBlkTrnInfo {
            get {
                return this.eFTCardBlkTrnInfoField;
            }
            // Every setter in this class follows one pattern: assign, then notify with the literal
            // property name. Renaming a property without changing its string would notify
            // listeners about a name that no longer exists.
            set {
                this.eFTCardBlkTrnInfoField = value;
                this.RaisePropertyChanged("EFTCardBlkTrnInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public EFTBlkTrnDesc_Type EFTBlkTrnDesc {
            get {
                return this.eFTBlkTrnDescField;
            }
            set {
                this.eFTBlkTrnDescField = value;
                this.RaisePropertyChanged("EFTBlkTrnDesc");
            }
        }
        
        /// <summary>
        /// The field type is StartDt_Type, but XmlElement takes its name from the property. This
        /// member is therefore written as an EFTBlkTrnStartDt element, not a StartDt element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public StartDt_Type EFTBlkTrnStartDt {
            get {
                return this.eFTBlkTrnStartDtField;
            }
            set {
                this.eFTBlkTrnStartDtField = value;
                this.RaisePropertyChanged("EFTBlkTrnStartDt");
            }
        }
        
        /// <summary>
        /// Likewise written as EFTBlkTrnEndDt, with EndDt_Type content. Nothing in this class
        /// compares it with EFTBlkTrnStartDt.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public EndDt_Type EFTBlkTrnEndDt {
            get {
                return this.eFTBlkTrnEndDtField;
            }
            set {
                this.eFTBlkTrnEndDtField = value;
                this.RaisePropertyChanged("EFTBlkTrnEndDt");
            }
        }
        
        /// <summary>
        /// Written at Order 4 as an EFTTrmlId element. Its text and attributes come from
        /// EFTTrmlId_Type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public EFTTrmlId_Type EFTTrmlId {
            get {
                return this.eFTTrmlIdField;
            }
            set {
                this.eFTTrmlIdField = value;
                this.RaisePropertyChanged("EFTTrmlId");
            }
        }
        
        /// <summary>
        /// Order 5 puts the acceptor name before the acceptor id, and both come before the amount
        /// bounds.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public EFTCardAcptName_Type EFTCardAcptName {
            get {
                return this.eFTCardAcptNameField;
            }
            set {
                this.eFTCardAcptNameField = value;
                this.RaisePropertyChanged("EFTCardAcptName");
            }
        }
        
        /// <summary>
        /// Written as an EFTCardAcptId element whose content comes from EFTCardAcptId_Type,
        /// directly after EFTCardAcptName.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public EFTCardAcptId_Type EFTCardAcptId {
            get {
                return this.eFTCardAcptIdField;
            }
            set {
                this.eFTCardAcptIdField = value;
                this.RaisePropertyChanged("EFTCardAcptId");
            }
        }
        
        /// <summary>
        /// EFTBlkTrnLowAmt and EFTBlkTrnHighAmt serialize as separate elements at orders 7 and 8.
        /// Nothing in this class checks that low does not exceed high.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public LowAmt_Type EFTBlkTrnLowAmt {
            get {
                return this.eFTBlkTrnLowAmtField;
            }
            // Setting the low bound raises PropertyChanged for EFTBlkTrnLowAmt only. A listener
            // that checks the pair has to read EFTBlkTrnHighAmt itself.
            set {
                this.eFTBlkTrnLowAmtField = value;
                this.RaisePropertyChanged("EFTBlkTrnLowAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public HighAmt_Type EFTBlkTrnHighAmt {
            get {
                return this.eFTBlkTrnHighAmtField;
            }
            // Replacing the high bound object notifies. Changing the Value of the HighAmt_Type
            // already stored here notifies only that object's own listeners, not listeners on this
            // class.
            set {
                this.eFTBlkTrnHighAmtField = value;
                this.RaisePropertyChanged("EFTBlkTrnHighAmt");
            }
        }
        
        /// <summary>
        /// Order 9 closes the single-value criteria. Orders 10 to 15 are all wrapped arrays.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public EFTBlkTrnExpType_Type EFTBlkTrnExpType {
            get {
                return this.eFTBlkTrnExpTypeField;
            }
            set {
                this.eFTBlkTrnExpTypeField = value;
                this.RaisePropertyChanged("EFTBlkTrnExpType");
            }
        }
        
        /// <summary>
        /// XmlArray writes a wrapper element named after the property, and XmlArrayItem names each
        /// child EFTBlkMerIdInfo. For two entries that gives EFTBlkMerIdArray holding two
        /// EFTBlkMerIdInfo elements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EFTBlkMerIdInfo")]
        public EFTBlkMerIdInfo_CType[] EFTBlkMerIdArray {
            get {
                return this.eFTBlkMerIdArrayField;
            }
            set {
                this.eFTBlkMerIdArrayField = value;
                this.RaisePropertyChanged("EFTBlkMerIdArray");
            }
        }
        
        /// <summary>
        /// With three entries, this writes an EFTBlkTrnTypeArray wrapper holding three
        /// EFTBlkTrnTypeInfo elements. Each entry writes its transaction-type value first, then
        /// Ver_1, then extensions.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EFTBlkTrnTypeInfo")]
        public EFTBlkTrnTypeInfo_CType[] EFTBlkTrnTypeArray {
            get {
                return this.eFTBlkTrnTypeArrayField;
            }
            set {
                this.eFTBlkTrnTypeArrayField = value;
                this.RaisePropertyChanged("EFTBlkTrnTypeArray");
            }
        }
        
        /// <summary>
        /// Each item is named EFTPseudoTrmlIdInfo. When reading, children are matched by that item
        /// name, so the name must match the one used in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EFTPseudoTrmlIdInfo")]
        public EFTPseudoTrmlIdInfo_CType[] EFTPseudoTrmlIdArray {
            get {
                return this.eFTPseudoTrmlIdArrayField;
            }
            set {
                this.eFTPseudoTrmlIdArrayField = value;
                this.RaisePropertyChanged("EFTPseudoTrmlIdArray");
            }
        }
        
        /// <summary>
        /// Written as an EFTCardPINEntryArray wrapper with EFTCardPINEntryInfo children. A null
        /// array omits the wrapper completely.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EFTCardPINEntryInfo")]
        public EFTCardPINEntryInfo_CType[] EFTCardPINEntryArray {
            get {
                return this.eFTCardPINEntryArrayField;
            }
            set {
                this.eFTCardPINEntryArrayField = value;
                this.RaisePropertyChanged("EFTCardPINEntryArray");
            }
        }
        
        /// <summary>
        /// Wrapper EFTCardAcptStateArray with EFTCardAcptStateInfo items at Order 14. The array is
        /// stored by reference, so later edits to its elements raise no notification here.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EFTCardAcptStateInfo")]
        public EFTCardAcptStateInfo_CType[] EFTCardAcptStateArray {
            get {
                return this.eFTCardAcptStateArrayField;
            }
            set {
                this.eFTCardAcptStateArrayField = value;
                this.RaisePropertyChanged("EFTCardAcptStateArray");
            }
        }
        
        /// <summary>
        /// The last array, at Order 15, with EFTCardAcptPostalCodeInfo items. It is followed
        /// directly by Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=15)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EFTCardAcptPostalCodeInfo")]
        public EFTCardAcptPostalCodeInfo_CType[] EFTCardAcptPostalCodeArray {
            get {
                return this.eFTCardAcptPostalCodeArrayField;
            }
            set {
                this.eFTCardAcptPostalCodeArrayField = value;
                this.RaisePropertyChanged("EFTCardAcptPostalCodeArray");
            }
        }
        
        /// <summary>
        /// Same Ver_1_CType as the info wrappers use, but here it sits at Order 16, after every
        /// array.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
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
        /// Order 17 is the first member after Ver_1, so EFTBlkPOSCondCode can only appear after the
        /// Ver_1 element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public EFTBlkPOSCondCode_Type EFTBlkPOSCondCode {
            get {
                return this.eFTBlkPOSCondCodeField;
            }
            set {
                this.eFTBlkPOSCondCodeField = value;
                this.RaisePropertyChanged("EFTBlkPOSCondCode");
            }
        }
        
        /// <summary>
        /// Order 18 places the condition description immediately after the condition code.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public EFTBlkPOSCondDesc_Type EFTBlkPOSCondDesc {
            get {
                return this.eFTBlkPOSCondDescField;
            }
            set {
                this.eFTBlkPOSCondDescField = value;
                this.RaisePropertyChanged("EFTBlkPOSCondDesc");
            }
        }
        
        /// <summary>
        /// Order 19 is the last slot before Ver_2. Because orders 0 to 21 are all in use, a new
        /// member between here and Ver_2 means renumbering Ver_2 and Any.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public EFTISOBlkId_Type EFTISOBlkId {
            get {
                return this.eFTISOBlkIdField;
            }
            set {
                this.eFTISOBlkIdField = value;
                this.RaisePropertyChanged("EFTISOBlkId");
            }
        }
        
        /// <summary>
        /// Members after Ver_1 (orders 17 to 19) and after Ver_2 form later groups of the schema.
        /// Moving them ahead of their Ver marker changes the element sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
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
        /// Order 21 puts the wildcard after every named member, so extension elements in this
        /// namespace are read and written only after Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=21)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            // Assigning this array replaces any extension elements read earlier. The next
            // serialization writes the new set after Ver_2.
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Reached from every setter in this class, including the array and wildcard setters, and
        /// always after the backing field has changed.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Unlike its sibling value types, this element carries only text, with no JHANull or Rstr
    /// attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTBlkTrnDesc_Type : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null by default. If the parent's EFTBlkTrnDesc reference is set while this is null, the
        /// element is still written, with empty content.
        /// </summary>
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            // With no attributes, this setter is the only way this type's state changes.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called only from the Value setter, so "Value" is the only name this class ever reports.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// A string element with JHANull and Rstr attributes. The terminal, acceptor, expiry-type,
    /// merchant and transaction-type value types below share this shape.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTTrmlId_Type : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// JHANull and Rstr both start null here, so a terminal element set with only Value carries
        /// no attributes.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Element text for the terminal. Null leaves the element empty, and no length or format
        /// limit is applied.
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
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                // Text is stored exactly as given. XmlSerializer escapes characters such as
                // ampersand when writing, so callers pass plain text.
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
    /// Same three-member shape as EFTTrmlId_Type. It serves the acceptor name at Order 5 of the
    /// block record.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTCardAcptName_Type : System.ComponentModel.INotifyPropertyChanged {
        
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
                // An empty string and null both produce an element with no text. Only the
                // attributes, when set, tell them apart in the output.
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
    /// Same shape again, for the acceptor id at Order 6.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTCardAcptId_Type : System.ComponentModel.INotifyPropertyChanged {
        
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
                // Stores the id string unchanged, then reports "Value" to listeners.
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
    /// Value type for the EFTBlkTrnExpType element at Order 9, with the same attributes and string
    /// text as the other value types.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTBlkTrnExpType_Type : System.ComponentModel.INotifyPropertyChanged {
        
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
                // Any string is accepted. Nothing here limits it to a fixed set of codes.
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
    /// One merchant entry inside EFTBlkMerIdArray, with the same layout as the other info wrappers:
    /// a value at Order 0, Ver_1, then extension elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTBlkMerIdInfo_CType : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Single merchant value. Null means the EFTBlkMerIdInfo item is written without an
        /// EFTMerId child.
        /// </summary>
        private EFTMerId_Type eFTMerIdField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Extension elements for this one array entry. They are separate from the block record's
        /// own Any member.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EFTMerId_Type EFTMerId {
            get {
                return this.eFTMerIdField;
            }
            set {
                // Notifies listeners on this entry object only. Listeners on
                // x_EFTCardBlkTrnInfo_CType are not told when an entry inside its array changes.
                this.eFTMerIdField = value;
                this.RaisePropertyChanged("EFTMerId");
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
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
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

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Value type for a merchant id inside EFTBlkMerIdInfo_CType, with JHANull and Rstr attributes
    /// and string text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTMerId_Type : System.ComponentModel.INotifyPropertyChanged {
        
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
                // Stores the merchant id as given. Two entries with the same id are both kept and
                // both written, because nothing checks for duplicates.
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
    /// One transaction-type entry inside EFTBlkTrnTypeArray, ordered as value, Ver_1, then
    /// extension elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTBlkTrnTypeInfo_CType : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The transaction-type value for this entry, written first at Order 0. It is null until
        /// set.
        /// </summary>
        private EFTBlkTrnType_Type eFTBlkTrnTypeField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Per-entry extension elements in the TPG namespace, written after this entry's Ver_1.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EFTBlkTrnType_Type EFTBlkTrnType {
            get {
                return this.eFTBlkTrnTypeField;
            }
            set {
                this.eFTBlkTrnTypeField = value;
                this.RaisePropertyChanged("EFTBlkTrnType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                // Replacing Ver_1 notifies listeners with the name "Ver_1" on this entry only.
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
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

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Value type for EFTBlkTrnType inside each transaction-type entry. Its string text is not
    /// checked against any list.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTBlkTrnType_Type : System.ComponentModel.INotifyPropertyChanged {
        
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
                // Stores the type string unchanged and then notifies. Whitespace around the text
                // is kept as given.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            // Same capture-then-invoke step as every other class here. With no subscribers, a set
            // does only the field assignment.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
