/*
 * Defines data classes that System.Xml.Serialization.XmlSerializer reads from and writes to XML in
 * one fixed namespace. Most classes wrap a single typed value held as the text of an element,
 * usually next to the optional string attributes JHANull and Rstr. OthInsurInfoRec_CType combines
 * several of these wrappers as ordered child elements and keeps unmatched elements in an Any
 * array. Every class implements INotifyPropertyChanged: each setter stores its value and then
 * raises PropertyChanged with the property's name, so listeners see every assignment, including
 * those the serializer makes while reading. No instance shares state with another; each keeps its
 * own fields and its own subscriber list.
 */
#pragma warning disable CA1050 // Declare types in namespaces
#pragma warning disable CA1064 // Exceptions should be public

namespace Jalvitor.Integration.Jxchange.JxLoan {
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;


    /// <summary>
    /// Wraps an int held as element text, with two optional string attributes, so an element whose
    /// text is 15 deserializes to Value 15. The XmlType namespace is the one the serializer uses
    /// when it qualifies this type.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtReAmrtzDayOfMonth_Type : INotifyPropertyChanged {
        
        /// <summary>
        /// Backing store for the JHANull attribute; while it is null the serializer leaves the
        /// attribute out of the element.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Backing store for the Rstr attribute; null also means the attribute is omitted on write.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// An int has no null state here, so an instance whose Value was never set writes 0 as its
        /// text.
        /// </summary>
        private int valueField;

