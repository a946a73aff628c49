/*
 * Defines XML-mapped holders for sweep account settings and the SweepAcctInfo_CType record that
 * groups them. Each small holder class pairs two string XML attributes, JHANull and Rstr, with one
 * text value that is either a decimal or a string. SweepAcctInfo_CType keeps one reference per
 * setting, in a child-element sequence fixed by Order values, followed by Ver_1 and an open slot
 * for extra elements. Every public property has only a setter: it stores the value in its backing
 * field and then raises that instance's own PropertyChanged event with the property's name. No
 * state is shared between instances or classes, and no call order is needed beyond assigning
 * properties.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    using System.Xml.Serialization;
    using System;
    using System.Xml.Schema;
    using System.ComponentModel;
    
    /// <summary>
    /// Holds one decimal amount as element text plus the JHANull and Rstr attributes. It shares no
    /// base type with the other holders in this file, so a change to this shape must be repeated in
    /// each class separately.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MasterFlrBal_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing store for the JHANull attribute; it stays null until the setter is called.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Being a decimal, this defaults to 0 rather than null, so a Value never assigned and a
        /// Value assigned 0 hold the same field content.
        /// </summary>
        private decimal valueField;
        
        /// <summary>
        /// With no name given, XmlAttribute maps this member to an attribute named JHANull on the
        /// owning element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            // The field is written before the event is raised, so a handler that inspects the
            // instance sees the new value. No equality check is made, so assigning the same string
            // twice raises two notifications.
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// XmlText maps the amount to the element's character content. XmlSerializer formats
        /// decimals with invariant rules, so 1234.50m becomes 1234.50, with a period, no grouping
        /// and the scale kept.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// Stays null until a handler subscribes. Each setter call raises it once, carrying the
        /// name of the property that was assigned.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The class is sealed, so protected grants no wider access than private here. Only this
        /// class's own setters call it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local means the null test and the call use the same
            // instance, so a handler removed on another thread between the two steps cannot cause
            // a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the notification is skipped, and the setter's only effect is the
            // stored value.
            if ((propertyChanged != null)) {
                // A new event-args object is built per call with this instance as sender; for
                // example, assigning Value = 12.5m passes "Value" as PropertyName.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Same layout as MasterFlrBal_Type, a decimal text value with JHANull and Rstr attributes, but
    /// with its own event and fields, so subscribers to one class never hear changes to the other.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MasterTgtBal_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0 until assigned, like every decimal holder in this file.
        /// </summary>
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            // Setting 0 still raises the event, because the setter never compares the old and new
            // values.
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
    /// Uses the same attribute pair as the balance holders, but the text content is a string, so an
    /// unset Value is null rather than 0.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MasterInvAcctId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Holds the identifier as text with no parsing or trimming, so leading zeros and spaces
        /// are kept exactly as assigned.
        /// </summary>
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // Null is accepted and stored as is, and the event is still raised for it.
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
    /// Identical in layout to MasterInvAcctId_Type: string text content plus the two string
    /// attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MasterInvAcctType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised by each of the three setters, and only by them.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Groups the sweep settings for one account. It stores only the references it is given, so a
    /// holder instance of one of the classes shown here that is assigned to two records is shared
    /// by both. A change made inside a holder raises that holder's PropertyChanged, not this
    /// record's event.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepAcctInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The property's Order value, 0 for this one, decides where its element falls in the child
        /// sequence; the order in which fields are declared has no effect on the XML.
        /// </summary>
        private SweepAcctId_Type sweepAcctIdField;
        
        private SweepAcctType_Type sweepAcctTypeField;
        
        private SweepToMasterLvl_Type sweepToMasterLvlField;
        
        private SweepFromMasterLvl_Type sweepFromMasterLvlField;
        
        /// <summary>
        /// The holder's Value is a decimal, so the amount inside defaults to 0, while this
        /// reference stays null until it is assigned.
        /// </summary>
        private SweepCeilBal_Type sweepCeilBalField;
        
        private SweepFlrBal_Type sweepFlrBalField;
        
        /// <summary>
        /// The field type is the shared target-balance holder; the field name plays no part in the
        /// XML.
        /// </summary>
        private SweepTgtBal_Type sweepFlrTgtBalField;
        
        private SweepPartType_Type sweepPartTypeField;
        
        private SweepBalType_Type sweepBalTypeField;
        
        private SweepToMasterIncrBal_Type sweepToMasterIncrBalField;
        
        private SweepFromMasterIncrBal_Type sweepFromMasterIncrBalField;
        
        private SweepClassCode_Type sweepClassCodeField;
        
        private SweepChgAmt_Type sweepChgAmtField;
        
        private SweepChgCode_Type sweepChgCodeField;
        
        private SweepNotCode_Type sweepNotCodeField;
        
        private SweepRstrCode_Type sweepRstrCodeField;
        
        private SweepPayoffCode_Type sweepPayoffCodeField;
        
        private SweepFltXferCode_Type sweepFltXferCodeField;
        
        private SweepResetCode_Type sweepResetCodeField;
        
        /// <summary>
        /// Holds the version element that follows the nineteen sweep elements (Order 19).
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Receives child elements in the declared namespace that match no other member; null when
        /// nothing has been assigned.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable=true marks the element as nillable, so a null here is represented with
        /// xsi:nil="true" rather than by leaving the element out. XmlSerializer requires Order on
        /// every element member once any member uses it, so a new element needs its own Order
        /// number.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public SweepAcctId_Type SweepAcctId {
            // Stores the reference without copying, so later edits to the same holder object are
            // visible through this record.
            set {
                this.sweepAcctIdField = value;
                // The name passed matches the property exactly, so binding code that filters on
                // PropertyName sees "SweepAcctId".
                this.RaisePropertyChanged("SweepAcctId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public SweepAcctType_Type SweepAcctType {
            set {
                this.sweepAcctTypeField = value;
                this.RaisePropertyChanged("SweepAcctType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public SweepToMasterLvl_Type SweepToMasterLvl {
            set {
                this.sweepToMasterLvlField = value;
                this.RaisePropertyChanged("SweepToMasterLvl");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public SweepFromMasterLvl_Type SweepFromMasterLvl {
            set {
                this.sweepFromMasterLvlField = value;
                this.RaisePropertyChanged("SweepFromMasterLvl");
            }
        }
        
        /// <summary>
        /// Order 4 places the ceiling balance before the floor balance (5) and the floor target
        /// (6).
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public SweepCeilBal_Type SweepCeilBal {
            set {
                this.sweepCeilBalField = value;
                this.RaisePropertyChanged("SweepCeilBal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public SweepFlrBal_Type SweepFlrBal {
            set {
                this.sweepFlrBalField = value;
                this.RaisePropertyChanged("SweepFlrBal");
            }
        }
        
        /// <summary>
        /// The element name comes from the property, SweepFlrTgtBal, because no ElementName is
        /// given, while the value's type is SweepTgtBal_Type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public SweepTgtBal_Type SweepFlrTgtBal {
            // Assigning null clears the reference and still raises the event, so listeners are
            // told about removals as well.
            set {
                this.sweepFlrTgtBalField = value;
                this.RaisePropertyChanged("SweepFlrTgtBal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public SweepPartType_Type SweepPartType {
            set {
                this.sweepPartTypeField = value;
                this.RaisePropertyChanged("SweepPartType");
            }
        }
        
        /// <summary>
        /// Order 8 is the last position before the increment balances at 9 and 10; renumbering any
        /// of these changes the expected sequence of child elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public SweepBalType_Type SweepBalType {
            set {
                this.sweepBalTypeField = value;
                this.RaisePropertyChanged("SweepBalType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public SweepToMasterIncrBal_Type SweepToMasterIncrBal {
            set {
                this.sweepToMasterIncrBalField = value;
                this.RaisePropertyChanged("SweepToMasterIncrBal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public SweepFromMasterIncrBal_Type SweepFromMasterIncrBal {
            set {
                this.sweepFromMasterIncrBalField = value;
                this.RaisePropertyChanged("SweepFromMasterIncrBal");
            }
        }
        
        /// <summary>
        /// Order 11 starts the run of code-style settings, which continues through SweepResetCode
        /// at 18.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public SweepClassCode_Type SweepClassCode {
            set {
                this.sweepClassCodeField = value;
                this.RaisePropertyChanged("SweepClassCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public SweepChgAmt_Type SweepChgAmt {
            set {
                this.sweepChgAmtField = value;
                this.RaisePropertyChanged("SweepChgAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public SweepChgCode_Type SweepChgCode {
            set {
                this.sweepChgCodeField = value;
                this.RaisePropertyChanged("SweepChgCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public SweepNotCode_Type SweepNotCode {
            set {
                this.sweepNotCodeField = value;
                this.RaisePropertyChanged("SweepNotCode");
            }
        }
        
        /// <summary>
        /// Each nillable element raises the event the same way as the others, with no validation of
        /// the holder's contents.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public SweepRstrCode_Type SweepRstrCode {
            set {
                this.sweepRstrCodeField = value;
                this.RaisePropertyChanged("SweepRstrCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public SweepPayoffCode_Type SweepPayoffCode {
            set {
                this.sweepPayoffCodeField = value;
                this.RaisePropertyChanged("SweepPayoffCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public SweepFltXferCode_Type SweepFltXferCode {
            set {
                this.sweepFltXferCodeField = value;
                this.RaisePropertyChanged("SweepFltXferCode");
            }
        }
        
        /// <summary>
        /// Order 18 is the last nillable sweep element; Ver_1 and Any follow it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public SweepResetCode_Type SweepResetCode {
            set {
                this.sweepResetCodeField = value;
                this.RaisePropertyChanged("SweepResetCode");
            }
        }
        
        /// <summary>
        /// IsNullable is not set, so it keeps its default of false, and a null Ver_1 is left out
        /// entirely rather than written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public Ver_1_CType Ver_1 {
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// XmlAnyElement restricted to the declared namespace collects elements there that no other
        /// member claims; Order 20 keeps them after Ver_1. An empty array and null are different
        /// values in this field.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=20)]
        public System.Xml.XmlElement[] Any {
            // The array reference itself is stored, so changes a caller makes to its elements
            // afterwards show through this record without another notification.
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// Raised by all 21 setters of this class, each passing its own property name.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same null-safe pattern as in the holder classes; this record has no link to the holders'
        /// events.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Holds the sweep account identifier as string text, alongside the JHANull and Rstr
    /// attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepAcctId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Stays null until assigned; the class holds no default text.
        /// </summary>
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // Stores the string as given, so "00123" and "123" remain different values.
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
    /// Same string holder shape, used by SweepAcctInfo_CType for the element at Order 1.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepAcctType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // The value is stored before notification, as in every setter in this file.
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
    /// String holder for the level value of the element at Order 2; nothing here converts the text
    /// to a number.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepToMasterLvl_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Because the level is text, an unset value is null rather than 0.
        /// </summary>
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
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
    /// String holder for the element at Order 3, with the same fields and event pattern as
    /// SweepToMasterLvl_Type and no state shared with it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepFromMasterLvl_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // Assigning the same text again raises another notification, since no comparison is
            // made.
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
    /// Decimal holder for the ceiling amount at Order 4; its Value defaults to 0 when never set.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepCeilBal_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            // The decimal keeps its scale, so 500m and 500.00m are stored with different trailing
            // zeros and format differently as text.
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
    /// Decimal holder for the floor amount at Order 5, laid out exactly like SweepCeilBal_Type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepFlrBal_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            // Negative amounts are stored like any other decimal; the setter checks no range.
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
    /// Decimal holder used by the SweepFlrTgtBal property at Order 6.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepTgtBal_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            // Each assignment raises "Value" once, whatever the previous amount was.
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
    /// String holder for the participation-type element at Order 7, with the same two attributes as
    /// every holder in this file.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepPartType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // The text is stored as assigned, without trimming or case folding, so values
            // differing only in case stay distinct.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Like the other holders, this is reached only from this class's three setters.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
