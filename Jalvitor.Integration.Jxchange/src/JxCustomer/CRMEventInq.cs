/*
 * Describes the XML shape of an event inquiry request and its reply. XmlSerializer builds the
 * reply body from CRMEventInqResponse down through CRMEventInqRec_CType to CRMEventInfoRec_CType,
 * whose arrays hold officer, account and user-defined records. The small _Type classes turn one
 * string into element text plus attributes. Every element member of the record classes carries an
 * explicit Order, so element order on the wire follows those numbers and not declaration order.
 * Each class raises its own PropertyChanged from its setters, and no parent subscribes to its
 * children, so a change deep in the tree reaches only handlers on the object actually changed.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// A serializable record that XmlSerializer writes in the jXchange namespace. Because its
    /// setters raise PropertyChanged, a bound view sees each change.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRMEventInqRec_CType : INotifyPropertyChanged
    {
        
        /// <summary>
        /// Starts null. Its XmlElement sets no IsNullable, so while it stays null the serializer
        /// leaves the CRMEventInfoRec element out instead of writing a nil element.
        /// </summary>
        private CRMEventInfoRec_CType cRMEventInfoRecField;
        
        private CRMEventId_Type cRMEventIdField;
        
        private CRMEventType_Type cRMEventTypeField;
        
        /// <summary>
        /// Several of these fields are themselves classes with their own PropertyChanged event,
        /// which this record does not listen to.
        /// </summary>
        private CustId_Type custIdField;
        
        private AcctRelCode_Type cRMRelCodeField;
        
        private TaxId_Type taxIdField;
        
        private CRMOffDesc_Type eventCrtOffDescField;
        
        private CRMOffDesc_Type eventOffDescField;
        
        private EventStatDesc_Type eventStatDescField;
        
        private EventCatDesc_Type eventCatDescField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Holds the raw nodes in this namespace that match no named member. The array is replaced
        /// as a whole through the setter, so adding or changing entries in place raises no
        /// notification.
        /// </summary>
        private XmlElement[] anyField;
        
        /// <summary>
        /// Once one member of a class gives an XmlElement Order, XmlSerializer requires an Order on
        /// every serialized member. A new member must therefore get one too.
        /// </summary>
        [XmlElement(Order=0)]
        public CRMEventInfoRec_CType CRMEventInfoRec
        {
            get
            {
                // The stored reference is returned as it is. A caller who changes members of the
                // returned object alters this record's content without any PropertyChanged being
                // raised here.
                return this.cRMEventInfoRecField;
            }
            // NoInlining keeps the setter as its own call frame. This pattern repeats on every
            // member below.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The value is stored before the notification is raised, so a handler that reads
                // back sees the new value.
                this.cRMEventInfoRecField = value;
                // The string must match the property name exactly, or listeners filtering on the
                // name miss the change.
                this.RaisePropertyChanged("CRMEventInfoRec");
            }
        }
        
        /// <summary>
        /// Order 1 writes CRMEventId right after the nested CRMEventInfoRec element, so the event
        /// detail block comes before the event identifier in the output.
        /// </summary>
        [XmlElement(Order=1)]
        public CRMEventId_Type CRMEventId
        {
            get
            {
                return this.cRMEventIdField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.cRMEventIdField = value;
                this.RaisePropertyChanged("CRMEventId");
            }
        }
        
        [XmlElement(Order=2)]
        public CRMEventType_Type CRMEventType
        {
            get
            {
                return this.cRMEventTypeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Nothing guards the value, so null is accepted and simply removes the
                // CRMEventType element from the next serialization.
                this.cRMEventTypeField = value;
                this.RaisePropertyChanged("CRMEventType");
            }
        }
        
        [XmlElement(Order=3)]
        public CustId_Type CustId
        {
            get
            {
                return this.custIdField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // No old-versus-new comparison is made. Assigning the same CustId object twice
                // raises two identical notifications.
                this.custIdField = value;
                this.RaisePropertyChanged("CustId");
            }
        }
        
        [XmlElement(Order=4)]
        public AcctRelCode_Type CRMRelCode
        {
            get
            {
                return this.cRMRelCodeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // CRMRelCode uses AcctRelCode_Type, so the element name comes from this property,
                // not from the type.
                this.cRMRelCodeField = value;
                this.RaisePropertyChanged("CRMRelCode");
            }
        }
        
        [XmlElement(Order=5)]
        public TaxId_Type TaxId
        {
            get
            {
                return this.taxIdField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.taxIdField = value;
                this.RaisePropertyChanged("TaxId");
            }
        }
        
        /// <summary>
        /// The creating officer and the assigned officer share one type. Only the element name and
        /// Order tell them apart.
        /// </summary>
        [XmlElement(Order=6)]
        public CRMOffDesc_Type EventCrtOffDesc
        {
            get
            {
                return this.eventCrtOffDescField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.eventCrtOffDescField = value;
                this.RaisePropertyChanged("EventCrtOffDesc");
            }
        }
        
        [XmlElement(Order=7)]
        public CRMOffDesc_Type EventOffDesc
        {
            // Assigning one CRMOffDesc_Type instance to both EventCrtOffDesc and EventOffDesc
            // makes them share that object. A later change made through either property then shows
            // in both elements.
            get
            {
                return this.eventOffDescField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.eventOffDescField = value;
                this.RaisePropertyChanged("EventOffDesc");
            }
        }
        
        /// <summary>
        /// Status and category descriptions sit at Orders 8 and 9, after both officer descriptions
        /// and before Custom.
        /// </summary>
        [XmlElement(Order=8)]
        public EventStatDesc_Type EventStatDesc
        {
            get
            {
                return this.eventStatDescField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.eventStatDescField = value;
                this.RaisePropertyChanged("EventStatDesc");
            }
        }
        
        [XmlElement(Order=9)]
        public EventCatDesc_Type EventCatDesc
        {
            get
            {
                return this.eventCatDescField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.eventCatDescField = value;
                this.RaisePropertyChanged("EventCatDesc");
            }
        }
        
        /// <summary>
        /// This Custom belongs to the record and is written inside it at Order 10. It is distinct
        /// from the Custom member on the reply message wrapper.
        /// </summary>
        [XmlElement(Order=10)]
        public Custom_CType Custom
        {
            get
            {
                return this.customField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.customField = value;
                this.RaisePropertyChanged("Custom");
            }
        }
        
        [XmlElement(Order=11)]
        public Ver_1_CType Ver_1
        {
            get
            {
                // Ver_1 is the last named element here. Only the Any nodes are written after it.
                return this.ver_1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// Unknown elements in this namespace are kept here after Ver_1, because their Order of 12
        /// is the highest.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
        public XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Setting Any to an empty array and setting it to null both write no extra
                // elements. The notification fires either way.
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// No handler is attached when nothing subscribes. RaisePropertyChanged copes with that
        /// case.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// This raises PropertyChanged with the given name. It does nothing when there are no
        /// subscribers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            // The delegate is copied to a local first. A handler removed on another thread after
            // the null check then cannot turn the call into a null invocation.
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the local copy is null, and the method returns before allocating
            // any PropertyChangedEventArgs.
            if ((propertyChanged != null))
            {
                // Handlers run synchronously on the setter's thread. An exception thrown by a
                // handler therefore escapes from the property setter after the backing field has
                // already been changed.
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// This holds the event's detail fields along with its officer, account and user-defined lists.
    /// The modify request sends it as its body.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRMEventInfoRec_CType : INotifyPropertyChanged
    {
        /// <summary>
        /// All fields start null. A record created with new and left untouched is written as an
        /// element with no children.
        /// </summary>
        private CRMEventDt_Type cRMEventDtField;
        
        private CRMEventDesc_Type cRMEventDescField;
        
        private CRMOffCode_Type eventCrtOffCodeField;
        
        private CRMOffCode_Type eventOffCodeField;
        
        private CRMCmnt_Type eventCmntField;
        
        private CRMEventRecv_Type cRMEventRecvField;
        
        private CRMPrivType_Type eventPrivTypeField;
        
        private CRMEventDueDt_Type eventDueDtField;
        
        private EventStatCode_Type eventStatCodeField;
        
        private EventCatCode_Type eventCatCodeField;
        
        /// <summary>
        /// For the three array fields, a null array drops its wrapper element entirely, while an
        /// empty array still writes the wrapper with no children.
        /// </summary>
        private CRMOffRec_CType[] cRMOffArrayField;
        
        private CRMAcctInfoRec_CType[] cRMAcctArrayField;
        
        private UserDefInfo_CType[] userDefInfoArrayField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private XmlElement[] anyField;
        
        [XmlElement(Order=0)]
        public CRMEventDt_Type CRMEventDt
        {
            get
            {
                // CRMEventDt is at Order 0, so the written record opens with this element whenever
                // it is set.
                return this.cRMEventDtField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.cRMEventDtField = value;
                this.RaisePropertyChanged("CRMEventDt");
            }
        }
        
        [XmlElement(Order=1)]
        public CRMEventDesc_Type CRMEventDesc
        {
            get
            {
                return this.cRMEventDescField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The description object is stored by reference. Its own Value and attribute
                // setters notify only its own subscribers, not this record's.
                this.cRMEventDescField = value;
                this.RaisePropertyChanged("CRMEventDesc");
            }
        }
        
        /// <summary>
        /// The creating officer's code comes before the assigned officer's code, which follows at
        /// Order 3.
        /// </summary>
        [XmlElement(Order=2)]
        public CRMOffCode_Type EventCrtOffCode
        {
            get
            {
                return this.eventCrtOffCodeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.eventCrtOffCodeField = value;
                this.RaisePropertyChanged("EventCrtOffCode");
            }
        }
        
        /// <summary>
        /// EventOffCode uses the same CRMOffCode_Type as EventCrtOffCode. Only the property name
        /// and the Order of 3 separate the two on the wire.
        /// </summary>
        [XmlElement(Order=3)]
        public CRMOffCode_Type EventOffCode
        {
            get
            {
                return this.eventOffCodeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.eventOffCodeField = value;
                this.RaisePropertyChanged("EventOffCode");
            }
        }
        
        [XmlElement(Order=4)]
        public CRMCmnt_Type EventCmnt
        {
            get
            {
                return this.eventCmntField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // EventCmnt has no IsNullable setting, so a null comment is omitted rather than
                // sent as an empty element.
                this.eventCmntField = value;
                this.RaisePropertyChanged("EventCmnt");
            }
        }
        
        [XmlElement(Order=5)]
        public CRMEventRecv_Type CRMEventRecv
        {
            get
            {
                return this.cRMEventRecvField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Setting this property replaces the reference. Editing the previously stored
                // object afterwards no longer affects what this record writes.
                this.cRMEventRecvField = value;
                this.RaisePropertyChanged("CRMEventRecv");
            }
        }
        
        [XmlElement(Order=6)]
        public CRMPrivType_Type EventPrivType
        {
            get
            {
                return this.eventPrivTypeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.eventPrivTypeField = value;
                this.RaisePropertyChanged("EventPrivType");
            }
        }
        
        /// <summary>
        /// The due date sits at Order 7, after the privacy type. The event date at Order 0 and the
        /// due date are written far apart even though both are dates.
        /// </summary>
        [XmlElement(Order=7)]
        public CRMEventDueDt_Type EventDueDt
        {
            get
            {
                return this.eventDueDtField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.eventDueDtField = value;
                this.RaisePropertyChanged("EventDueDt");
            }
        }
        
        [XmlElement(Order=8)]
        public EventStatCode_Type EventStatCode
        {
            get
            {
                return this.eventStatCodeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Codes for status and category come at Orders 8 and 9, after every other scalar
                // field and before the three arrays.
                this.eventStatCodeField = value;
                this.RaisePropertyChanged("EventStatCode");
            }
        }
        
        [XmlElement(Order=9)]
        public EventCatCode_Type EventCatCode
        {
            get
            {
                return this.eventCatCodeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.eventCatCodeField = value;
                this.RaisePropertyChanged("EventCatCode");
            }
        }
        
        /// <summary>
        /// This is written as a CRMOffArray wrapper with one CRMOffRec child per entry. Null
        /// entries are skipped.
        /// </summary>
        [XmlArray(Order=10)]
        [XmlArrayItem("CRMOffRec", IsNullable=false)]
        public CRMOffRec_CType[] CRMOffArray
        {
            get
            {
                // The array itself is returned. Replacing one entry in it, as in CRMOffArray[0] =
                // x, changes what is written but raises no PropertyChanged, because only this
                // setter raises it.
                return this.cRMOffArrayField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.cRMOffArrayField = value;
                this.RaisePropertyChanged("CRMOffArray");
            }
        }
        
        /// <summary>
        /// Each linked account is written as a CRMAcctInfoRec element. Null entries are skipped.
        /// </summary>
        [XmlArray(Order=11)]
        [XmlArrayItem("CRMAcctInfoRec", IsNullable=false)]
        public CRMAcctInfoRec_CType[] CRMAcctArray
        {
            get
            {
                // Example: a three-entry array whose middle entry is null writes a CRMAcctArray
                // wrapper with two CRMAcctInfoRec children, the first and third, in array order.
                return this.cRMAcctArrayField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.cRMAcctArrayField = value;
                this.RaisePropertyChanged("CRMAcctArray");
            }
        }
        
        /// <summary>
        /// Each entry is written as a UserDefInfo element. IsNullable is not set here, unlike the
        /// other two arrays.
        /// </summary>
        [XmlArray(Order=12)]
        [XmlArrayItem("UserDefInfo")]
        public UserDefInfo_CType[] UserDefInfoArray
        {
            get
            {
                return this.userDefInfoArrayField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Example: a two-entry array writes a UserDefInfoArray element holding two
                // UserDefInfo children, in the order the array holds them.
                this.userDefInfoArrayField = value;
                this.RaisePropertyChanged("UserDefInfoArray");
            }
        }
        
        [XmlElement(Order=13)]
        public Custom_CType Custom
        {
            get
            {
                return this.customField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The Custom at Order 13 follows all three arrays. A new member placed between the
                // arrays and Custom needs an Order number between theirs.
                this.customField = value;
                this.RaisePropertyChanged("Custom");
            }
        }
        
        [XmlElement(Order=14)]
        public Ver_1_CType Ver_1
        {
            get
            {
                return this.ver_1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// Order 15 is the highest in this class, so any captured unknown nodes are written after
        /// Ver_1 at Order 14.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=15)]
        public XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            // Same copy-then-check pattern as in CRMEventInqRec_CType. Handlers subscribed on a
            // parent record are not called for changes made here.
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// A text value with optional attributes. For a description of "Call back", the element is
    /// written as &lt;CRMEventDesc JHANull="..." Rstr="..."&gt;Call back&lt;/CRMEventDesc&gt;.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRMEventDesc_Type : INotifyPropertyChanged
    {
        
        private System.String jHANullField;
        
        /// <summary>
        /// Rstr is also an attribute. Both attributes are written inside the start tag, ahead of
        /// the text content, whatever order the properties are set in.
        /// </summary>
        private System.String rstrField;
        
        /// <summary>
        /// Example: Value "Call back" with both attributes null writes just
        /// &lt;CRMEventDesc&gt;Call back&lt;/CRMEventDesc&gt;, with no attributes in the start tag.
        /// </summary>
        private System.String valueField;
        
        /// <summary>
        /// This is written as an attribute of the element, and left out when null.
        /// </summary>
        [XmlAttribute()]
        public System.String JHANull
        {
            get
            {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
        public System.String Rstr
        {
            get
            {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// XmlText puts this string in as the element's content, not as a child element.
        /// </summary>
        [XmlText()]
        public System.String Value
        {
            get
            {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The string is stored as given. On writing, XmlSerializer escapes characters such
                // as & and <, but it does not trim or check the text.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// A code value with one optional JHANull attribute. The code itself is the element's text.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EventCatCode_Type : INotifyPropertyChanged
    {
        
        /// <summary>
        /// Unlike CRMEventDesc_Type, this type has no Rstr member, so JHANull is the only attribute
        /// that can appear in its start tag.
        /// </summary>
        private System.String jHANullField;
        
        private System.String valueField;
        
        [XmlAttribute()]
        public System.String JHANull
        {
            get
            {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// The code travels as the element's text. With Value set to a code and JHANull null, only
        /// that code sits between the tags.
        /// </summary>
        [XmlText()]
        public System.String Value
        {
            get
            {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // No format or length check is made on the code, so any string, including an empty
                // one, is stored and notified.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// One account linked to an event. It holds the account identifier, the account type and a Dlt
    /// element.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRMAcctInfoRec_CType : INotifyPropertyChanged
    {
        
        /// <summary>
        /// The account identifier field starts null. While null, the AcctId element is omitted from
        /// this entry.
        /// </summary>
        private AcctId_Type acctIdField;
        
        private AcctType_Type acctTypeField;
        
        private Dlt_Type dltField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private XmlElement[] anyField;
        
        /// <summary>
        /// AcctId at Order 0 and AcctType at Order 1 open each CRMAcctInfoRec entry in that order.
        /// </summary>
        [XmlElement(Order=0)]
        public AcctId_Type AcctId
        {
            get
            {
                return this.acctIdField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.acctIdField = value;
                this.RaisePropertyChanged("AcctId");
            }
        }
        
        [XmlElement(Order=1)]
        public AcctType_Type AcctType
        {
            get
            {
                return this.acctTypeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.acctTypeField = value;
                this.RaisePropertyChanged("AcctType");
            }
        }
        
        /// <summary>
        /// The Dlt element is written after AcctType and before Custom, as Order 2.
        /// </summary>
        [XmlElement(Order=2)]
        public Dlt_Type Dlt
        {
            get
            {
                return this.dltField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Dlt is stored and notified like any other member. This class attaches no extra
                // behaviour to it.
                this.dltField = value;
                this.RaisePropertyChanged("Dlt");
            }
        }
        
        [XmlElement(Order=3)]
        public Custom_CType Custom
        {
            get
            {
                return this.customField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.customField = value;
                this.RaisePropertyChanged("Custom");
            }
        }
        
        [XmlElement(Order=4)]
        public Ver_1_CType Ver_1
        {
            get
            {
                return this.ver_1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// This Any array is separate from the one on the parent record. Unknown nodes inside an
        /// account entry land here, not in CRMEventInfoRec_CType.Any.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                // Handlers receive this account record as sender, so a handler shared across array
                // entries can tell which entry changed.
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// A category description written as element text, with an optional JHANull attribute.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EventCatDesc_Type : INotifyPropertyChanged
    {
        
        /// <summary>
        /// The shape is the same as EventCatCode_Type, an optional JHANull attribute plus text, but
        /// it is used for the description rather than the code.
        /// </summary>
        private System.String jHANullField;
        
        private System.String valueField;
        
        [XmlAttribute()]
        public System.String JHANull
        {
            get
            {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlText()]
        public System.String Value
        {
            get
            {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Setting Value to null leaves only the start tag and any JHANull attribute, with
                // no text content.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// The inquiry request wrapper. ActIntent is the first body member, at Order 3.
    /// </summary>
    [MessageContract(WrapperName="CRMEventInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CRMEventInqRequest
    {
        /// <summary>
        /// IsNullable=true means a null ActIntent is still written as an ActIntent element marked
        /// xsi:nil="true", rather than being dropped.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [XmlElement(IsNullable=true)]
        public ActIntent_Type ActIntent;
        
        /// <summary>
        /// Custom at Order 4 follows ActIntent. Leaving it null produces a nil Custom element in
        /// the wrapped request.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [XmlElement(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Captures extra body elements in this namespace. XmlAnyElement sets no IsNullable, so a
        /// null array writes nothing.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public XmlElement[] Any;
    }

    /// <summary>
    /// The inquiry reply returns the intent, its key and one event record, in that order.
    /// </summary>
    [MessageContract(WrapperName="CRMEventInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CRMEventInqResponse
    {
        /// <summary>
        /// Because the contract is wrapped, this member and those after it are written as children
        /// of one CRMEventInqResponse element in the message body.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [XmlElement(IsNullable=true)]
        public ActIntent_Type ActIntent;
        
        /// <summary>
        /// Sent nil when null, like ActIntent, so a reader sees the element present but empty
        /// rather than absent.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [XmlElement(IsNullable=true)]
        public ActIntentKey_Type ActIntentKey;
        
        /// <summary>
        /// A single event record, written as a nil element when null.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [XmlElement(IsNullable=true)]
        public CRMEventInqRec_CType CRMEventInqRec;
        
        /// <summary>
        /// The reply's own Custom sits at Order 4, after the event record. It is separate from the
        /// Custom inside CRMEventInqRec_CType.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [XmlElement(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Body members are sorted by Order value, so the jump from 4 to 6 leaves no gap on the
        /// wire. Any is written directly after Custom.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public XmlElement[] Any;
    }
}
