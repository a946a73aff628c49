/*
 * Defines XmlSerializer data contracts for two records, a loan stop-function entry and an ACH
 * payment, plus the per-element wrapper classes they hold. On write, the serializer walks a
 * container's ordered properties and writes each wrapper as an element, taking its attributes from
 * JHANull and Rstr and its text from Value, then appends any captured extension elements. On read,
 * it creates fresh objects and assigns them through the same setters. Each class keeps its own
 * PropertyChanged delegate, and every setter stores the value before raising the event. Change
 * notification never passes from a wrapper up to the container that holds it.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    /// <summary>
    /// Every element this type writes or reads is qualified by this namespace. The class name is
    /// also the XML type name, so renaming the class changes the contract the peer service expects.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class LnStopFuncInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Starts null. Because the property is IsNullable, a null here is written as an element
        /// marked xsi:nil rather than left out, so the peer always sees this slot.
        /// </summary>
        private LnStopFuncCode_Type lnStopFuncCodeField;
        
        /// <summary>
        /// Holds a reference, not a copy. If the same wrapper object is assigned to two containers,
        /// both share it, and editing its Value changes what both of them serialize.
        /// </summary>
        private LnStopFuncDesc_Type lnStopFuncDescField;
        
        private LnStopFuncStat_Type lnStopFuncStatField;
        
        private LnStopFuncExpDt_Type lnStopFuncExpDtField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Null until the serializer finds extension elements on read or a caller assigns an array.
        /// On read, the collected elements arrive as one new array assigned through the setter.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Null when nobody is subscribed. XmlSerializer maps only public members, so this private
        /// delegate never reaches the XML.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <summary>
        /// Order values fix the element sequence in the XML. XmlSerializer requires that once one
        /// element in a type has an Order, all of them do. Renumbering or inserting without
        /// shifting the rest changes the wire sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public LnStopFuncCode_Type LnStopFuncCode {
            // Returns the stored wrapper itself. Changing that wrapper's Value or attributes
            // alters what this record serializes, but the event fires only on the wrapper, not
            // here.
            get { return this.lnStopFuncCodeField; }
            // The field is assigned before the event fires, so a handler reading LnStopFuncCode
            // already sees the new wrapper. There is no equality check, so assigning the same
            // instance again still raises the event.
            set { this.lnStopFuncCodeField = value; this.RaisePropertyChanged("LnStopFuncCode"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true)]
        public LnStopFuncDesc_Type LnStopFuncDesc {
            get { return this.lnStopFuncDescField; }
            // The name passed to RaisePropertyChanged is a string literal. If the property is
            // renamed without changing this string, bindings keep listening for a name that no
            // longer arrives.
            set { this.lnStopFuncDescField = value; this.RaisePropertyChanged("LnStopFuncDesc"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true)]
        public LnStopFuncStat_Type LnStopFuncStat {
            get { return this.lnStopFuncStatField; }
            // Assigning null also raises the event under this property name, so handlers must cope
            // with the new value being null.
            set { this.lnStopFuncStatField = value; this.RaisePropertyChanged("LnStopFuncStat"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, IsNullable=true)]
        public LnStopFuncExpDt_Type LnStopFuncExpDt {
            get { return this.lnStopFuncExpDtField; }
            // A wrapper whose Value was never set writes the minimum date, not nil. To send nil,
            // assign null to this property instead.
            set { this.lnStopFuncExpDtField = value; this.RaisePropertyChanged("LnStopFuncExpDt"); }
        }
        
        /// <summary>
        /// This element has no IsNullable, so a null Ver_1 is left out of the XML entirely rather
        /// than written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            get { return this.ver_1Field; }
            // On read, an absent version element leaves this property null. The serializer creates
            // an instance only when the element is present.
            set { this.ver_1Field = value; this.RaisePropertyChanged("Ver_1"); }
        }
        
        /// <summary>
        /// Elements in this namespace that match no named property are collected here on read and
        /// written back last on write. This keeps later schema additions from being lost. It must
        /// keep the highest Order so those extra elements follow the known ones.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any {
            get { return this.anyField; }
            // Replacing the array raises the event. Editing an entry inside the current array does
            // not go through this setter and raises nothing.
            set { this.anyField = value; this.RaisePropertyChanged("Any"); }
        }

        /// <summary>
        /// Handlers are kept in a plain delegate field. Adding the same handler twice makes it run
        /// twice per change, and removing it once leaves one copy attached.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Each += builds a new combined delegate and stores it, leaving earlier delegate
            // instances unchanged. That is what lets RaisePropertyChanged invoke a stable
            // snapshot.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add { this.propertyChangedField += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove { this.propertyChangedField -= value; }
        }

        /// <summary>
        /// In a sealed class, protected gives no access beyond private, so only this class's own
        /// setters call this method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Reading the field once into a local means the null test and the call use the same
            // delegate, even if a handler subscribes or unsubscribes during the call.
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            // With no subscribers, the method returns without allocating event arguments.
            if (handler != null) {
                // Handlers run synchronously, in subscription order, on the thread that ran the
                // setter. If one throws, later handlers are skipped and the exception leaves the
                // setter with the field already changed.
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// The wrapper pattern starts here and repeats for each field type: two optional attributes
    /// plus the element's text. Null attributes are omitted on write, and a null Value writes an
    /// element with no text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class LnStopFuncCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null by default. An empty string still writes the attribute, with an empty value, so
        /// empty and null are distinct on the wire.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Follows the same attribute rules as JHANull. Nothing here ties the two attributes to
        /// each other or to Value.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// The serializer escapes markup characters on write and restores them on read, so text
        /// containing an ampersand or a less-than sign round-trips unchanged.
        /// </summary>
        private string valueField;

        /// <summary>
        /// This wrapper keeps its own subscriber list, separate from the container's. A handler
        /// here learns of text and attribute edits that the container never reports.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <summary>
        /// Written as an XML attribute on the element, not as a child. A null string means the
        /// attribute is absent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            // Raises an event named JHANull on every assignment, including one that repeats the
            // current value.
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }
        
        /// <summary>
        /// XmlText makes Value the element's character content. A class with XmlText can carry
        /// attributes but no child elements.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            // Within this class, only this setter writes the text field, so every text change made
            // through the class is announced to this wrapper's subscribers.
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add { this.propertyChangedField += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove { this.propertyChangedField -= value; }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Uses the same snapshot pattern as the container: the local copy keeps the null check
            // and the invocation on one delegate.
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if (handler != null) {
                // The sender passed is this wrapper, not the container holding it. A handler
                // shared across several wrappers must use the sender to tell them apart.
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Same shape as the code wrapper, bound to the description element. Any change to the
    /// attribute or text layout must be mirrored in every sibling wrapper that shares this shape.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class LnStopFuncDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Assigning null after a non-null value drops the attribute from the next write.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// No length limit applies here; whatever string is stored is written in full.
        /// </summary>
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            // The setter stores first and notifies second, as in every class here, so handlers
            // never see the old attribute value.
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            // Because Value is XmlText, a string with line breaks is written as text inside the
            // one element, not split into separate elements.
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add { this.propertyChangedField += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove { this.propertyChangedField -= value; }
        }

        /// <summary>
        /// Called only from this class's setters, each passing its own property name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Same shape as the code wrapper, bound to the status element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class LnStopFuncStat_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The serializer ignores this private field directly and reaches it only through the
        /// public JHANull property.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Status text is a plain string. No set of allowed values is enforced here, so any string,
        /// including an empty one, is written as it stands.
        /// </summary>
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            // A notification is raised even when the new attribute text equals the old one.
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            // Handlers receive the name Value, which is the same name every wrapper uses for its
            // text, so the sender identifies which wrapper changed.
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add { this.propertyChangedField += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove { this.propertyChangedField -= value; }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if (handler != null) {
                // Runs each subscriber in turn with this status wrapper as the sender.
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Unlike the string wrappers, Value here is a DateTime. A value type can never be null, so an
    /// unset instance still writes DateTime.MinValue as its text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class LnStopFuncExpDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The attributes stay strings even though the text is a date, so this wrapper can carry
        /// them while Value still holds its default.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Assigning a DateTime copies the struct, so a caller changing its own variable later does
        /// not affect this field.
        /// </summary>
        private System.DateTime valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }
        
        /// <summary>
        /// DataType="date" writes only the calendar day in xs:date form. A value holding 17:30
        /// loses the time on write and reads back as midnight of the same day. Incoming text with a
        /// time part does not parse as xs:date.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get { return this.valueField; }
            // Every assignment raises the event, even one that differs only in time of day, though
            // the written date is then identical.
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add { this.propertyChangedField += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove { this.propertyChangedField -= value; }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Uses the same snapshot-and-invoke pattern as the string wrappers, with this date
            // wrapper as the sender.
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// ACH payment details. The fourteen named elements are written in the Order sequence shown,
    /// followed by any extension elements. Each named element is nil when its property is null,
    /// except Ver_1.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class ACHPmtInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Thirteen wrapper fields follow, one per named element. Each starts null and is written
        /// as nil until assigned.
        /// </summary>
        private ACHCompDiscrData_Type aCHCompDiscrDataField;
        
        private ACHCompEntryDesc_Type aCHCompEntryDescField;
        
        private ACHCompId_Type aCHCompIdField;
        
        private ACHCompName_Type aCHCompNameField;
        
        private ACHCrAcctId_Type aCHCrAcctIdField;
        
        private ACHCrName_Type aCHCrNameField;
        
        private ACHCrRtNum_Type aCHCrRtNumField;
        
        private ACHDrAcctId_Type aCHDrAcctIdField;
        
        private ACHDrName_Type aCHDrNameField;
        
        private ACHDrRtNum_Type aCHDrRtNumField;
        
        private ACHSendPreNoteCode_Type aCHSendPreNoteCodeField;
        
        private ACHStdEntryClass_Type aCHStdEntryClassField;
        
        private ACHTrnCode_Type aCHTrnCodeField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Null when no extension elements were present. Arrays cannot grow, so adding an element
        /// means building a new array and assigning it through Any.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// This record's own subscribers. They are told when a wrapper reference is replaced, not
        /// when a wrapper's contents change.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <summary>
        /// Orders 0 through 12 must remain contiguous and in this sequence. The receiving schema
        /// defines these elements as an ordered sequence, and a reordered message can fail
        /// validation there.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public ACHCompDiscrData_Type ACHCompDiscrData {
            // Returns the stored reference or null, so a caller reading ACHCompDiscrData.Value
            // must test for null first.
            get { return this.aCHCompDiscrDataField; }
            // Assigning null raises the event, and the element is later written as nil in its
            // Order 0 slot.
            set { this.aCHCompDiscrDataField = value; this.RaisePropertyChanged("ACHCompDiscrData"); }
        }
        
        /// <summary>
        /// Inserting a new element between ACHCompDiscrData and ACHCompEntryDesc would mean giving
        /// it Order 1 and shifting every later Order up by one, including Ver_1 to 14 and Any to
        /// 15.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true)]
        public ACHCompEntryDesc_Type ACHCompEntryDesc {
            get { return this.aCHCompEntryDescField; }
            set { this.aCHCompEntryDescField = value; this.RaisePropertyChanged("ACHCompEntryDesc"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true)]
        public ACHCompId_Type ACHCompId {
            get { return this.aCHCompIdField; }
            // The literal ACHCompId must match the property name exactly for bound views to
            // refresh.
            set { this.aCHCompIdField = value; this.RaisePropertyChanged("ACHCompId"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, IsNullable=true)]
        public ACHCompName_Type ACHCompName {
            get { return this.aCHCompNameField; }
            set { this.aCHCompNameField = value; this.RaisePropertyChanged("ACHCompName"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, IsNullable=true)]
        public ACHCrAcctId_Type ACHCrAcctId {
            get { return this.aCHCrAcctIdField; }
            // A wrapper already held by another record is shared, not cloned, so edits through
            // either record affect both outputs.
            set { this.aCHCrAcctIdField = value; this.RaisePropertyChanged("ACHCrAcctId"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, IsNullable=true)]
        public ACHCrName_Type ACHCrName {
            get { return this.aCHCrNameField; }
            set { this.aCHCrNameField = value; this.RaisePropertyChanged("ACHCrName"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6, IsNullable=true)]
        public ACHCrRtNum_Type ACHCrRtNum {
            get { return this.aCHCrRtNumField; }
            // Stores the new wrapper and then notifies, so a handler reading ACHCrRtNum gets the
            // new reference.
            set { this.aCHCrRtNumField = value; this.RaisePropertyChanged("ACHCrRtNum"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7, IsNullable=true)]
        public ACHDrAcctId_Type ACHDrAcctId {
            get { return this.aCHDrAcctIdField; }
            set { this.aCHDrAcctIdField = value; this.RaisePropertyChanged("ACHDrAcctId"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8, IsNullable=true)]
        public ACHDrName_Type ACHDrName {
            get { return this.aCHDrNameField; }
            // A null assigned here is still written, as a nil element at Order 8.
            set { this.aCHDrNameField = value; this.RaisePropertyChanged("ACHDrName"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9, IsNullable=true)]
        public ACHDrRtNum_Type ACHDrRtNum {
            get { return this.aCHDrRtNumField; }
            set { this.aCHDrRtNumField = value; this.RaisePropertyChanged("ACHDrRtNum"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10, IsNullable=true)]
        public ACHSendPreNoteCode_Type ACHSendPreNoteCode {
            get { return this.aCHSendPreNoteCodeField; }
            // The event carries the literal ACHSendPreNoteCode, so handlers that compare names
            // need this exact spelling.
            set { this.aCHSendPreNoteCodeField = value; this.RaisePropertyChanged("ACHSendPreNoteCode"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11, IsNullable=true)]
        public ACHStdEntryClass_Type ACHStdEntryClass {
            get { return this.aCHStdEntryClassField; }
            set { this.aCHStdEntryClassField = value; this.RaisePropertyChanged("ACHStdEntryClass"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12, IsNullable=true)]
        public ACHTrnCode_Type ACHTrnCode {
            get { return this.aCHTrnCodeField; }
            // Order 12 is the last wrapper element. Ver_1 and Any follow it in that order.
            set { this.aCHTrnCodeField = value; this.RaisePropertyChanged("ACHTrnCode"); }
        }
        
        /// <summary>
        /// As in the stop-function type, Ver_1 lacks IsNullable, so a null here omits the element
        /// rather than writing nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Ver_1_CType Ver_1 {
            get { return this.ver_1Field; }
            // Unlike the thirteen wrapper setters above, a null set here means the version element
            // disappears from the next write.
            set { this.ver_1Field = value; this.RaisePropertyChanged("Ver_1"); }
        }
        
        /// <summary>
        /// Extension elements from this namespace are captured here. Order 14 places them after
        /// every named element on write.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=14)]
        public System.Xml.XmlElement[] Any {
            get { return this.anyField; }
            // Assigning null removes all extension elements from the next write and raises the
            // event once.
            set { this.anyField = value; this.RaisePropertyChanged("Any"); }
        }

        /// <summary>
        /// Same handler rules as the other types: duplicates run once per registration, and each
        /// removal detaches a single registration.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Each registration adds one more entry to the combined delegate held in
            // propertyChangedField.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add { this.propertyChangedField += value; }
            // When the last registration is removed, the field returns to null and
            // RaisePropertyChanged becomes a no-op.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove { this.propertyChangedField -= value; }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Takes a single read of the field, so the null check and the call see the same set of
            // handlers.
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if (handler != null) {
                // The sender is this payment record. Replacing any one of the fourteen named
                // properties or Any produces one call per registered handler.
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// String wrapper for the company discretionary data element. Its text is passed through as
    /// written, with no length or character check in this type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class ACHCompDiscrData_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The element name on the wire comes from the container property, not from this class. The
        /// class name supplies only the XML type name.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Null and an empty string both write an element with no text, so the two carry the same
        /// content on the wire.
        /// </summary>
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            // Assigning text does not touch JHANull or Rstr; any attribute set earlier stays on
            // the element.
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add { this.propertyChangedField += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove { this.propertyChangedField -= value; }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Invoked only from the three setters above.
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// String wrapper for the company entry description element. It has no validation of its own.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class ACHCompEntryDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Shares the three-member layout of the other string wrappers: two attributes and one text
        /// value.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// No trimming or padding is applied; the string is written exactly as stored.
        /// </summary>
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            // Each assignment raises one event with no batching, so setting Value, JHANull and
            // Rstr in turn produces three notifications.
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add { this.propertyChangedField += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove { this.propertyChangedField -= value; }
        }

        /// <summary>
        /// Sender is this entry-description wrapper, not the payment record holding it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// String wrapper for the company identifier. Because it is held as a string, leading zeros in
    /// the text survive a round trip.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class ACHCompId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Held as strings, JHANull and Rstr accept any text, and the serializer writes whatever is
        /// stored without checking it.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// XmlText on Value has no DataType, so the content is handled as a plain string with no
        /// format check.
        /// </summary>
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            // A handler attached to this wrapper hears about identifier edits; a handler on the
            // payment record does not.
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add { this.propertyChangedField += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove { this.propertyChangedField -= value; }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Same single read of the delegate field as in every class here.
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// String wrapper for the company name element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class ACHCompName_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The attributes and text here follow the same null and empty rules as the other string
        /// wrappers.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Name text may contain markup characters. They are escaped on write and restored on read.
        /// </summary>
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            // The event fires after the new name is stored, so handlers reading Value see it.
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add { this.propertyChangedField += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove { this.propertyChangedField -= value; }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Reading the delegate once avoids a second read of the field between the null check
            // and the call.
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// String wrapper for the credit account identifier. A string keeps leading zeros and any
    /// non-digit characters exactly as received.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class ACHCrAcctId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Only the public properties below shape this element; the private fields never appear in
        /// the XML by themselves.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            // The event is raised after storing, so a handler can read Value and get the new
            // account text.
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add { this.propertyChangedField += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove { this.propertyChangedField -= value; }
        }

        /// <summary>
        /// Runs handlers with this account wrapper as the sender.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// String wrapper for the credit name element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class ACHCrName_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// A null wrapper in the container writes nil, while a wrapper with a null Value writes an
        /// empty element. They read back differently: as a null reference versus a wrapper
        /// instance.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Stored verbatim; no case change or trimming happens here.
        /// </summary>
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            // Setting the same name again still raises the event.
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add { this.propertyChangedField += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove { this.propertyChangedField -= value; }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if (handler != null) {
                // Handlers run synchronously, and an exception from one propagates out of the
                // Value, JHANull or Rstr setter that triggered it.
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Wrapper for the ACHCrRtNum element, with the same attribute pair and string text as its
    /// siblings. Nothing here checks length or characters.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class ACHCrRtNum_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Stored and written as text, so a later write sends back exactly the characters that were
        /// read.
        /// </summary>
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            // Stores first, then notifies under the name Value.
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add { this.propertyChangedField += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove { this.propertyChangedField -= value; }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Same snapshot-then-invoke sequence as the other wrappers.
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// String wrapper for the debit account identifier. Leading zeros are preserved.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class ACHDrAcctId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Text of the debit account element, kept as a string so no numeric conversion alters it.
        /// </summary>
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }
        
        /// <summary>
        /// Character content of the debit account element. A null Value writes an empty element,
        /// which reads back as an empty string rather than null.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            // Raises the event even when the assigned text matches the current text.
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add { this.propertyChangedField += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove { this.propertyChangedField -= value; }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy guards the call against the field becoming null after the check.
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
