/*
 * Defines the XmlSerializer mapping for the CRARec element. CRARec_CType holds an ordered sequence
 * of child wrapper objects, two version members and a catch-all array, and each wrapper class
 * holds one element's text with JHANull and Rstr attributes. On write, XmlSerializer walks the
 * parent's properties by Order, and each wrapper emits its attributes and then its text. On read,
 * it constructs new objects and fills them through the same setters. Every setter stores its field
 * and then calls its own class's RaisePropertyChanged, so notifications stay per object and a
 * parent is never told when a child wrapper's contents change. CRACenTract_Type carries a decimal
 * Value, and every other wrapper class defined here uses a string.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System.Xml.Serialization;

    /// <summary>
    /// Root of the community reinvestment details on a loan record. Each child is a wrapper that
    /// carries a text value plus optional JHANull and Rstr attributes. The wrapper is null when the
    /// element is absent or nil.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRARec_CType : object, System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Backing fields start null. A record created with new therefore writes eleven nil
        /// elements, omits Ver_1, writes ten more nil elements, and then writes nothing for Ver_2
        /// or Any.
        /// </summary>
        private CRAStateCode_Type cRAStateCodeField;

        private CRAStateDesc_Type cRAStateDescField;

        private CRACountyCode_Type cRACountyCodeField;

        private CRACountyDesc_Type cRACountyDescField;

        private CRACenTract_Type cRACenTractField;

        private CRASMSACode_Type cRASMSACodeField;

        private CRASMSADesc_Type cRASMSADescField;

        private CRALoc_Type cRALocField;

        private CRAIncmLvl_Type cRAIncmLvlField;

        private CRAMilitaryCode_Type cRAMilitaryCodeField;

        private CRAMilitaryDesc_Type cRAMilitaryDescField;

        private Ver_1_CType ver_1Field;

        private CRACode_Type cRACodeField;

        private CRADesc_Type cRADescField;

        private CRAAnnIncmAmt_Type cRAAnnIncmAmtField;

        private CRAOrigLocCode_Type cRAOrigLocCodeField;

        private CRAOrigLocDesc_Type cRAOrigLocDescField;

        private CRAOrigBal_Type cRAOrigBalField;

        private CRAAnnIncmAboveMil_Type cRAAnnIncmAboveMilField;

        private CRAPurchaseLn_Type cRAPurchaseLnField;

        private CRAId_Type cRAIdField;

        private CRAOrigRenDt_Type cRAOrigRenDtField;

        private Ver_2_CType ver_2Field;

        /// <summary>
        /// Stays null until the serializer finds unmatched elements or code assigns an array. A
        /// null array and an empty array both write nothing.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Order numbers fix the element sequence on the wire. XmlSerializer rejects a type where
        /// some elements carry Order and others don't, so any new member here needs an Order too.
        /// IsNullable = true writes a null property as an element marked xsi:nil instead of leaving
        /// it out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 0)]
        public CRAStateCode_Type CRAStateCode
        {
            // Returns the stored wrapper reference itself, so editing the returned object changes
            // this record's data without raising PropertyChanged on the record.
            get { return this.cRAStateCodeField; }
            // Raised on every assignment, even when the same reference is assigned again, because
            // no comparison with the old value is made.
            set { this.cRAStateCodeField = value; this.RaisePropertyChanged("CRAStateCode"); }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
        public CRAStateDesc_Type CRAStateDesc
        {
            get { return this.cRAStateDescField; }
            // The string passed must match the property name exactly. If a rename misses the
            // literal, listeners that filter by property name silently ignore the change.
            set { this.cRAStateDescField = value; this.RaisePropertyChanged("CRAStateDesc"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 2)]
        public CRACountyCode_Type CRACountyCode
        {
            get { return this.cRACountyCodeField; }
            // With an object initializer such as new CRACountyCode_Type { Value = "012" }, the
            // child's Value is set before anyone can subscribe to it, so only this parent-level
            // notification is observable.
            set { this.cRACountyCodeField = value; this.RaisePropertyChanged("CRACountyCode"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 3)]
        public CRACountyDesc_Type CRACountyDesc
        {
            get { return this.cRACountyDescField; }
            // Handlers run synchronously on the assigning thread. An exception from one propagates
            // out of this setter after the field has already been replaced.
            set { this.cRACountyDescField = value; this.RaisePropertyChanged("CRACountyDesc"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 4)]
        public CRACenTract_Type CRACenTract
        {
            get { return this.cRACenTractField; }
            // A null here writes a nil element and skips the decimal entirely. A non-null wrapper
            // always writes its Value, including 0.
            set { this.cRACenTractField = value; this.RaisePropertyChanged("CRACenTract"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 5)]
        public CRASMSACode_Type CRASMSACode
        {
            get { return this.cRASMSACodeField; }
            // There is no lock. If two threads assign at once, both raise events, and whichever
            // store lands last is what the getter returns.
            set { this.cRASMSACodeField = value; this.RaisePropertyChanged("CRASMSACode"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 6)]
        public CRASMSADesc_Type CRASMSADesc
        {
            get { return this.cRASMSADescField; }
            // A handler that assigns this same property again re-enters the setter and raises a
            // nested notification before the first call returns.
            set { this.cRASMSADescField = value; this.RaisePropertyChanged("CRASMSADesc"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 7)]
        public CRALoc_Type CRALoc
        {
            get { return this.cRALocField; }
            // When XML is read, XmlSerializer builds a new record and calls this setter. Nothing
            // can have subscribed yet, so deserialization raises no observable events.
            set { this.cRALocField = value; this.RaisePropertyChanged("CRALoc"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 8)]
        public CRAIncmLvl_Type CRAIncmLvl
        {
            get { return this.cRAIncmLvlField; }
            // Assigning null does not drop the element from the output. It is still written at
            // Order 8, marked nil.
            set { this.cRAIncmLvlField = value; this.RaisePropertyChanged("CRAIncmLvl"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 9)]
        public CRAMilitaryCode_Type CRAMilitaryCode
        {
            get { return this.cRAMilitaryCodeField; }
            // An empty wrapper, new CRAMilitaryCode_Type(), writes <CRAMilitaryCode /> with no
            // attributes, while null writes <CRAMilitaryCode xsi:nil="true" />, so a reader can
            // tell the two apart.
            set { this.cRAMilitaryCodeField = value; this.RaisePropertyChanged("CRAMilitaryCode"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 10)]
        public CRAMilitaryDesc_Type CRAMilitaryDesc
        {
            get { return this.cRAMilitaryDescField; }
            // Each member has its own wrapper class, so a CRAMilitaryCode_Type instance cannot be
            // assigned here even though the two classes have the same shape.
            set { this.cRAMilitaryDescField = value; this.RaisePropertyChanged("CRAMilitaryDesc"); }
        }

        /// <summary>
        /// Ver_1 has no IsNullable, so a null value leaves the element out entirely. The members
        /// after it (Order 12 to 21) follow it in the sequence, so its position must not move.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public Ver_1_CType Ver_1
        {
            // Nothing here is version-specific. Whether the element appears depends only on
            // whether the reference is null.
            get { return this.ver_1Field; }
            set { this.ver_1Field = value; this.RaisePropertyChanged("Ver_1"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 12)]
        public CRACode_Type CRACode
        {
            // CRACode follows Ver_1 on the wire whether or not Ver_1 was written, because an
            // omitted element leaves no placeholder.
            get { return this.cRACodeField; }
            set { this.cRACodeField = value; this.RaisePropertyChanged("CRACode"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 13)]
        public CRADesc_Type CRADesc
        {
            // Null members are still written as nil, so CRACode and CRADesc always both appear and
            // the positions of the members after them stay fixed.
            get { return this.cRADescField; }
            set { this.cRADescField = value; this.RaisePropertyChanged("CRADesc"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 14)]
        public CRAAnnIncmAmt_Type CRAAnnIncmAmt
        {
            // This record only holds the wrapper reference, so no parsing or formatting of the
            // amount happens in this setter.
            get { return this.cRAAnnIncmAmtField; }
            set { this.cRAAnnIncmAmtField = value; this.RaisePropertyChanged("CRAAnnIncmAmt"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 15)]
        public CRAOrigLocCode_Type CRAOrigLocCode
        {
            // Follows the same contract as the other nullable members: a null value becomes a nil
            // element at Order 15, and the notification is raised before the setter returns.
            get { return this.cRAOrigLocCodeField; }
            set { this.cRAOrigLocCodeField = value; this.RaisePropertyChanged("CRAOrigLocCode"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 16)]
        public CRAOrigLocDesc_Type CRAOrigLocDesc
        {
            get { return this.cRAOrigLocDescField; }
            set { this.cRAOrigLocDescField = value; this.RaisePropertyChanged("CRAOrigLocDesc"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 17)]
        public CRAOrigBal_Type CRAOrigBal
        {
            get { return this.cRAOrigBalField; }
            // The getter and setter do not validate the wrapper. Any instance, empty or filled, is
            // accepted and written as it stands.
            set { this.cRAOrigBalField = value; this.RaisePropertyChanged("CRAOrigBal"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 18)]
        public CRAAnnIncmAboveMil_Type CRAAnnIncmAboveMil
        {
            get { return this.cRAAnnIncmAboveMilField; }
            set { this.cRAAnnIncmAboveMilField = value; this.RaisePropertyChanged("CRAAnnIncmAboveMil"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 19)]
        public CRAPurchaseLn_Type CRAPurchaseLn
        {
            get { return this.cRAPurchaseLnField; }
            set { this.cRAPurchaseLnField = value; this.RaisePropertyChanged("CRAPurchaseLn"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 20)]
        public CRAId_Type CRAId
        {
            get { return this.cRAIdField; }
            // A null value means a nil element at Order 20. As with every setter here, replacing
            // the wrapper notifies listeners, but editing the wrapper in place does not.
            set { this.cRAIdField = value; this.RaisePropertyChanged("CRAId"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 21)]
        public CRAOrigRenDt_Type CRAOrigRenDt
        {
            // As the last nullable member, CRAOrigRenDt closes the run of nil-capable elements
            // before the optional Ver_2.
            get { return this.cRAOrigRenDtField; }
            set { this.cRAOrigRenDtField = value; this.RaisePropertyChanged("CRAOrigRenDt"); }
        }

        /// <summary>
        /// Ver_2 also lacks IsNullable and is omitted when null. It must stay after Order 21 and
        /// before the Any catch-all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 22)]
        public Ver_2_CType Ver_2
        {
            get { return this.ver_2Field; }
            set { this.ver_2Field = value; this.RaisePropertyChanged("Ver_2"); }
        }

        /// <summary>
        /// This collects elements from the same namespace that match no property above, so they
        /// survive a read-then-write round trip. It has the highest Order so unknown trailing
        /// elements land here rather than breaking the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 23)]
        public System.Xml.XmlElement[] Any
        {
            // Returns the live array. Replacing or editing an element inside it raises nothing,
            // and only assigning a new array notifies.
            get { return this.anyField; }
            // On read, the serializer assigns a fresh array that holds the captured elements in
            // the order they appeared.
            set { this.anyField = value; this.RaisePropertyChanged("Any"); }
        }

        /// <summary>
        /// This is a field-like event, so the compiler generates add and remove accessors that
        /// update the backing delegate atomically.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The handler is copied to a local first, so a subscriber detaching between the null check
        /// and the call cannot cause a null invocation. The class is sealed, so protected here acts
        /// like private.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                // A new PropertyChangedEventArgs is allocated on each raise, and only when at
                // least one handler is attached.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Wrapper for one text element. Value is the element text, and JHANull and Rstr travel as
    /// attributes beside it. All three are plain strings, and none of them is checked here.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRAStateCode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// All three fields default to null. A null attribute is not written, and a null Value
        /// writes no text.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// Serialized as an attribute, and only written when non-null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return this.rstrField; }
            // Rstr is written as an unqualified attribute named Rstr, because no Namespace is
            // given on XmlAttribute.
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }

        /// <summary>
        /// XmlText maps Value to the element's character content, not to a child element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            // Text is escaped on write and unescaped on read, so a Value of A&B travels as A&amp;B
            // and comes back as A&B.
            get { return this.valueField; }
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        /// <summary>
        /// Subscribing here does not subscribe to the parent record, and a handler on the parent
        /// does not hear this wrapper's changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same local-copy pattern as in CRARec_CType, so a concurrent unsubscribe cannot null the
        /// handler mid-call.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Same shape as CRAStateCode_Type: string text plus the JHANull and Rstr attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRAStateDesc_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return this.jHANullField; }
            // Strings of any length pass through unchecked. Characters XML cannot carry, such as
            // U+0001, make serialization fail with an exception rather than being dropped.
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get { return this.valueField; }
            // Assigning the same string twice raises two notifications, because no equality test
            // is made.
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Same shape as CRAStateCode_Type: string text plus the JHANull and Rstr attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRACountyCode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return this.jHANullField; }
            // JHANull is stored verbatim. Setting it neither clears nor changes Value, and nothing
            // here interprets it.
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get { return this.valueField; }
            // Value holds the raw text, so "012" keeps its leading zero, whereas a decimal Value
            // like CRACenTract's would read it back as 12.
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Same shape as CRAStateCode_Type: string text plus the JHANull and Rstr attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRACountyDesc_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get { return this.valueField; }
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Handlers on this instance are invoked in the order they subscribed, each on the
            // thread that called the setter.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Unlike its siblings, Value is a decimal, so the element text has to parse as a number when
    /// read. An absent value cannot be told apart from 0 through Value alone, so JHANull is the
    /// only marker left for it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRACenTract_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Text that is not a plain decimal number, such as "12.5x", makes deserialization throw an
        /// InvalidOperationException that wraps the parse error. The text "0123.40" reads as
        /// 123.40, so leading zeros are lost.
        /// </summary>
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }

        /// <summary>
        /// Non-nullable decimal that defaults to 0, so an instance created in code writes 0 unless
        /// this is set.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            // XmlSerializer formats and parses this with invariant culture, so the decimal
            // separator is always a period, whatever the thread's culture.
            get { return this.valueField; }
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same local-copy pattern as in CRARec_CType, so a concurrent unsubscribe cannot null the
        /// handler mid-call.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Same shape as CRAStateCode_Type: string text plus the JHANull and Rstr attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRASMSACode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get { return this.valueField; }
            // Assigning Value does not touch JHANull or Rstr. Keeping the three consistent is up
            // to the caller.
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Every setter passes its own property name, never null or empty, so a listener can
            // refresh just the member that changed.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Same shape as CRAStateCode_Type: string text plus the JHANull and Rstr attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRASMSADesc_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get { return this.valueField; }
            // Each assignment raises exactly one notification. A caller setting all three members
            // triggers three separate events, in the order of the assignments.
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Same shape as CRAStateCode_Type: string text plus the JHANull and Rstr attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRALoc_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get { return this.valueField; }
            // The setter accepts null, which later writes the element with no text content.
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Same shape as CRAStateCode_Type: string text plus the JHANull and Rstr attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRAIncmLvl_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get { return this.valueField; }
            // Because Value is a string, no numeric range or format is enforced, and whatever text
            // the element carries is kept without conversion.
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Same shape as CRAStateCode_Type: string text plus the JHANull and Rstr attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRAMilitaryCode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get { return this.valueField; }
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        /// <summary>
        /// Unsubscribing a handler that was never added leaves the list unchanged and throws
        /// nothing.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Same shape as CRAStateCode_Type: string text plus the JHANull and Rstr attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRAMilitaryDesc_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get { return this.valueField; }
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // The local copy is a snapshot, so a handler added while this raise is running is not
            // called until the next assignment.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Same shape as CRAStateCode_Type: string text plus the JHANull and Rstr attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRACode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get { return this.valueField; }
            // Setting Value to null leaves the element with attributes only, or as <CRACode /> if
            // both attributes are null too.
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                // The sender passed is this wrapper, not the CRARec_CType that holds it, so a
                // listener needs its own reference to know which record changed.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
