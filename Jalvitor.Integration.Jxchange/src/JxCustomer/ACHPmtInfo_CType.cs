/*
 * Defines XmlSerializer-bound data classes for the TPG/2008 namespace. Most are small wrapper
 * types that carry one value as element text plus two optional string attributes, JHANull and
 * Rstr. ACHPmtInfo_CType combines thirteen element members, a Ver_1_CType element and a catch-all
 * array into one numbered element sequence. Every public property setter stores its field first
 * and then calls its own class's RaisePropertyChanged, which fires PropertyChanged synchronously
 * with that property's name. None of the classes validates, trims or converts values; all parsing
 * and formatting comes from XmlSerializer and the attributes on each member.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    /// <summary>
    /// Wraps a decimal amount as element text beside the JHANull and Rstr attributes. The class
    /// declares no constructor, so XmlSerializer creates it through the implicit parameterless one,
    /// and each field keeps its default until the XML or a caller sets it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ReqMinDistAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backs the JHANull attribute. It stays null until set, and XmlSerializer leaves a null
        /// attribute out of the output instead of writing it as an empty string.
        /// </summary>
        private string jHANullField;

        /// <summary>
        /// Backs the Rstr attribute. Like JHANull, it is free text whose content no code here
        /// checks.
        /// </summary>
        private string rstrField;

        /// <summary>
        /// A decimal keeps its scale through XmlSerializer. For example, 1500.50 is written as
        /// "1500.50", not as a rounded binary float.
        /// </summary>
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                // The field is assigned before the event fires, so a handler that reads JHANull
                // already sees the new value. The event fires on every set, even when the new
                // value equals the old one.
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
        /// XmlText puts the number directly inside the element, for example &lt;ReqMinDistAmt
        /// JHANull="..." Rstr="..."&gt;250.00&lt;/ReqMinDistAmt&gt;. Text that does not parse as a
        /// decimal makes deserialization throw.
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
        /// The event is declared to satisfy INotifyPropertyChanged. Subscribers are notified only
        /// through RaisePropertyChanged.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// The method is protected in a sealed class, so only this class itself can call it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local first means that a handler removed on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the setter's thread. An exception from a handler
                // propagates out of the setter, and by then the field already holds the new value.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

        }

    }


    /// <summary>
    /// Wraps a calendar date as element text in the same JHANull/Rstr shape as the other wrapper
    /// types. When read, text that is not a valid xs:date makes deserialization fail.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StartDistDt_Type : object, System.ComponentModel.INotifyPropertyChanged {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Starts as DateTime.MinValue, so an instance whose Value is never set still writes that
        /// date as its text rather than leaving the text out.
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
        /// DataType "date" makes XmlSerializer write and read this as an xs:date: only the year,
        /// month and day appear in the XML, and any time-of-day part of the DateTime is not
        /// carried.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                // Assigning a DateTime with a time of day keeps the full value in memory, and the
                // event reports the change. A later serialize-and-read round trip returns only the
                // date part.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;


        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the check fails and nothing is raised. During deserialization,
            // when nothing is usually attached yet, each setter therefore costs only its field
            // write.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

        }

    }

    /// <summary>
    /// Integer form of the wrapper. When read, the element text must be a whole number within Int32
    /// range; text such as "12.5" or a value past 2147483647 makes deserialization fail.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CalcBenfAge_Type : object, System.ComponentModel.INotifyPropertyChanged {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// There is no companion flag recording whether the element appeared in the XML, so the
        /// class alone cannot tell a missing value from one that was read.
        /// </summary>
        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                // Setting JHANull does not touch Value. The two are independent, and both are
                // written when both are present.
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
        /// An int has no null state. To send no age, use JHANull or omit the element rather than
        /// sending 0, because 0 is a valid value that would be transmitted as-is.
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;


        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // The event arguments carry only the property name, never the old or new value. A
            // handler that needs the value must read it back from the sender.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
           
        }
    }

    /// <summary>
    /// String form of the wrapper. The element text is stored exactly as XmlSerializer reads it,
    /// and no check limits it to any set of codes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WavMndtryDistCode_Type : object, System.ComponentModel.INotifyPropertyChanged {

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
                // Raises "JHANull" with the literal name. If the property is renamed, the string
                // must be changed with it, or handlers keyed on the name will stop matching.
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
        /// A string value may be null or empty. A null value is written as an element with no text,
        /// so on reading it back the value comes out as an empty string, not null.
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
            // Invoking the copied delegate calls every subscribed handler in the order of
            // subscription. If one handler throws, the handlers after it are not called.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
          
        }
    }

    /// <summary>
    /// Another string wrapper with the same three members. Because it is sealed, it cannot be
    /// extended to add validation; any check on the code text has to live outside this class.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MinRDAAgeOvrrdCode_Type : object, System.ComponentModel.INotifyPropertyChanged {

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
                // No trimming or case change happens here, so " Y" and "Y" are stored and written
                // as different values.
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;


        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
           
        }
    }

    /// <summary>
    /// String wrapper identical in shape to the other code types. Its XmlType namespace must match
    /// the one on ACHPmtInfo_CType and its siblings, or XmlSerializer will treat the element as
    /// belonging to a different namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RedLastAnnDistCode_Type : object, System.ComponentModel.INotifyPropertyChanged {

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
                // Rstr is raised under its own name, so a handler watching only "Value" ignores
                // changes to this attribute.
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;


        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
         
        }
    }

    /// <summary>
    /// String wrapper for a code value. Like its siblings, it is marked Serializable, so besides
    /// XML it can take part in runtime serialization of its fields.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OwnDistCalcMthdCode_Type : object, System.ComponentModel.INotifyPropertyChanged {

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
                // The setter accepts null as well as any text. A null Rstr simply drops the
                // attribute the next time the object is serialized.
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;


        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

        }
    }

    /// <summary>
    /// Decimal form of the wrapper. XmlSerializer formats and parses the text with
    /// invariant-culture rules, so 1.25 is always written as "1.25", and text that uses a comma as
    /// the decimal separator fails to parse.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DistFactor_Type : object, System.ComponentModel.INotifyPropertyChanged {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Starts at 0, so an instance whose Value is never set writes "0" as its element text.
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
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // The event is raised even when a handler or caller sets the same number again. A
                // handler that reacts to changes must compare values itself if repeats matter.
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
    /// Groups the ACH-related elements of one payment record into a fixed element sequence. Each
    /// member is a reference that starts as null, so a new instance writes every IsNullable member
    /// as a nil element until it is filled in. Replacing a child raises this object's event, but
    /// editing the child's own properties does not.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHPmtInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Each field holds one child object or null. The class never creates children on its own,
        /// so callers must assign a new instance before setting a child's Value.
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

        /// <summary>
        /// Holds the nested version element, whose Ver_1_CType type is declared elsewhere in this
        /// namespace.
        /// </summary>
        private Ver_1_CType ver_1Field;

        /// <summary>
        /// This array holds elements not bound to a named member. A null array and an empty array
        /// both produce no extra elements.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Once any member sets Order, XmlSerializer requires every serialized element member of
        /// the class to set one. Keep the numbers 0 through 14 unique and in schema sequence when
        /// adding or moving members. Otherwise, building the serializer fails or the elements come
        /// out of sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public ACHCompDiscrData_Type ACHCompDiscrData {
            get {
                return this.aCHCompDiscrDataField;
            }
            set {
                this.aCHCompDiscrDataField = value;
                this.RaisePropertyChanged("ACHCompDiscrData");
            }
        }

        /// <summary>
        /// IsNullable=true means a null ACHCompEntryDesc is written as an empty element marked
        /// xsi:nil="true" rather than left out, and such an element reads back as null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public ACHCompEntryDesc_Type ACHCompEntryDesc {
            get {
                return this.aCHCompEntryDescField;
            }
            set {
                this.aCHCompEntryDescField = value;
                this.RaisePropertyChanged("ACHCompEntryDesc");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public ACHCompId_Type ACHCompId {
            get {
                return this.aCHCompIdField;
            }
            set {
                this.aCHCompIdField = value;
                this.RaisePropertyChanged("ACHCompId");
            }
        }

        /// <summary>
        /// No ElementName is given, so the XML element name is taken from the property name.
        /// Renaming the property changes the element name on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public ACHCompName_Type ACHCompName {
            get {
                return this.aCHCompNameField;
            }
            set {
                this.aCHCompNameField = value;
                this.RaisePropertyChanged("ACHCompName");
            }
        }

        /// <summary>
        /// The ACHCr members take Orders 4 through 6 and the ACHDr members take 7 through 9.
        /// XmlSerializer writes them in that numeric order no matter where the properties sit in
        /// the class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public ACHCrAcctId_Type ACHCrAcctId {
            get {
                return this.aCHCrAcctIdField;
            }
            set {
                this.aCHCrAcctIdField = value;
                this.RaisePropertyChanged("ACHCrAcctId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public ACHCrName_Type ACHCrName {
            get {
                return this.aCHCrNameField;
            }
            set {
                this.aCHCrNameField = value;
                this.RaisePropertyChanged("ACHCrName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public ACHCrRtNum_Type ACHCrRtNum {
            get {
                return this.aCHCrRtNumField;
            }
            set {
                this.aCHCrRtNumField = value;
                this.RaisePropertyChanged("ACHCrRtNum");
            }
        }

        /// <summary>
        /// Assigning a new child here replaces the reference only. Any handler still attached to
        /// the old child stays attached to that old object.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public ACHDrAcctId_Type ACHDrAcctId {
            get {
                return this.aCHDrAcctIdField;
            }
            set {
                this.aCHDrAcctIdField = value;
                this.RaisePropertyChanged("ACHDrAcctId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public ACHDrName_Type ACHDrName {
            get {
                return this.aCHDrNameField;
            }
            set {
                this.aCHDrNameField = value;
                this.RaisePropertyChanged("ACHDrName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public ACHDrRtNum_Type ACHDrRtNum {
            get {
                return this.aCHDrRtNumField;
            }
            set {
                this.aCHDrRtNumField = value;
                this.RaisePropertyChanged("ACHDrRtNum");
            }
        }

        /// <summary>
        /// Like the other wrapper-typed members, it accepts null. On output, null becomes a nil
        /// element carrying no JHANull or Rstr attributes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public ACHSendPreNoteCode_Type ACHSendPreNoteCode {
            get {
                return this.aCHSendPreNoteCodeField;
            }
            set {
                this.aCHSendPreNoteCodeField = value;
                this.RaisePropertyChanged("ACHSendPreNoteCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public ACHStdEntryClass_Type ACHStdEntryClass {
            get {
                return this.aCHStdEntryClassField;
            }
            set {
                this.aCHStdEntryClassField = value;
                this.RaisePropertyChanged("ACHStdEntryClass");
            }
        }

        /// <summary>
        /// Order 12 is the last of the wrapper-typed members. Any new wrapper member inserted
        /// before Ver_1 means renumbering Ver_1 and Any so the numbers stay unique.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public ACHTrnCode_Type ACHTrnCode {
            get {
                return this.aCHTrnCodeField;
            }
            set {
                this.aCHTrnCodeField = value;
                this.RaisePropertyChanged("ACHTrnCode");
            }
        }

        /// <summary>
        /// Unlike the elements before it, this one has no IsNullable, so a null Ver_1 is left out
        /// of the XML entirely and no nil element is written.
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
        /// Collects elements in the TPG/2008 namespace that match none of the named members above,
        /// so later schema additions can round-trip. It carries Order 14, so these elements are
        /// placed after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=14)]
        public System.Xml.XmlElement[] Any {
            // The getter returns the stored array itself. Replacing entries inside it changes what
            // is serialized without raising PropertyChanged; only assigning a new array raises the
            // event.
            get {
                return this.anyField;
            }
            set {
                // Elements in any other namespace are not captured here, because the XmlAnyElement
                // filter names only the TPG/2008 namespace.
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Edits inside a child, such as setting ACHCompId.Value, raise only that child's own
        /// event. This class sees nothing unless the child reference itself is replaced.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // The sender passed to handlers is this ACHPmtInfo_CType instance, and the name is
                // one of the fifteen property names used by the setters above.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// String wrapper used by ACHPmtInfo_CType at Order 0. Its attributes and text follow the same
    /// pattern as every other wrapper in this namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHCompDiscrData_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Starts as null. Because the text member is a reference type, no placeholder value is
        /// written for an instance whose Value is never set.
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
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The same copy-then-invoke pattern as in the other classes. Each class has its own event,
        /// so subscribing to one wrapper never delivers another object's changes.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// String wrapper used by ACHPmtInfo_CType at Order 1. The JHANull and Rstr attributes are
    /// written on the element alongside its text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHCompEntryDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        /// Any text is accepted, including text longer than the field the receiving system expects.
        /// Length and character limits are not enforced in this class.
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
    /// String wrapper used by ACHPmtInfo_CType at Order 2. Its shape is identical to
    /// ACHCompName_Type, but the two are separate types, so an instance of one cannot be assigned
    /// to the other's property.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHCompId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        /// XmlText puts this string directly inside the element. Characters such as &lt; or &amp;
        /// are escaped by XmlSerializer on output and unescaped on input.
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
    /// String wrapper used by ACHPmtInfo_CType at Order 3. Its members and change notification
    /// match the other ACH wrappers.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHCompName_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        /// Changing Value raises "Value" on this instance only. The parent ACHPmtInfo_CType that
        /// holds it raises nothing.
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
    /// String wrapper used by ACHPmtInfo_CType at Order 4. Its behaviour matches the other
    /// wrappers; only the brace layout differs.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHCrAcctId_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// The identifier text is kept as a string, so leading zeros survive serialization
        /// unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Reading the event field once into a local is what keeps the following null check and
            // call consistent, even if subscriptions change concurrently.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// String wrapper used by ACHPmtInfo_CType at Order 5. It is the last wrapper type in this
    /// namespace's list and has the same three members as the rest.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHCrName_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// A null or empty Value still leaves the element present in the parent, because presence
        /// is decided by whether ACHPmtInfo_CType holds a non-null reference to this object.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Raising happens after the caller's setter has already stored the field, so the
            // notification always reflects a completed assignment.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
