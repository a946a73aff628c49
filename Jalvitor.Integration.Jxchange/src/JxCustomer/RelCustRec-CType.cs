/*
 * Defines XML-serializable data classes for a customer-to-account relationship record and the
 * small wrapper types it holds. Every class raises PropertyChanged whenever one of its property
 * setters runs. The wrapper classes are simple-content elements: one Value written as element
 * text, with JHANull and Rstr written as attributes of that same element. CustRelRec_CType
 * assembles several of these wrappers, plus other complex types, into an ordered element sequence
 * that ends with a catch-all for unrecognized elements. XmlSerializer drives both directions
 * through the public getters and setters, so the property names and attributes here fix the
 * element and attribute names on the wire.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// This is a simple-content type: Value becomes the element text, while JHANull and Rstr travel
    /// as attributes on the same element.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RelCustId_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// Backs the JHANull attribute. It is null until set, and a null attribute value is left
        /// off the element entirely when serialized.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Backs the Rstr attribute, with the same null handling as jHANullField.
        /// </summary>
        private string rstrField;

        private string valueField;

        /// <summary>
        /// XmlAttribute is given no name, so the attribute is written as JHANull, matching the
        /// property, and renaming the property changes the wire name. An empty string still writes
        /// JHANull="", while null writes nothing.
        /// </summary>
        [XmlAttribute()]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            // NoInlining keeps each setter a separate method call, so it appears as its own frame
            // in stack traces and profilers rather than being folded into the caller.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // The field is assigned before the event is raised, so a handler that reads
                // JHANull back sees the new value. No equality check is made, so assigning the
                // same value again still fires PropertyChanged.
                this.jHANullField = value;
                // The property name is passed as a string literal. It must match the property
                // name, or listeners filtering on the name will miss the change.
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // Rstr and JHANull are independent fields, so setting one never clears or alters
                // the other.
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// XmlText maps Value to the element's character content, so this type cannot also hold
        /// child elements.
        /// </summary>
        [XmlText()]
        public string Value
        {
            get {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // When XmlSerializer builds a fresh instance and fills Value, nobody can have
                // subscribed to that new object yet, so this notification reaches no one during
                // deserialization.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// Field-like event whose subscribers are held in a delegate on this instance. Each
        /// subscriber stays reachable for as long as this object is, until it unsubscribes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate to a local first means that a handler removed on another thread
            // between the null test and the call cannot leave a null delegate to invoke.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the delegate is null, and the method returns without allocating
            // event arguments.
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the setter's thread in subscription order. An
                // exception from one handler stops the remaining ones and propagates out of the
                // setter that triggered it.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Same shape as RelCustId_Type, with text content plus the JHANull and Rstr attributes.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RelAcctId_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// Each instance owns its three fields and subscriber list. Nothing is shared with
        /// RelCustId_Type despite the identical layout, and the two classes cannot be assigned to
        /// each other.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;

        private string valueField;

        [XmlAttribute()]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // Attribute and text are written together whenever both are set, and leaving
                // JHANull null does not suppress Value.
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// A type may have only one XmlText member, which is why Value is the sole content member
        /// here alongside the two attributes.
        /// </summary>
        [XmlText()]
        public string Value
        {
            get {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
                // A handler that itself assigns Value triggers this setter again, so such a
                // handler must stop the recursion on its own.
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Same shape as RelCustId_Type, with text content plus the JHANull and Rstr attributes.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RelAcctType_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the JHANull attribute for this type; as in the other wrappers, a null here means
        /// the attribute is left off.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;

        private string valueField;

        [XmlAttribute()]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// String text is written with XML escaping applied, so characters such as &amp; and &lt;
        /// in Value round-trip without breaking the element.
        /// </summary>
        [XmlText()]
        public string Value
        {
            get {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // Any string is accepted, including empty. No format or length check is made
                // before storing it.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Complex type for one customer-to-account relationship. Every serialized member carries an
    /// explicit Order, because XmlSerializer rejects a type that mixes ordered and unordered
    /// members.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CustRelRec_CType : INotifyPropertyChanged
    {
        /// <summary>
        /// The record holds references to wrapper instances but does not subscribe to their
        /// PropertyChanged. Changing AcctRelCode.Value raises an event on the wrapper only, not on
        /// this record.
        /// </summary>
        private AcctRelCode_Type acctRelCodeField;

        private CopyRelCustMail_Type copyRelCustMailField;

        private PctOwned_Type pctOwnedField;

        private AmtOwned_Type amtOwnedField;

        private FDICCat_Type fDICCatField;

        private OvrFDICInsurLmt_Type ovrFDICInsurLmtField;

        private FDICMrgAcct_Type fDICMrgAcctField;

        private FDICMrgDt_Type fDICMrgDtField;

        private Ver_1_CType ver_1Field;

        private PrtPastDueNotCode_Type prtPastDueNotCodeField;

        private Ver_2_CType ver_2Field;

        private StopACHItems_Type stopACHItemsField;

        private Ver_3_CType ver_3Field;

        /// <summary>
        /// Raw DOM elements captured on read and written back on serialize, so matching content
        /// this class has no member for can survive a read-then-write cycle.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Members at Order 0 through 7 are nillable, so a null value is written as an element with
        /// xsi:nil rather than being dropped.
        /// </summary>
        [XmlElement(IsNullable=true, Order=0)]
        public AcctRelCode_Type AcctRelCode
        {
            get {
                return this.acctRelCodeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // After reading, a nil AcctRelCode element and a missing one both leave this
                // property null, so code consuming a deserialized record cannot tell the two apart
                // here.
                this.acctRelCodeField = value;
                this.RaisePropertyChanged("AcctRelCode");
            }
        }

        [XmlElement(IsNullable=true, Order=1)]
        public CopyRelCustMail_Type CopyRelCustMail
        {
            get {
                return this.copyRelCustMailField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // The element is named CopyRelCustMail after the property, since XmlElement gives
                // no ElementName. Its position is second in the sequence.
                this.copyRelCustMailField = value;
                this.RaisePropertyChanged("CopyRelCustMail");
            }
        }

        [XmlElement(IsNullable=true, Order=2)]
        public PctOwned_Type PctOwned
        {
            get {
                return this.pctOwnedField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // PctOwned_Type always writes a number, even 0 when its Value was never set.
                // Setting this property to null is the way to send xsi:nil instead.
                this.pctOwnedField = value;
                this.RaisePropertyChanged("PctOwned");
            }
        }

        [XmlElement(IsNullable=true, Order=3)]
        public AmtOwned_Type AmtOwned
        {
            get {
                return this.amtOwnedField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // Same rule as PctOwned: a present AmtOwned_Type writes its decimal, so null is
                // the only way to send a nil amount element.
                this.amtOwnedField = value;
                this.RaisePropertyChanged("AmtOwned");
            }
        }

        [XmlElement(IsNullable=true, Order=4)]
        public FDICCat_Type FDICCat
        {
            get {
                return this.fDICCatField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // FDICCat_Type carries plain text, so any string set on the wrapper's Value is
                // written here without validation.
                this.fDICCatField = value;
                this.RaisePropertyChanged("FDICCat");
            }
        }

        [XmlElement(IsNullable=true, Order=5)]
        public OvrFDICInsurLmt_Type OvrFDICInsurLmt
        {
            get {
                return this.ovrFDICInsurLmtField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // Because OvrFDICInsurLmt_Type stores text, a value such as "250000" is passed
                // through exactly as given, and nothing here parses or rounds it.
                this.ovrFDICInsurLmtField = value;
                this.RaisePropertyChanged("OvrFDICInsurLmt");
            }
        }

        [XmlElement(IsNullable=true, Order=6)]
        public FDICMrgAcct_Type FDICMrgAcct
        {
            get {
                return this.fDICMrgAcctField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // Sits at Order 6, directly before FDICMrgDt; changing either Order value reorders
                // the elements on the wire.
                this.fDICMrgAcctField = value;
                this.RaisePropertyChanged("FDICMrgAcct");
            }
        }

        [XmlElement(IsNullable=true, Order=7)]
        public FDICMrgDt_Type FDICMrgDt
        {
            get {
                return this.fDICMrgDtField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // Last of the nillable members; the positions after it follow the omit-when-null
                // rule instead.
                this.fDICMrgDtField = value;
                this.RaisePropertyChanged("FDICMrgDt");
            }
        }

        /// <summary>
        /// Without IsNullable, a null value at this position and the ones after it makes the
        /// element be left out entirely instead of sent as nil.
        /// </summary>
        [XmlElement(Order=8)]
        public Ver_1_CType Ver_1
        {
            get {
                return this.ver_1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // A null Ver_1 simply produces no element. After reading, the property is null
                // whenever no Ver_1 element arrived.
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }

        /// <summary>
        /// PrtPastDueNotCode sits between Ver_1 and Ver_2. On write the elements appear in Order
        /// sequence 8, 9, 10, regardless of the order in which the setters were called.
        /// </summary>
        [XmlElement(Order=9)]
        public PrtPastDueNotCode_Type PrtPastDueNotCode
        {
            get {
                return this.prtPastDueNotCodeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.prtPastDueNotCodeField = value;
                this.RaisePropertyChanged("PrtPastDueNotCode");
            }
        }
        
        [XmlElement(Order=10)]
        public Ver_2_CType Ver_2
        {
            get {
                return this.ver_2Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // Ver_2 follows PrtPastDueNotCode in the sequence; its Order value must stay above
                // 9 and below StopACHItems for that sequence to hold.
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        [XmlElement(Order=11)]
        public StopACHItems_Type StopACHItems
        {
            get {
                return this.stopACHItemsField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // Omitted when null, like the other members from Order 8 on.
                this.stopACHItemsField = value;
                this.RaisePropertyChanged("StopACHItems");
            }
        }
        
        [XmlElement(Order=12)]
        public Ver_3_CType Ver_3
        {
            get {
                return this.ver_3Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // Ver_3 is the last named element; anything after it in the sequence can only be
                // captured by Any.
                this.ver_3Field = value;
                this.RaisePropertyChanged("Ver_3");
            }
        }

        /// <summary>
        /// Any keeps the last position, so it only takes unknown elements that follow Ver_3.
        /// </summary>
        [XmlAnyElement(Order=13, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any
        {
            get {
                return this.anyField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // Replacing the array raises PropertyChanged, but changing an element inside the
                // existing array does not, because the setter is never called. Only elements in
                // the type's own namespace are matched.
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        /// <summary>
        /// Listeners here hear only about this record's own properties, not about changes inside
        /// the wrappers it references.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Simple-content code type with text Value plus the JHANull and Rstr attributes.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctRelCode_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the JHANull attribute written on the AcctRelCode element.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;

        private string valueField;

        [XmlAttribute()]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// The code is stored as free text. No list of allowed codes is checked here, so any string
        /// is accepted and written.
        /// </summary>
        [XmlText()]
        public string Value
        {
            get {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // Set by XmlSerializer from the element's text when a record is read. A nil
                // AcctRelCode element produces no instance at all, so this setter is never reached
                // in that case.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Simple-content type with text Value plus the JHANull and Rstr attributes.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CopyRelCustMail_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the JHANull attribute written on the CopyRelCustMail element.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;

        private string valueField;

        [XmlAttribute()]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// Value is plain text with no conversion. Whatever string arrives, including an empty one,
        /// is stored unchanged.
        /// </summary>
        [XmlText()]
        public string Value
        {
            get {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Value is a decimal written as element text in XML Schema decimal form. For example, 50.25 is
    /// written as "50.25" no matter the current culture.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PctOwned_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the JHANull attribute written on the PctOwned element.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;

        /// <summary>
        /// A decimal field defaults to 0, so an instance whose Value was never set serializes as 0
        /// rather than empty text.
        /// </summary>
        private decimal valueField;

        [XmlAttribute()]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// Text that does not parse as a decimal, including empty text, makes deserialization fail
        /// instead of yielding zero.
        /// </summary>
        [XmlText()]
        public decimal Value
        {
            get {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // No range check is made, so 150 or -5 is stored and written unchanged. Keeping a
                // percentage between 0 and 100 is left to callers.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// This has the same decimal text rules as PctOwned_Type, applied here to an amount rather than
    /// a percentage.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AmtOwned_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the JHANull attribute written on the AmtOwned element.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;

        /// <summary>
        /// Defaults to 0 like PctOwned_Type, so an unset amount is written as 0.
        /// </summary>
        private decimal valueField;

        [XmlAttribute()]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// decimal keeps base-10 digits exactly. For example, 0.10 plus 0.20 is exactly 0.30, with
        /// none of the binary rounding a double would add.
        /// </summary>
        [XmlText()]
        public decimal Value
        {
            get {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // No sign or magnitude check is made, so negative amounts are stored and written
                // as given.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Simple-content type with text Value plus the JHANull and Rstr attributes.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FDICCat_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the JHANull attribute written on the FDICCat element.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;

        private string valueField;
        
        [XmlAttribute()]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// The category is free text, not an enumeration, so unexpected values are carried instead
        /// of causing a deserialization error.
        /// </summary>
        [XmlText()]
        public string Value
        {
            get {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // An empty string is kept as empty, while null means no text was assigned; both
                // produce an element with no character content.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Value is kept as a string rather than a number, so whatever text arrives is carried without
    /// numeric parsing.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OvrFDICInsurLmt_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the JHANull attribute written on the OvrFDICInsurLmt element.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;

        private string valueField;

        [XmlAttribute()]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// Callers that need to compare or add this limit must parse the text themselves. Text such
        /// as "abc" or "" is stored as given and only fails at that later parse.
        /// </summary>
        [XmlText()]
        public string Value
        {
            get {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // Unlike the decimal wrappers, a value that does not parse as a number cannot make
                // deserialization fail here.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Same synchronous, in-order handler dispatch as the other classes in this
                // namespace.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