        /// <summary>
        /// Combined delegate of all current PropertyChanged subscribers; it is null while nobody is
        /// subscribed, which RaisePropertyChanged checks before calling it.
        /// </summary>
        private PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// Maps to an attribute named after the property rather than a child element, so its value
        /// appears on the same element as Value.
        /// </summary>
        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                // The field is assigned before the event is raised, so a handler that reads the
                // property back sees the new value. The event is raised even when the new value
                // equals the old one.
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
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
        /// The number becomes the element's own text, formatted in invariant form. Text that does
        /// not parse as an int makes deserialization fail instead of leaving a default.
        /// </summary>
        [XmlText()]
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
        /// Explicit accessors route subscriptions into propertyChangedHandler. Removing a handler
        /// that was never added leaves the list as it was.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        /// <summary>
        /// Copies the delegate into a local before the null check, so the delegate that is invoked
        /// is the one that was checked even if a subscriber is removed in between. With no
        /// subscribers nothing happens.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Same layout as PmtReAmrtzDayOfMonth_Type: an int text value plus JHANull and Rstr
    /// attributes, with each change announced through PropertyChanged.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtReAmrtzFreq_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0, and that value is written on serialization whether or not it was ever
        /// assigned.
        /// </summary>
        private int valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            // The Rstr attribute is stored as given; no value is checked or normalized before the
            // change event fires.
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [XmlText()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                // The event fires only after the new value is stored, so listeners never see the
                // old one.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        /// <summary>
        /// A handler that throws propagates out of the setter that raised the event, after the
        /// field has already been changed.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Unlike the two previous wrappers, Value is a string, so the element text is taken as is with
    /// no number parsing. Any text therefore reads without error.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtReAmrtzFreqCode_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// May be null, unlike the int values in the neighbouring wrappers.
        /// </summary>
        private string valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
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
        /// Text is passed through unchanged in both directions; whitespace or case is neither
        /// trimmed nor normalized by this class.
        /// </summary>
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        /// <summary>
        /// With no subscribers the handler is null and the call returns at once, so setters cost
        /// only a field write.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Another int text wrapper with JHANull and Rstr attributes; its layout matches
    /// PmtReAmrtzFreq_Type.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtGraceDays_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Starts at 0; a negative number is accepted too, since the setter applies no range check.
        /// </summary>
        private int valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [XmlText()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                // Assigning the same number twice raises PropertyChanged twice, because the setter
                // does not compare old and new values.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// String-valued wrapper with the same attributes, so any text in the element is accepted as
    /// Value.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChgYrFeeCode_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Null until assigned or read from XML.
        /// </summary>
        private string valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Record whose children are written in the sequence given by Order 0 to 10, and read in that
    /// sequence too. The first six members are marked IsNullable, so when one is null the
    /// serializer still writes an element carrying xsi:nil. The later members are simply omitted
    /// when null. Elements in the same namespace that match no property are collected into Any, so
    /// they are kept when the record is written back.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OthInsurInfoRec_CType : INotifyPropertyChanged {
        
        /// <summary>
        /// Each child field holds a wrapper object, so an absent element leaves the field null
        /// rather than holding an empty wrapper.
        /// </summary>
        private OthInsurText_Type othInsurTextField;
        
        private OthInsurAccrBase_Type othInsurAccrBaseField;
        
        private OthInsurIdxNum_Type othInsurIdxNumField;
        
        private OthInsurStartDt_Type othInsurStartDtField;
        
        /// <summary>
        /// The term fields reuse TermCnt_Type and TermUnits_Type. Their element names come from the
        /// OthInsurTerm and OthInsurTermUnits properties, not from the type names.
        /// </summary>
        private TermCnt_Type othInsurTermField;
        
        private TermUnits_Type othInsurTermUnitsField;
        
        /// <summary>
        /// Sits at Order 6, between the six nullable elements and the company code and description,
        /// and its content is defined by Ver_1_CType.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private OthInsurCompCode_Type othInsurCompCodeField;
        
        /// <summary>
        /// Its type, OthInsurCompDesc_Type, has no attributes, unlike the other wrapper fields in
        /// this record.
        /// </summary>
        private OthInsurCompDesc_Type othInsurCompDescField;
        
        /// <summary>
        /// Last named member, at Order 9; only the Any array follows it.
        /// </summary>
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// Holds raw XmlElement nodes that matched none of the named members, so their contents are
        /// kept as DOM nodes, not typed values.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        private PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// IsNullable makes a null OthInsurText serialize as an element marked xsi:nil instead of
        /// being left out. Order 0 places it first in the sequence.
        /// </summary>
        [XmlElement(IsNullable=true, Order=0)]
        public OthInsurText_Type OthInsurText {
            get {
                return this.othInsurTextField;
            }
            set {
                this.othInsurTextField = value;
                this.RaisePropertyChanged("OthInsurText");
            }
        }
        
        /// <summary>
        /// Nullable like OthInsurText; on read an element marked xsi:nil leaves this property null.
        /// </summary>
        [XmlElement(IsNullable=true, Order=1)]
        public OthInsurAccrBase_Type OthInsurAccrBase {
            get {
                return this.othInsurAccrBaseField;
            }
            set {
                this.othInsurAccrBaseField = value;
                this.RaisePropertyChanged("OthInsurAccrBase");
            }
        }
        
        /// <summary>
        /// Order 2 fixes its position; once any element member carries an Order, XmlSerializer
        /// requires all of them to carry one.
        /// </summary>
        [XmlElement(IsNullable=true, Order=2)]
        public OthInsurIdxNum_Type OthInsurIdxNum {
            get {
                return this.othInsurIdxNumField;
            }
            set {
                this.othInsurIdxNumField = value;
                this.RaisePropertyChanged("OthInsurIdxNum");
            }
        }
        
        /// <summary>
        /// The wrapped value is a date; the outer element is still written with xsi:nil when this
        /// property is null.
        /// </summary>
        [XmlElement(IsNullable=true, Order=3)]
        public OthInsurStartDt_Type OthInsurStartDt {
            get {
                return this.othInsurStartDtField;
            }
            set {
                this.othInsurStartDtField = value;
                this.RaisePropertyChanged("OthInsurStartDt");
            }
        }
        
        /// <summary>
        /// Element name is OthInsurTerm even though the type is TermCnt_Type, because XmlElement
        /// without a name uses the property name.
        /// </summary>
        [XmlElement(IsNullable=true, Order=4)]
        public TermCnt_Type OthInsurTerm {
            get {
                return this.othInsurTermField;
            }
            set {
                this.othInsurTermField = value;
                this.RaisePropertyChanged("OthInsurTerm");
            }
        }
        
        /// <summary>
        /// Last of the six IsNullable members, at Order 5.
        /// </summary>
        [XmlElement(IsNullable=true, Order=5)]
        public TermUnits_Type OthInsurTermUnits {
            get {
                return this.othInsurTermUnitsField;
            }
            set {
                this.othInsurTermUnitsField = value;
                this.RaisePropertyChanged("OthInsurTermUnits");
            }
        }
        
        /// <summary>
        /// No IsNullable here, so a null Ver_1 produces no element at all.
        /// </summary>
        [XmlElement(Order=6)]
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
        /// Omitted from output when null, since IsNullable is not set on it.
        /// </summary>
        [XmlElement(Order=7)]
        public OthInsurCompCode_Type OthInsurCompCode {
            get {
                return this.othInsurCompCodeField;
            }
            set {
                this.othInsurCompCodeField = value;
                this.RaisePropertyChanged("OthInsurCompCode");
            }
        }
        
        /// <summary>
        /// Order 8 places it directly after the company code.
        /// </summary>
        [XmlElement(Order=8)]
        public OthInsurCompDesc_Type OthInsurCompDesc {
            get {
                return this.othInsurCompDescField;
            }
            set {
                this.othInsurCompDescField = value;
                this.RaisePropertyChanged("OthInsurCompDesc");
            }
        }
        
        /// <summary>
        /// Order 9; as with Ver_1, nothing is written when it is null.
        /// </summary>
        [XmlElement(Order=9)]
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
        /// Collects unmatched child elements only in the given namespace. Unmatched elements from
        /// other namespaces are not stored here; they go to the serializer's UnknownElement event.
        /// Order 10 keeps them after all named elements on write.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                // Replacing the array raises the event, but changing items inside the existing
                // array does not, because only this setter raises it.
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        /// <summary>
        /// Shares the pattern of every other class here: the delegate is read once into a local,
        /// checked for null, then invoked with this instance as the sender.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// String text wrapper with JHANull and Rstr attributes, used as the first child of
    /// OthInsurInfoRec_CType.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OthInsurText_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Holds the element text; it stays null until it is assigned or read.
        /// </summary>
        private string valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Another string text wrapper, with the same attributes and change notification as
    /// OthInsurText_Type.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OthInsurAccrBase_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                // As in the other setters, the field is updated first and the event follows, so
                // listeners can read the new state.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Int-valued wrapper; text that does not parse as an integer fails deserialization.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OthInsurIdxNum_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0 and is written as 0 when never assigned.
        /// </summary>
        private int valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [XmlText()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Holds a DateTime that is serialized as a date only, with JHANull and Rstr attributes.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OthInsurStartDt_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A DateTime is never null, so an instance that was never assigned carries
        /// DateTime.MinValue and writes that date.
        /// </summary>
        private System.DateTime valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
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
        /// DataType date writes only the year-month-day part; any time of day on the assigned value
        /// is dropped on write, and a value read back has a midnight time.
        /// </summary>
        [XmlText(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// String-valued company code wrapper inside OthInsurInfoRec_CType, with the usual attributes.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OthInsurCompCode_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// The text is not checked against any list of codes here.
        /// </summary>
        private string valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Has only a text Value and no JHANull or Rstr attribute. Those attributes on its element
    /// would be unknown attributes when the element is read.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OthInsurCompDesc_Type : INotifyPropertyChanged {
        
        /// <summary>
        /// Sole data field; null until assigned or read.
        /// </summary>
        private string valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Date wrapper with the same shape as OthInsurStartDt_Type: year-month-day text plus JHANull
    /// and Rstr.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastIntPmtDt_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to DateTime.MinValue, and that value is written as a real date when this field
        /// is never set.
        /// </summary>
        private System.DateTime valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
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
        /// Only the date part is kept in XML, so two values on the same day but at different times
        /// serialize identically.
        /// </summary>
        [XmlText(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Wraps a decimal amount as element text, so a value such as 1234.56 keeps its exact base-ten
    /// digits without binary rounding.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AnnDebtPmt_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Starts at 0m; the setter accepts negative amounts and any scale.
        /// </summary>
        private decimal valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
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
        /// Parsed and written in invariant form, so the decimal point is always a period and a
        /// comma separator in the text fails deserialization.
        /// </summary>
        [XmlText()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Decimal text wrapper with JHANull and Rstr attributes, laid out like AnnDebtPmt_Type.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NegAmrtzOrignBal_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0m, which is written as 0 when never assigned.
        /// </summary>
        private decimal valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [XmlText()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Decimal text wrapper that carries only the JHANull attribute; unlike the other decimal
    /// wrappers it has no Rstr.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OthChgAmt_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        /// <summary>
        /// Decimal value kept exactly; default 0m.
        /// </summary>
        private decimal valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [XmlAttribute()]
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
        /// Invariant decimal text; the element cannot be empty on read because a decimal has no
        /// null state here.
        /// </summary>
        [XmlText()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        /// <summary>
        /// A handler that throws stops the setter after the field has already been changed, so the
        /// stored value remains.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
#pragma warning restore CA1064 // Exceptions should be public
#pragma warning restore CA1050 // Declare types in namespaces
