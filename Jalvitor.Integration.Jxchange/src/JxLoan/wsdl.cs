/*
 * Holds XmlSerializer-mapped data classes. Most of them wrap one value as element text and carry
 * two optional string attributes, JHANull and Rstr. One composite, BorwInfo_CType, holds
 * references to many such wrappers and writes them as ordered child elements. On read, the
 * serializer creates each object through its parameterless constructor and fills it through the
 * public setters; on write, it reads the getters and emits attributes, text and child elements as
 * the attributes direct. Every setter stores its value and then raises PropertyChanged with the
 * property's name, and no class shares state with another except through the composite's
 * references.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan {
    /// <summary>
    /// Wraps one string as element text, with JHANull and Rstr as attributes. XmlSerializer relies
    /// on the implicit public parameterless constructor to build it on read. Because the class is
    /// sealed, the protected RaisePropertyChanged is reachable only from inside this class.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ClsOnZeroBal_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing store for JHANull. It stays null until a setter or the deserializer assigns it,
        /// and a null value means the attribute is left out when the object is written.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// Mapped to an XML attribute named after the property, so renaming JHANull changes the
        /// name on the wire unless an AttributeName is added to the attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            // The setter assigns first and notifies second, so a handler that reads JHANull inside
            // its PropertyChanged callback already sees the new value. No equality check is made,
            // so assigning the same value again still raises the event.
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
            get {
                return this.jHANullField;
            }
        }
        
        /// <summary>
        /// Handled the same way as JHANull: a second optional string attribute, written only when
        /// it is non-null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
            get {
                return this.rstrField;
            }
        }
        
        /// <summary>
        /// XmlTextAttribute makes Value the element's character content instead of a child element.
        /// An instance is therefore written as one element, with JHANull and Rstr as attributes and
        /// Value as its text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
            get {
                return this.valueField;
            }
        }

        /// <summary>
        /// Field-like event. RaisePropertyChanged calls its handlers synchronously, on whatever
        /// thread ran the setter.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Shared notification path for all three setters. The string passed in is handed to
        /// listeners in PropertyChangedEventArgs, and a string literal is not updated when a
        /// property is renamed, so the two must be kept matching by hand.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The delegate is copied into a local before the null check. A handler removed on
            // another thread between the check and the call therefore cannot leave a null to
            // invoke.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // The sender is this instance, so one handler attached to several wrappers can
                // tell which one changed.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Same shape as ClsOnZeroBal_Type, except that Value is a decimal. The element text must parse
    /// as an XML decimal on read, and XmlSerializer formats it without regard to culture on write.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CalcPartPct_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A value type: an unset instance holds 0m and writes 0 as its text, so this field alone
        /// cannot tell zero from a value that was never assigned.
        /// </summary>
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
            get {
                return this.jHANullField;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
            get {
                return this.rstrField;
            }
        }
        
        /// <summary>
        /// For example, with Value set to 12.50m and Rstr left null, the element is written with
        /// the text 12.50 (decimal keeps its scale of two) and no Rstr attribute. Text such as
        /// 12,5, or an empty element, fails to parse as a decimal during deserialization, and the
        /// serializer throws.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            // Decimal equality ignores scale, so 12.5m and 12.50m compare equal yet are written
            // differently. The setter makes no comparison, so both assignments notify.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
            get {
                return this.valueField;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Identical to the helper in ClsOnZeroBal_Type. Each sealed class carries its own copy,
        /// because none of them inherits from a shared base.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Integer variant of the wrapper. Value is an int, so the element text must be a whole number
    /// from -2147483648 to 2147483647. Text such as 3.0 or 3000000000, or an empty element, makes
    /// deserialization throw.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BadChkRecv_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0, which is also what an instance written without ever setting Value emits
        /// as its text.
        /// </summary>
        private int valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
            get {
                return this.jHANullField;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
            get {
                return this.rstrField;
            }
        }
        
        /// <summary>
        /// Converted with XmlConvert, so the value 5 is written as the text 5, with no grouping
        /// separators, whatever the current culture.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
            get {
                return this.valueField;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Called after each of the three setters. Listeners receive the exact literal passed in,
        /// such as Value for this property.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Decimal wrapper with the same members and parsing rules as CalcPartPct_Type. The default 0m
    /// is written out like any other amount, so a caller that leaves Value unset still emits 0.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AnnIncmAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// System.Decimal holds 28 to 29 significant digits. Amounts therefore round-trip through
        /// the XML text without the binary rounding a double would add.
        /// </summary>
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
            get {
                return this.jHANullField;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
            get {
                return this.rstrField;
            }
        }
        
        /// <summary>
        /// On read, the element text is converted with invariant rules. A leading minus sign and a
        /// period as the decimal point are accepted, but thousands separators such as the comma in
        /// 1,000 are not.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
            get {
                return this.valueField;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the event only when at least one handler is attached; with none attached, the
        /// setters just store their values.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Layout matches ClsOnZeroBal_Type. A class of its own gives it a distinct XML type name in
    /// the shared namespace. The code does no conversion or validation on the text, so any string
    /// assigned to Value is written verbatim.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctClsfCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Plain string storage for the element text; nothing limits its length or checks its
        /// content.
        /// </summary>
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
            get {
                return this.jHANullField;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
            get {
                return this.rstrField;
            }
        }
        
        /// <summary>
        /// The XML writer escapes text content on output. Characters such as &lt; or &amp; in Value
        /// are written as entities and come back unchanged when read.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
            get {
                return this.valueField;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same copy-then-invoke pattern as the other wrappers; the event is raised once per setter
        /// call.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Another plain string wrapper. Every wrapper declares its own PropertyChanged and helper, so
    /// a handler must be attached to each instance separately. Replacing the instance a parent
    /// holds leaves the handlers on the old one behind.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class HldAcctType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Carries the element text as given; an unassigned Value stays null, and the element is
        /// then written with no text.
        /// </summary>
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
            get {
                return this.jHANullField;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
            get {
                return this.rstrField;
            }
        }
        
        /// <summary>
        /// Element text, escaped on write like the other string wrappers; the setter notifies under
        /// the name Value.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
            get {
                return this.valueField;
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
    /// String wrapper with the same three members as the others. As with each class here, its XML
    /// type name comes from the class name, because XmlTypeAttribute sets only the namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class HldAcctId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// No length or format limit is enforced here; whatever string is assigned is written
        /// verbatim as the element text.
        /// </summary>
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
            get {
                return this.jHANullField;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
            get {
                return this.rstrField;
            }
        }
        
        /// <summary>
        /// The setter replaces the text outright and notifies, so an assignment cannot merge with
        /// or append to the previous text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
            get {
                return this.valueField;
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
    /// Composite record. Each field holds a reference to another serializable type, and
    /// XmlSerializer writes them as child elements in ascending Order, from 0 to 22. Each element
    /// is named after its property, not its type, which is how BorwCrScoreId, BorwCrScoreCode and
    /// BorwCrScoreDesc can reuse the CrScore types. Setting a child property replaces the reference
    /// and notifies under that property's name. A change made inside a child object raises only
    /// that child's event, not this one.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Every child field starts null. For a property marked IsNullable=true, a null child is
        /// written as an empty element flagged xsi:nil instead of being left out.
        /// </summary>
        private BorwInfoTxt_Type borwInfoTxtField;
        
        private BorwAdviceCode_Type borwAdviceCodeField;
        
        private BorwAdviceDesc_Type borwAdviceDescField;
        
        private BorwAdviceFormatCode_Type borwAdviceFormatCodeField;
        
        private BorwAdviceFormatDesc_Type borwAdviceFormatDescField;
        
        private BorwAge_Type borwAgeField;
        
        private BorwRaceCode_Type borwRaceCodeField;
        
        private BorwRaceDesc_Type borwRaceDescField;
        
        private BorwBirthDt_Type borwBirthDtField;
        
        private BorwEthnicCode_Type borwEthnicCodeField;
        
        private BorwEthnicDesc_Type borwEthnicDescField;
        
        private BorwFICOId_Type borwFICOIdField;
        
        private BorwIncmAmt_Type borwIncmAmtField;
        
        private BorwSelfEmpl_Type borwSelfEmplField;
        
        private BorwGender_Type borwGenderField;
        
        /// <summary>
        /// Ver_1 and the other Ver fields have no IsNullable setting, unlike the wrapper fields. A
        /// null reference here makes the element disappear from the output instead of being written
        /// as nil.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private CrScoreId_Type borwCrScoreIdField;
        
        private CrScoreCode_Type borwCrScoreCodeField;
        
        private CrScoreDesc_Type borwCrScoreDescField;
        
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// Null and an empty array give different output. A null array omits the AddlBorwRaceArray
        /// wrapper element, while an empty array writes the wrapper with no children.
        /// </summary>
        private BorwRaceInfo_CType[] addlBorwRaceArrayField;
        
        private Ver_3_CType ver_3Field;
        
        /// <summary>
        /// Catch-all for elements in the shared namespace that match no named property. On read
        /// they land here as XmlElement nodes; on write they are emitted last.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Order=0 places this element first. Every mapped member in the class carries an explicit
        /// Order, which XmlSerializer requires once any member uses one, so a new member needs an
        /// Order too, and its number decides where the element appears.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public BorwInfoTxt_Type BorwInfoTxt {
            set {
                this.borwInfoTxtField = value;
                this.RaisePropertyChanged("BorwInfoTxt");
            }
            get {
                return this.borwInfoTxtField;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public BorwAdviceCode_Type BorwAdviceCode {
            set {
                this.borwAdviceCodeField = value;
                this.RaisePropertyChanged("BorwAdviceCode");
            }
            get {
                return this.borwAdviceCodeField;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public BorwAdviceDesc_Type BorwAdviceDesc {
            set {
                this.borwAdviceDescField = value;
                this.RaisePropertyChanged("BorwAdviceDesc");
            }
            get {
                return this.borwAdviceDescField;
            }
        }
        
        /// <summary>
        /// BorwAdviceFormatCode and BorwAdviceFormatDesc are independent properties at Orders 3 and
        /// 4. Setting one neither touches nor checks the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public BorwAdviceFormatCode_Type BorwAdviceFormatCode {
            set {
                this.borwAdviceFormatCodeField = value;
                this.RaisePropertyChanged("BorwAdviceFormatCode");
            }
            get {
                return this.borwAdviceFormatCodeField;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public BorwAdviceFormatDesc_Type BorwAdviceFormatDesc {
            set {
                this.borwAdviceFormatDescField = value;
                this.RaisePropertyChanged("BorwAdviceFormatDesc");
            }
            get {
                return this.borwAdviceFormatDescField;
            }
        }
        
        /// <summary>
        /// Order 5 puts this element after the four BorwAdvice elements and before BorwRaceCode.
        /// Swapping Order values would reorder the output with no compile error.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public BorwAge_Type BorwAge {
            set {
                this.borwAgeField = value;
                this.RaisePropertyChanged("BorwAge");
            }
            get {
                return this.borwAgeField;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public BorwRaceCode_Type BorwRaceCode {
            set {
                this.borwRaceCodeField = value;
                this.RaisePropertyChanged("BorwRaceCode");
            }
            get {
                return this.borwRaceCodeField;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public BorwRaceDesc_Type BorwRaceDesc {
            set {
                this.borwRaceDescField = value;
                this.RaisePropertyChanged("BorwRaceDesc");
            }
            get {
                return this.borwRaceDescField;
            }
        }
        
        /// <summary>
        /// Kept as its own element at Order 8, separate from BorwAge. Nothing here derives one from
        /// the other, so they can disagree if only one is updated.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public BorwBirthDt_Type BorwBirthDt {
            set {
                this.borwBirthDtField = value;
                this.RaisePropertyChanged("BorwBirthDt");
            }
            get {
                return this.borwBirthDtField;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public BorwEthnicCode_Type BorwEthnicCode {
            set {
                this.borwEthnicCodeField = value;
                this.RaisePropertyChanged("BorwEthnicCode");
            }
            get {
                return this.borwEthnicCodeField;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public BorwEthnicDesc_Type BorwEthnicDesc {
            set {
                this.borwEthnicDescField = value;
                this.RaisePropertyChanged("BorwEthnicDesc");
            }
            get {
                return this.borwEthnicDescField;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public BorwFICOId_Type BorwFICOId {
            set {
                this.borwFICOIdField = value;
                this.RaisePropertyChanged("BorwFICOId");
            }
            get {
                return this.borwFICOIdField;
            }
        }
        
        /// <summary>
        /// The value's wrapper instance is held by reference, so a caller that keeps the same
        /// BorwIncmAmt_Type and changes its fields alters what this record writes without raising
        /// PropertyChanged here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public BorwIncmAmt_Type BorwIncmAmt {
            set {
                this.borwIncmAmtField = value;
                this.RaisePropertyChanged("BorwIncmAmt");
            }
            get {
                return this.borwIncmAmtField;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public BorwSelfEmpl_Type BorwSelfEmpl {
            set {
                this.borwSelfEmplField = value;
                this.RaisePropertyChanged("BorwSelfEmpl");
            }
            get {
                return this.borwSelfEmplField;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public BorwGender_Type BorwGender {
            set {
                this.borwGenderField = value;
                this.RaisePropertyChanged("BorwGender");
            }
            get {
                return this.borwGenderField;
            }
        }
        
        /// <summary>
        /// Order 15 sits between the first fifteen elements (Orders 0 to 14) and the BorwCrScore
        /// group (16 to 18). With no IsNullable set, leaving Ver_1 null drops the element entirely.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Ver_1_CType Ver_1 {
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
            get {
                return this.ver_1Field;
            }
        }
        
        /// <summary>
        /// Typed as CrScoreId_Type, with no Borw-prefixed type. The element name BorwCrScoreId
        /// comes from the property, so the same type can appear under other names elsewhere.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public CrScoreId_Type BorwCrScoreId {
            set {
                this.borwCrScoreIdField = value;
                this.RaisePropertyChanged("BorwCrScoreId");
            }
            get {
                return this.borwCrScoreIdField;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public CrScoreCode_Type BorwCrScoreCode {
            set {
                this.borwCrScoreCodeField = value;
                this.RaisePropertyChanged("BorwCrScoreCode");
            }
            get {
                return this.borwCrScoreCodeField;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public CrScoreDesc_Type BorwCrScoreDesc {
            set {
                this.borwCrScoreDescField = value;
                this.RaisePropertyChanged("BorwCrScoreDesc");
            }
            get {
                return this.borwCrScoreDescField;
            }
        }
        
        /// <summary>
        /// Order 19 places Ver_2 after the BorwCrScore group and before AddlBorwRaceArray; a null
        /// value is omitted, as with Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public Ver_2_CType Ver_2 {
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
            get {
                return this.ver_2Field;
            }
        }
        
        /// <summary>
        /// XmlArrayAttribute wraps the items in an element named AddlBorwRaceArray, and
        /// XmlArrayItemAttribute names each item BorwRaceInfo. For example, an array of two entries
        /// produces one wrapper element with two BorwRaceInfo children. IsNullable=false on the
        /// item means a null entry is not written as an xsi:nil element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=20)]
        [System.Xml.Serialization.XmlArrayItemAttribute("BorwRaceInfo", IsNullable=false)]
        public BorwRaceInfo_CType[] AddlBorwRaceArray {
            // The setter stores the array reference itself. Changing an entry of the array
            // afterwards raises no PropertyChanged; only assigning a new array does.
            set {
                this.addlBorwRaceArrayField = value;
                this.RaisePropertyChanged("AddlBorwRaceArray");
            }
            get {
                return this.addlBorwRaceArrayField;
            }
        }
        
        /// <summary>
        /// Order 21 is the last named slot. Only the Any catch-all comes after Ver_3 in the written
        /// output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public Ver_3_CType Ver_3 {
            set {
                this.ver_3Field = value;
                this.RaisePropertyChanged("Ver_3");
            }
            get {
                return this.ver_3Field;
            }
        }
        
        /// <summary>
        /// Setting Namespace on XmlAnyElementAttribute limits capture to unknown elements in that
        /// namespace; unknown elements from other namespaces are not collected here. Order=22 makes
        /// this the final slot, so captured elements are written after all the named children.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=22)]
        public System.Xml.XmlElement[] Any {
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
            get {
                return this.anyField;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same helper as in the wrappers. It fires for this object's own property assignments,
        /// including replacing a child, but never in response to a child's event.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// String wrapper that BorwInfo_CType uses for its BorwInfoTxt property. It is written under
    /// the element name BorwInfoTxt, at Order 0 of that record.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwInfoTxt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Element text storage; a null here with a non-null instance yields an element that has
        /// attributes only, or is empty.
        /// </summary>
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
            get {
                return this.jHANullField;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
            get {
                return this.rstrField;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
            get {
                return this.valueField;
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
    /// Backs BorwInfo_CType.BorwAdviceCode at Order 1. Because that property is IsNullable=true, a
    /// null reference there is written as a nil element. A non-null instance whose Value is null is
    /// written as an element with no text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwAdviceCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
            get {
                return this.jHANullField;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
            get {
                return this.rstrField;
            }
        }

        /// <summary>
        /// Text content of the BorwAdviceCode element; the code assigns it verbatim and does not
        /// check it against any list.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
            get {
                return this.valueField;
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
    /// Backs BorwAdviceDesc at Order 2, with the same three members and notification path as the
    /// other string wrappers.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwAdviceDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
            get {
                return this.jHANullField;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
            get {
                return this.rstrField;
            }
        }
        
        /// <summary>
        /// Written as the text of the BorwAdviceDesc element; characters that need escaping are
        /// escaped by the writer and restored on read.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
            get {
                return this.valueField;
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
    /// Backs BorwAdviceFormatCode at Order 3 of BorwInfo_CType. It is independent of the
    /// BorwAdviceFormatDesc_Type instance that sits beside it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwAdviceFormatCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
            get {
                return this.jHANullField;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
            get {
                return this.rstrField;
            }
        }
        
        /// <summary>
        /// Text content; assigning a new string notifies under the name Value even when it equals
        /// the current one.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
            get {
                return this.valueField;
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
    /// Backs BorwAdviceFormatDesc at Order 4, the last of the four BorwAdvice elements in
    /// BorwInfo_CType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwAdviceFormatDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
            get {
                return this.jHANullField;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
            get {
                return this.rstrField;
            }
        }
        
        /// <summary>
        /// Text content of the element, stored as given and written verbatim apart from XML
        /// escaping.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
            get {
                return this.valueField;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same copy-then-invoke helper as every other class here; handlers run synchronously on
        /// the thread that ran the setter.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
