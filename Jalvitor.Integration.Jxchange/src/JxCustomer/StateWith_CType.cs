/*
 * Holds XML-serializable data classes for federal and state withholding figures, and the mapper in
 * this document reads and builds them. Most leaf classes carry one typed Value as the element's
 * text, plus two optional string attributes, JHANull and Rstr. StateWith_CType groups the state
 * leaves as child elements in a fixed order and keeps unmatched elements of its namespace in Any.
 * Every class implements INotifyPropertyChanged in the same way: a setter stores the new value and
 * then raises PropertyChanged with the property's name. Nothing here validates, converts or
 * compares values, so whatever the serializer or a caller assigns is what gets stored and written
 * back.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;

    /// <summary>
    /// Quarter-to-date federal amount leaf: a decimal Value written as the element's text, plus the
    /// JHANull and Rstr attributes. The mapper in this document creates it empty (Value 0, both
    /// attributes null) on the outgoing side, and on the incoming side reads only Value, falling
    /// back to DT.DefaultDecimal when the whole element is null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FedWithQTD_Type : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// The backing fields keep exactly what was last assigned; a decimal left unassigned stays
        /// 0, and the strings stay null.
        /// </summary>
        private string jHANullField;
        private string rstrField;
        private decimal valueField;
        
        /// <summary>
        /// As an XML attribute, a null string is left off the element, and an empty string is
        /// written as an empty attribute, so null and "" produce different XML.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            // The field is assigned before the event is raised, so a handler that reads JHANull
            // already sees the new value. No equality check is made, so assigning the same value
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
        /// The decimal is the element's own text content. A value type cannot be absent, so an
        /// unassigned Value is written as 0, and a reader of the XML cannot tell it apart from a
        /// real zero.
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
        /// Raised once for each property assignment, including those the XML serializer makes while
        /// reading an element, so handlers attached before deserialization see one event for each
        /// attribute and for the text.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The delegate is copied into a local before the test, so a handler removed on another
            // thread between the null check and the call cannot turn the invocation into a null
            // dereference.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers nothing happens, and no event-args object is allocated.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Year-to-date federal amount leaf, built in the same way as FedWithQTD_Type: a decimal text
    /// Value with the JHANull and Rstr attributes. The mapper reads its Value and uses
    /// DT.DefaultDecimal in its place when the element is null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FedWithYTD_Type : object, System.ComponentModel.INotifyPropertyChanged {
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
        /// Written as plain element text. An unassigned Value goes out as 0, exactly like a real
        /// zero balance.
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Since the class is sealed, only its own setters can call this; each setter passes its
        /// property's name as a literal, so renaming a property means changing that string too.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Last-year federal amount leaf, with the same three members as the other FedWith amount
    /// leaves. The mapper creates it with Value 0 and no attributes, and reads it back through
    /// Value alone.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FedWithLastYR_Type : object, System.ComponentModel.INotifyPropertyChanged {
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
        /// The decimal text content is parsed when the element is read and formatted when it is
        /// written; no rounding or scaling is applied here.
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Unlike the other amount leaves, this one has no JHANull or Rstr attributes; only the decimal
    /// text Value is serialized, so the element is never empty and always carries a number, 0 when
    /// unassigned.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FedWithCycleAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private decimal valueField;
        
        /// <summary>
        /// The only serialized member; an element read with extra attributes simply has no property
        /// to receive them.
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected on a sealed class, so in practice only the Value setter reaches it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// State withholding block. Its seventeen members are serialized as child elements in the
    /// sequence given by Order 0 to 16, with Any last. The mapper in this document reads
    /// StateWithCode, StateWithDesc, StateWithEffDt, StateWithAltRate, StateWithAltAcctId,
    /// StateWithAltAcctType and the two Ver_2 children from here, and each read that meets a null
    /// link falls into its catch block and a default value.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWith_CType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// One backing field for each child element; each starts as null until a caller or the
        /// serializer assigns it.
        /// </summary>
        private StateWithCode_Type stateWithCodeField;
        private StateWithDesc_Type stateWithDescField;
        private StateWithEffDt_Type stateWithEffDtField;
        private StateWithAltAcctId_Type stateWithAltAcctIdField;
        private StateWithAltAcctType_Type stateWithAltAcctTypeField;
        private StateWithAltRate_Type stateWithAltRateField;
        private StateWithFixAmt_Type stateWithFixAmtField;
        private StateWithMTD_Type stateWithMTDField;
        private StateWithQTD_Type stateWithQTDField;
        private StateWithYTD_Type stateWithYTDField;
        private StateWithLastYR_Type stateWithLastYRField;
        private StateWithStateCode_Type stateWithStateCodeField;
        private StateWithStateDesc_Type stateWithStateDescField;
        /// <summary>
        /// The two version groups are held as separate objects of different types, and only their
        /// position in the Order sequence ties them to this block.
        /// </summary>
        private Ver_1_CType ver_1Field;
        private StateWithCycleAmt_Type stateWithCycleAmtField;
        private Ver_2_CType ver_2Field;
        /// <summary>
        /// Receives any child element in this block's namespace that matches no named member, so
        /// such content survives a read-then-write round trip instead of being dropped.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable=true means a null property is still written, as an empty element marked
        /// xsi:nil, rather than omitted. This applies to Order 0 through 12; the mapper's outgoing
        /// map fills each of these with an empty leaf except StateWithFixAmt and StateWithMTD,
        /// which stay null and therefore go out as nil elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public StateWithCode_Type StateWithCode {
            get {
                return this.stateWithCodeField;
            }
            set {
                this.stateWithCodeField = value;
                this.RaisePropertyChanged("StateWithCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public StateWithDesc_Type StateWithDesc {
            get {
                return this.stateWithDescField;
            }
            set {
                this.stateWithDescField = value;
                this.RaisePropertyChanged("StateWithDesc");
            }
        }
        
        /// <summary>
        /// Read by the mapper as StateWith.StateWithEffDt.Value. A present leaf with no date yields
        /// 0001-01-01, which is the same value the mapper's catch returns when this property is
        /// null, so downstream code sees no difference between the two cases.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public StateWithEffDt_Type StateWithEffDt {
            get {
                return this.stateWithEffDtField;
            }
            set {
                this.stateWithEffDtField = value;
                this.RaisePropertyChanged("StateWithEffDt");
            }
        }
        
        /// <summary>
        /// The mapper reads this leaf's long Value. When the property is null, the catch in the
        /// mapper returns DT.DefaultLong instead.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public StateWithAltAcctId_Type StateWithAltAcctId {
            get {
                return this.stateWithAltAcctIdField;
            }
            set {
                this.stateWithAltAcctIdField = value;
                this.RaisePropertyChanged("StateWithAltAcctId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public StateWithAltAcctType_Type StateWithAltAcctType {
            get {
                return this.stateWithAltAcctTypeField;
            }
            set {
                this.stateWithAltAcctTypeField = value;
                this.RaisePropertyChanged("StateWithAltAcctType");
            }
        }
        
        /// <summary>
        /// Read by the mapper; a null property makes it fall back to DT.DefaultDecimal, while a
        /// present but unassigned leaf yields 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public StateWithAltRate_Type StateWithAltRate {
            get {
                return this.stateWithAltRateField;
            }
            set {
                this.stateWithAltRateField = value;
                this.RaisePropertyChanged("StateWithAltRate");
            }
        }
        
        /// <summary>
        /// The mapper in this document neither creates nor reads this child; it reaches the XML
        /// only if some other caller assigns it, and otherwise it is written as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public StateWithFixAmt_Type StateWithFixAmt {
            get {
                return this.stateWithFixAmtField;
            }
            set {
                this.stateWithFixAmtField = value;
                this.RaisePropertyChanged("StateWithFixAmt");
            }
        }
        
        /// <summary>
        /// Like StateWithFixAmt, this child is left null by the mapper's outgoing map, so it is
        /// serialized as xsi:nil unless assigned elsewhere.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public StateWithMTD_Type StateWithMTD {
            get {
                return this.stateWithMTDField;
            }
            set {
                this.stateWithMTDField = value;
                this.RaisePropertyChanged("StateWithMTD");
            }
        }
        
        /// <summary>
        /// This nested copy is separate from the top-level StateWithQTD of the profitability info;
        /// the mapper's incoming side reads the top-level one, so a value set only here does not
        /// reach the account model through that map.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public StateWithQTD_Type StateWithQTD {
            get {
                return this.stateWithQTDField;
            }
            set {
                this.stateWithQTDField = value;
                this.RaisePropertyChanged("StateWithQTD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public StateWithYTD_Type StateWithYTD {
            get {
                return this.stateWithYTDField;
            }
            set {
                this.stateWithYTDField = value;
                this.RaisePropertyChanged("StateWithYTD");
            }
        }
        
        /// <summary>
        /// Nested last-year amount, again separate from the top-level StateWithLastYR that the
        /// mapper reads.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public StateWithLastYR_Type StateWithLastYR {
            get {
                return this.stateWithLastYRField;
            }
            set {
                this.stateWithLastYRField = value;
                this.RaisePropertyChanged("StateWithLastYR");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public StateWithStateCode_Type StateWithStateCode {
            get {
                return this.stateWithStateCodeField;
            }
            set {
                this.stateWithStateCodeField = value;
                this.RaisePropertyChanged("StateWithStateCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public StateWithStateDesc_Type StateWithStateDesc {
            get {
                return this.stateWithStateDescField;
            }
            set {
                this.stateWithStateDescField = value;
                this.RaisePropertyChanged("StateWithStateDesc");
            }
        }
        
        /// <summary>
        /// Without IsNullable, a null Ver_1 is omitted from the XML altogether, rather than written
        /// as a nil element like the members before it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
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
        /// Also not nullable in the XML: when null, the element is left out; when present, its
        /// decimal text is written even if it is 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public StateWithCycleAmt_Type StateWithCycleAmt {
            get {
                return this.stateWithCycleAmtField;
            }
            set {
                this.stateWithCycleAmtField = value;
                this.RaisePropertyChanged("StateWithCycleAmt");
            }
        }
        
        /// <summary>
        /// The mapper reads StateWith.Ver_2.StateWithMultiStateInd.Value and
        /// StateWith.Ver_2.StateWithControllingState.Value; a null Ver_2 sends both reads to their
        /// catch blocks, which return DT.DefaultInt.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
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
        /// Order 16 puts the captured extra elements after every named child when writing. The
        /// Namespace setting limits capture to elements in this block's namespace, so unmatched
        /// elements from other namespaces are not stored here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=16, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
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
        /// Raised for each of the seventeen setters, including Any; replacing an element inside the
        /// Any array without assigning a new array raises nothing.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Local copy for the same reason as in the leaf classes: it keeps the null check and
            // the call consistent while handlers change.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// State code leaf: a string Value as element text, plus the JHANull and Rstr attributes. The
    /// mapper copies Value into the account's StateWithCode and uses null when this leaf or
    /// StateWith is missing.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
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
        /// A string Value that is null writes no text, and so does an empty string; reading an
        /// empty element back yields an empty string rather than null.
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
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// State description leaf, shaped like StateWithCode_Type. Its string Value passes through the
    /// mapper unchanged, or as null when the chain is broken.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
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
        /// No length or content check is made, so any text, including whitespace-only text, is
        /// stored as read.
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
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Effective-date leaf: a DateTime Value serialized as an XML date, plus the JHANull and Rstr
    /// attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithEffDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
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
        /// DataType="date" writes only the calendar date, as yyyy-MM-dd, so any time of day
        /// assigned here is lost on the way out, and a value read back always has a midnight time.
        /// An unassigned Value goes out as 0001-01-01.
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
    /// Alternate account id leaf: a 64-bit integer Value with the JHANull and Rstr attributes. The
    /// mapper copies Value directly into the account model.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithAltAcctId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        private string rstrField;
        private long valueField;
        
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
        /// Written as integer text; an unassigned Value is written as 0. Text that is not an
        /// integer in the long range cannot be stored here.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public long Value {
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
    /// Alternate account type leaf: string Value plus the two attributes. The mapper returns null
    /// for it when StateWith or this leaf is missing.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithAltAcctType_Type : object, System.ComponentModel.INotifyPropertyChanged {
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
        /// Stored as given; the mapper does no lookup or check against a list of types.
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
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Alternate rate leaf holding a decimal Value with the two attributes. The mapper reads Value,
    /// or uses DT.DefaultDecimal when the chain is broken.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithAltRate_Type : object, System.ComponentModel.INotifyPropertyChanged {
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
        /// The rate is kept as a plain decimal with no implied scale, so 0.05 and 5 are stored
        /// exactly as written.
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Fixed-amount leaf with a decimal Value and the two attributes. The mapper in this document
    /// neither creates nor reads it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithFixAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Month-to-date leaf with a decimal Value and the two attributes. Like StateWithFixAmt_Type,
    /// it is not created by the mapper's outgoing StateWith initializer.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithMTD_Type : object, System.ComponentModel.INotifyPropertyChanged {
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Quarter-to-date state amount leaf. The profitability info holds one instance at its top
    /// level and StateWith_CType can hold another; the mapper builds both empty and reads only the
    /// top-level one.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithQTD_Type : object, System.ComponentModel.INotifyPropertyChanged {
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
        /// An empty instance, as the mapper builds it, writes 0 here.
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Year-to-date state amount leaf with the same shape and the same top-level versus nested
    /// split as StateWithQTD_Type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithYTD_Type : object, System.ComponentModel.INotifyPropertyChanged {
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
        /// The decimal text Value; the mapper reads the top-level copy's Value and uses
        /// DT.DefaultDecimal when that copy is null.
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same pattern as every other class here: the delegate is copied, checked for null, then
        /// invoked with the property's name.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
