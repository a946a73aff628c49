/*
 * Defines XmlSerializer data classes for one retirement plan section: a container whose properties
 * each hold a small wrapper object, and wrapper classes that each carry one text value plus two
 * optional string attributes. Reading XML fills the container through its property setters, and
 * writing reads the values back through the getters in the Order given on each property. Every
 * setter stores the new value and then calls its own class's RaisePropertyChanged, which passes
 * the property name to any PropertyChanged subscribers. Each class keeps its own event, so a
 * change inside a wrapper is reported by that wrapper, not by the container holding it. No call
 * order is required beyond assigning values before serializing.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// Container for the retirement plan part of a customer inquiry. Elements are written in the
    /// Order values given on each member, so the sequence here is the wire sequence, not the field
    /// order.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PlnCust_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Every wrapper field starts as null. The matching properties use IsNullable = true, so a
        /// container whose fields were never set is still written with these elements present, as
        /// empty elements marked xsi:nil="true", instead of leaving them out.
        /// </summary>
        private BenfDistCode_Type benfDistCodeField;
        
        /// <summary>
        /// Null here is the only way to get a nil DeathDistDt element, because the wrapper's own
        /// Value is a DateTime and always holds some date.
        /// </summary>
        private DeathDistDt_Type deathDistDtField;
        
        private DeathDist_Type deathDistField;
        
        private FirstContrbDt_Type firstContrbDtField;
        
        private OrigOwnCustId_Type origOwnCustIdField;
        
        private OrigOwnBirthDt_Type origOwnBirthDtField;
        
        private OrigOwnDeceaseDt_Type origOwnDeceaseDtField;
        
        private OrigOwnName_Type origOwnNameField;
        
        private PlnEstbDt_Type plnEstbDtField;
        
        /// <summary>
        /// Holds the fee amount wrapper. Its Value is a decimal, so a wrapper created without
        /// setting Value is written with the text 0 rather than with empty content.
        /// </summary>
        private PlnFeeAmt_Type plnFeeAmtField;
        
        private PlnFeeCode_Type plnFeeCodeField;
        
        private QRPCustId_Type qRPCustIdField;
        
        private QRPPlnId_Type qRPPlnIdField;
        
        private SoleSpousBenf_Type soleSpousBenfField;
        
        private SpousPlnCode_Type spousPlnCodeField;
        
        private SpousSingleOwn_Type spousSingleOwnField;
        
        /// <summary>
        /// A freshly constructed container writes nil elements for the eighteen named members that
        /// use IsNullable, but nothing at all for this field and ver_2Field while they stay null.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private CntrbAmtPriorYTD_Type cntrbAmtPriorYTDField;
        
        private CntrbAmtYTD_Type cntrbAmtYTDField;
        
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// Stays null unless a caller assigns it or a read finds elements that match no named
        /// member. Both a null array and an empty array write no elements.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// XmlSerializer requires an Order on every element member once any member has one.
        /// Inserting a member means renumbering the ones after it.
        /// </summary>
        [XmlElement(IsNullable = true, Order = 0)]
        public BenfDistCode_Type BenfDistCode {
            // Returns the stored wrapper reference, so a caller that changes BenfDistCode.Value
            // through it edits the container's data directly, and that change raises the wrapper's
            // PropertyChanged, not the container's.
            get {
                return this.benfDistCodeField;
            }
            set {
                // The field is assigned before the event fires, so a handler that reads
                // BenfDistCode back sees the new value. Assigning the same wrapper again still
                // raises the event, because old and new values are never compared.
                this.benfDistCodeField = value;
                // The literal must match the property name exactly. Listeners that filter on
                // PropertyName compare against it, so renaming the property without changing this
                // string leaves them waiting for a name that is never reported.
                this.RaisePropertyChanged("BenfDistCode");
                }
        }
        
        /// <summary>
        /// The element name on the wire defaults to the property name because no ElementName is
        /// given, so renaming DeathDistDt also renames the XML element it reads and writes.
        /// </summary>
        [XmlElement(IsNullable = true, Order = 1)]
        public DeathDistDt_Type DeathDistDt {
            get {
                return this.deathDistDtField;
            }
            set {
                this.deathDistDtField = value;
                this.RaisePropertyChanged("DeathDistDt");
                }
        }
        
        /// <summary>
        /// DeathDist wraps a string, while DeathDistDt above wraps a date. They are separate
        /// elements with adjacent Order values 1 and 2.
        /// </summary>
        [XmlElement(IsNullable = true, Order = 2)]
        public DeathDist_Type DeathDist {
            get {
                return this.deathDistField;
            }
            set {
                this.deathDistField = value;
                this.RaisePropertyChanged("DeathDist");
                }
        }
        
        [XmlElement(IsNullable = true, Order = 3)]
        public FirstContrbDt_Type FirstContrbDt {
            get {
                return this.firstContrbDtField;
            }
            set {
                // Replacing the wrapper here drops the container's reference to the old one;
                // handlers attached to the old wrapper's PropertyChanged stay on that object and
                // hear nothing about the replacement.
                this.firstContrbDtField = value;
                this.RaisePropertyChanged("FirstContrbDt");
                }
        }
        
        /// <summary>
        /// Orders 4 to 7 put the four original-owner members next to each other in the output. A
        /// nil element still takes its place in that run.
        /// </summary>
        [XmlElement(IsNullable = true, Order = 4)]
        public OrigOwnCustId_Type OrigOwnCustId {
            get {
                return this.origOwnCustIdField;
            }
            set {
                this.origOwnCustIdField = value;
                this.RaisePropertyChanged("OrigOwnCustId");
                }
        }
        
        [XmlElement(IsNullable = true, Order = 5)]
        public OrigOwnBirthDt_Type OrigOwnBirthDt {
            get {
                return this.origOwnBirthDtField;
            }
            set {
                // Setting a new wrapper does not copy anything from the previous one; the old
                // JHANull and Rstr values are gone unless the caller sets them again on the new
                // object.
                this.origOwnBirthDtField = value;
                this.RaisePropertyChanged("OrigOwnBirthDt");
                }
        }
        
        [XmlElement(IsNullable = true, Order = 6)]
        public OrigOwnDeceaseDt_Type OrigOwnDeceaseDt {
            get {
                return this.origOwnDeceaseDtField;
            }
            set {
                this.origOwnDeceaseDtField = value;
                this.RaisePropertyChanged("OrigOwnDeceaseDt");
                }
        }
        
        [XmlElement(IsNullable = true, Order = 7)]
        public OrigOwnName_Type OrigOwnName {
            get {
                return this.origOwnNameField;
            }
            set {
                this.origOwnNameField = value;
                this.RaisePropertyChanged("OrigOwnName");
                }
        }
        
        [XmlElement(IsNullable = true, Order = 8)]
        public PlnEstbDt_Type PlnEstbDt {
            get {
                return this.plnEstbDtField;
            }
            set {
                this.plnEstbDtField = value;
                this.RaisePropertyChanged("PlnEstbDt");
                }
        }
        
        /// <summary>
        /// PlnFeeAmt and PlnFeeCode sit at Orders 9 and 10. When present, the amount wrapper always
        /// writes number text, while the code wrapper writes no text when its Value is null.
        /// </summary>
        [XmlElement(IsNullable = true, Order = 9)]
        public PlnFeeAmt_Type PlnFeeAmt {
            get {
                return this.plnFeeAmtField;
            }
            set {
                this.plnFeeAmtField = value;
                this.RaisePropertyChanged("PlnFeeAmt");
                }
        }
        
        [XmlElement(IsNullable = true, Order = 10)]
        public PlnFeeCode_Type PlnFeeCode {
            get {
                return this.plnFeeCodeField;
            }
            set {
                this.plnFeeCodeField = value;
                this.RaisePropertyChanged("PlnFeeCode");
                }
        }
        
        /// <summary>
        /// QRPCustId and QRPPlnId at Orders 11 and 12 both wrap strings, so their text goes out
        /// exactly as stored, with only XML escaping applied.
        /// </summary>
        [XmlElement(IsNullable = true, Order = 11)]
        public QRPCustId_Type QRPCustId {
            get {
                return this.qRPCustIdField;
            }
            set {
                this.qRPCustIdField = value;
                this.RaisePropertyChanged("QRPCustId");
                }
        }
        
        [XmlElement(IsNullable = true, Order = 12)]
        public QRPPlnId_Type QRPPlnId {
            get {
                return this.qRPPlnIdField;
            }
            set {
                this.qRPPlnIdField = value;
                this.RaisePropertyChanged("QRPPlnId");
                }
        }
        
        [XmlElement(IsNullable = true, Order = 13)]
        public SoleSpousBenf_Type SoleSpousBenf {
            get {
                return this.soleSpousBenfField;
            }
            set {
                this.soleSpousBenfField = value;
                this.RaisePropertyChanged("SoleSpousBenf");
                }
        }
        
        /// <summary>
        /// SoleSpousBenf, SpousPlnCode and SpousSingleOwn at Orders 13 to 15 are the last members
        /// written before the Ver_1 block.
        /// </summary>
        [XmlElement(IsNullable = true, Order = 14)]
        public SpousPlnCode_Type SpousPlnCode {
            get {
                return this.spousPlnCodeField;
            }
            set {
                this.spousPlnCodeField = value;
                this.RaisePropertyChanged("SpousPlnCode");
                }
        }
        
        [XmlElement(IsNullable = true, Order = 15)]
        public SpousSingleOwn_Type SpousSingleOwn {
            get {
                return this.spousSingleOwnField;
            }
            set {
                this.spousSingleOwnField = value;
                this.RaisePropertyChanged("SpousSingleOwn");
                }
        }
        
        /// <summary>
        /// No IsNullable here, so a null version block is omitted from the output entirely instead
        /// of being sent as a nil element.
        /// </summary>
        [XmlElement(Order = 16)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                // Raised whenever a version block is assigned, including an assignment of null
                // that makes the element disappear from the next write.
                this.RaisePropertyChanged("Ver_1");
                }
        }
        
        /// <summary>
        /// The contribution amounts come after Ver_1 and before Ver_2. Moving them across either
        /// version block changes where they appear in the sequence.
        /// </summary>
        [XmlElement(IsNullable = true, Order = 17)]
        public CntrbAmtPriorYTD_Type CntrbAmtPriorYTD {
            get {
                return this.cntrbAmtPriorYTDField;
            }
            set {
                this.cntrbAmtPriorYTDField = value;
                this.RaisePropertyChanged("CntrbAmtPriorYTD");
                }
        }
        
        /// <summary>
        /// Order 18 is the last number before Ver_2 at 19, so a new member between the two
        /// contribution amounts and Ver_2 means moving Ver_2 and Any to higher numbers.
        /// </summary>
        [XmlElement(IsNullable = true, Order = 18)]
        public CntrbAmtYTD_Type CntrbAmtYTD {
            get {
                return this.cntrbAmtYTDField;
            }
            set {
                this.cntrbAmtYTDField = value;
                this.RaisePropertyChanged("CntrbAmtYTD");
                }
        }
        
        /// <summary>
        /// Like Ver_1, a null value is left out of the output rather than written as nil.
        /// </summary>
        [XmlElement(Order = 19)]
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
        /// Catches any further elements in the same namespace that no named member maps to. It has
        /// the highest Order and must stay last, or named elements placed after it would be
        /// swallowed by it on read.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=20)]
        public System.Xml.XmlElement[] Any {
            // Returns the array itself, so editing its elements in place changes the container
            // without raising PropertyChanged. Only assigning an array through the setter raises
            // it.
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                // Raised once for the whole array, whatever its length, and also when null or an
                // empty array is assigned.
                this.RaisePropertyChanged("Any");
                }
        }

        /// <summary>
        /// Declared to satisfy INotifyPropertyChanged. Nothing in this class raises it.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called by every setter in this class with that setter's property name. The class is
        /// sealed, so only its own members can call this protected method.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate into a local before the null test means a subscriber removed on
            // another thread between the test and the call cannot leave the call with a null
            // delegate. A handler removed at that moment may still receive this one notification.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the delegate is null, and the method returns without creating
            // event arguments, so a setter then costs only the field assignment.
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the setter's thread, in subscription order. If a
                // handler throws, the exception leaves the setter after the field has already
                // changed.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Text value with two attributes. JHANull is the null marker and Rstr the restriction flag;
    /// the text itself is the code.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed  class BenfDistCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null by default. Nothing checks this against Value: both can be set at once, and both
        /// are written.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Independent of JHANull and Value; setting it changes neither of them.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// Null by default. With Value null and neither attribute set, the element is written with
        /// no content. An empty string writes the same empty element as null does.
        /// </summary>
        private string valueField;
        
        /// <summary>
        /// Written as an XML attribute, not a child element. A null string leaves the attribute
        /// out.
        /// </summary>
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                // Setting JHANull does not clear Value, so an element marked through this
                // attribute still carries whatever text Value holds.
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
                    }
        }
        
        [XmlAttribute]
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
        /// XmlText puts the value directly inside the element. For example, "A" becomes
        /// &lt;BenfDistCode&gt;A&lt;/BenfDistCode&gt;.
        /// </summary>
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                // Any string is stored as given, with no length or character check; characters
                // such as an ampersand or angle brackets are escaped only when written.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
                    }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Same pattern as the container's RaisePropertyChanged, but this copy notifies only
        /// subscribers of this wrapper instance.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Date wrapper. DateTime is a value type and cannot itself be null, so absence of a real date
    /// is signalled through JHANull rather than through Value.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed  class DeathDistDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to DateTime.MinValue, the first day of year 1 at midnight, which is written as
        /// 0001-01-01 if Value is never set and the wrapper is serialized.
        /// </summary>
        private System.DateTime valueField;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                // JHANull and the date are independent, so marking this element through JHANull
                // still writes the stored date as text.
                this.RaisePropertyChanged("JHANull");
                    }
        }
        
        [XmlAttribute]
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
        /// DataType="date" writes only the calendar date, as yyyy-MM-dd, and drops any time of day.
        /// For example, 2020-03-05 14:30 is written as 2020-03-05. On read the time part is
        /// midnight.
        /// </summary>
        [XmlText(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                // The time part is kept in memory and dropped only when written, so a value at
                // 09:00 and one at 17:45 on the same day compare unequal here but produce the same
                // text.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
                    }
        }

        /// <summary>
        /// Subscribers of this wrapper hear about Value changes; subscribers of the container hear
        /// only when the whole DeathDistDt wrapper is replaced.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Same string-text shape as BenfDistCode_Type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed  class DeathDist_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Null by default, in which case the element carries no text. Only the reference held by
        /// the container decides whether the element is nil.
        /// </summary>
        private string valueField;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
                    }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                // Like the other setters, raises the event even when the same string is assigned
                // again.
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Same date-only shape as DeathDistDt_Type. Time of day does not survive a round trip.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed  class FirstContrbDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A new wrapper holds DateTime.MinValue until Value is set, so the container should only
        /// be given this wrapper once a real date or a JHANull value is in place.
        /// </summary>
        private System.DateTime valueField;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
                    }
        }
        
        [XmlAttribute]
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
        /// Written as yyyy-MM-dd. An unset DateTime still produces its default date, because a
        /// value type always has a value.
        /// </summary>
        [XmlText(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Raised on every assignment, including one that changes only the time part, which
                // does not change what gets written.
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
    /// Date-only wrapper. Same rules as DeathDistDt_Type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed  class OrigOwnBirthDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Starts at DateTime.MinValue, like the other date wrappers in this namespace.
        /// </summary>
        private System.DateTime valueField;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
                    }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
                    }
        }
        
        [XmlText(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Any DateTime can be stored. Dates before year 1000 are still written as four
                // digits, for example 0001-01-01 for the default.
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
    /// Date-only wrapper. Same rules as DeathDistDt_Type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed  class OrigOwnDeceaseDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Starts at DateTime.MinValue until Value is set.
        /// </summary>
        private System.DateTime valueField;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
                    }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
                    }
        }
        
        [XmlText(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Replaces only the date; JHANull and Rstr keep whatever they held before.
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
    /// String text wrapper for a name. Special XML characters in Value are escaped by the
    /// serializer.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed  class OrigOwnName_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Stored exactly as given; leading or trailing spaces are kept in memory and written as
        /// part of the text.
        /// </summary>
        private string valueField;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
                    }
        }
        
        [XmlAttribute]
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
                // A name such as "A & B" is stored with a plain ampersand and written as A &amp;
                // B; the escaping exists only in the XML text.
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
    /// Date-only wrapper. Same rules as DeathDistDt_Type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed  class PlnEstbDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Starts at DateTime.MinValue until Value is set.
        /// </summary>
        private System.DateTime valueField;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
                    }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
                    }
        }
        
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Amount wrapper. A decimal cannot be null, so a missing fee has to be expressed through
    /// JHANull rather than through Value.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed  class PlnFeeAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0m, written as 0. Scale is part of a decimal: 12.5m writes 12.5 while 12.50m
        /// writes 12.50, even though the two compare equal in C#.
        /// </summary>
        private decimal valueField;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
                    }
        }
        
        [XmlAttribute]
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
        /// XmlSerializer formats a decimal with invariant culture, independent of the machine's
        /// culture. For example, 12.50m is written as 12.50, with a dot and its trailing zero kept.
        /// </summary>
        [XmlText()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // Stores the decimal with its scale unchanged, so a value computed with extra
                // places, such as 12.500m, is written as 12.500.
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
    /// String text wrapper for a fee code. Same shape as BenfDistCode_Type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed  class PlnFeeCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Null by default; with no attributes set, the element is then written empty.
        /// </summary>
        private string valueField;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
                    }
        }
        
        [XmlAttribute]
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Identifier kept as a string, so leading zeros and non-digit characters are sent unchanged.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed  class QRPCustId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// No length or format check happens in the setter, so any string, including an empty one,
        /// is stored and written as it stands.
        /// </summary>
        private string valueField;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
                    }
        }
        
        [XmlAttribute]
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
                // Raised for every assignment, also when the same identifier string is set again.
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
    /// Identifier kept as a string. Same rules as QRPCustId_Type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed  class QRPPlnId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Null by default, so the element has no text until a plan identifier is assigned or read
        /// in.
        /// </summary>
        private string valueField;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
                    }
        }
        
        [XmlAttribute]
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
                // Handlers of this wrapper see the new identifier, but the container's
                // PropertyChanged fires only if the QRPPlnId wrapper itself is replaced.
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
}
