/*
 * Defines the XML shapes for a customer search exchange through serializer attributes, with change
 * notification as the only logic. The shapes are a wrapped request message carrying search
 * criteria, a wrapped response that echoes those criteria and adds a result array, a referral
 * search record that nests a referral detail record, and small value wrappers holding either text
 * or a date plus optional JHANull and Rstr attributes. A caller fills these objects, and WCF with
 * XmlSerializer writes them as elements in the sequence given by each Order value; received
 * messages are read back into new objects. Each record and wrapper class keeps one private backing
 * field per property, and every setter stores the value and then calls RaisePropertyChanged, which
 * invokes the handlers that the PropertyChanged accessors have added to a private delegate field.
 * A listener only hears about changes made after it subscribes, and the two message classes use
 * public fields that raise no notifications.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    #region > Data Members [ReferL] <



    #region > Complex Type/Data Member [CustSatfCode_Type] <

    /// <summary>
    /// Simple string value with two attributes. JHANull and Rstr go on the element as attributes,
    /// and Value becomes its text content.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CustSatfCode_Type : INotifyPropertyChanged
    {
        #region > Data Members <

        /// <summary>
        /// Backing value for the JHANull attribute. While it is null, XmlSerializer leaves the
        /// attribute off the element, and an incoming element without the attribute leaves this
        /// field null.
        /// </summary>
        private string jHANullField;

        /// <summary>
        /// Backing value for Rstr. A null here also means no attribute is written.
        /// </summary>
        private string rstrField;

        /// <summary>
        /// Holds the element's text. A null Value still produces the element when this object is
        /// present, just with no character content.
        /// </summary>
        private string valueField;

        #endregion


        #region > Events <

        /// <summary>
        /// Multicast delegate built up and torn down by the PropertyChanged add and remove
        /// accessors, and read by RaisePropertyChanged. It stays null until the first subscriber is
        /// added.
        /// </summary>
        private PropertyChangedEventHandler propertyChangedHandler;

        #endregion


        #region > Properties <

        /// <summary>
        /// Null flag sent as an attribute, so a value can be marked null separately from its text.
        /// </summary>
        [XmlAttribute]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            // NoInlining keeps each accessor as a separate method call at run time, so it shows up
            // as its own frame in stack traces.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The field is assigned before the event fires, so a listener that reads JHANull
                // back from the sender sees the new value. The event fires even when the new value
                // equals the old one.
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <summary>
        /// Restriction flag sent as an attribute next to the text value.
        /// </summary>
        [XmlAttribute]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.rstrField = value;
                // The literal "Rstr" has to match the property name exactly, because listeners
                // find the changed property by this string. Renaming the property without changing
                // the literal would report a name that no longer exists.
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// XmlText makes this the element's character content. A type may have only one XmlText
        /// member.
        /// </summary>
        [XmlText]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.valueField = value;
                // Raised for every assignment, including the ones XmlSerializer makes while
                // reading. Those cause no calls, because a freshly created object has no
                // subscribers yet.
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// Custom accessors store subscriptions in the private handler field rather than a
        /// generated one, which is what lets RaisePropertyChanged read that field directly. Adding
        /// the same handler twice makes it run twice per change.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                this.propertyChangedHandler += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                // Removing a handler that was never added leaves the field unchanged. Removing the
                // last one sets the field back to null, which RaisePropertyChanged treats as
                // having no listeners.
                this.propertyChangedHandler -= value;
            }
        }

        #endregion


        #region > Methods <

        /// <summary>
        /// Takes the name of the changed property for PropertyChanged listeners.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            // Copies the delegate to a local before the null check. Delegates are immutable, so if
            // another thread removes the last handler after the check, the local copy still holds
            // the old list and the call does not throw NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the setter's thread, in subscription order. If one
                // throws, the later handlers are skipped and the exception surfaces from the
                // property setter that triggered it.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

    }

    #endregion


    #region > Complex Type/Data Member [CustSatfDesc_Type] <

    /// <summary>
    /// Like CustSatfCode_Type but with no JHANull attribute. Only Rstr and the text value are
    /// serialized.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CustSatfDesc_Type : INotifyPropertyChanged
    {
        #region > Data Members <
        
        /// <summary>
        /// There is no JHANull member here, so a JHANull attribute on an incoming element has
        /// nowhere to go. XmlSerializer passes it to its unknown-attribute handling instead of
        /// binding it.
        /// </summary>
        private string rstrField;

        /// <summary>
        /// Text content of the element. It is null until set or read.
        /// </summary>
        private string valueField;

        #endregion


        #region > Events <

        /// <summary>
        /// Same delegate storage as in the other wrappers. It is null while nobody listens.
        /// </summary>
        private PropertyChangedEventHandler propertyChangedHandler;

        #endregion


        #region > Properties <
        
        /// <summary>
        /// Written as an attribute named Rstr on whichever element refers to this value. The
        /// element's own name comes from the referring member, not from this class.
        /// </summary>
        [XmlAttribute]
        public string Rstr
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
        /// A string XmlText member cannot share a class with child elements, and XmlSerializer
        /// rejects the type when it builds the serializer if an XmlElement member is added. Extra
        /// data here has to go in attributes.
        /// </summary>
        [XmlText]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.valueField = value;
                // Assigning Value raises the event with the name "Value". The args carry no old or
                // new value, so listeners read it back from the sender.
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// Accessors mirror the other wrappers. Subscribers attach to this one object's
        /// notifications only, not to those of any record that holds it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                this.propertyChangedHandler += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                this.propertyChangedHandler -= value;
            }
        }

        #endregion


        #region > Methods <

        /// <summary>
        /// The class is sealed, so protected gives no access beyond private, and only the two
        /// setters above call this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            // Local copy guards against the field changing to null between the check and the call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

    }

    #endregion

    #endregion


    #region > Message Contracts <


    #region > Message Contract Members [CRMCustSrchRequest] <

    /// <summary>
    /// Request wrapper. IsWrapped puts every body member inside a single CRMCustSrch element in the
    /// jXchange namespace, and the service matches that element by name.
    /// </summary>
    [MessageContract(WrapperName = "CRMCustSrch", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008",
        IsWrapped = true)]
    public sealed class CRMCustSrchRequest
    {
        #region > Data Members <

        /// <summary>
        /// WCF writes body members in ascending Order. Each member names the namespace explicitly,
        /// so it is serialized in the jXchange namespace regardless of the defaults.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [XmlElement(IsNullable = true)]
        public AccountId_CType AccountId;

        /// <summary>
        /// Body elements are written in ascending Order, so TaxId follows AccountId. A receiver
        /// that reads by position expects this sequence, and changing an Order value changes the
        /// message layout.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [XmlElement(IsNullable = true)]
        public TaxId_Type TaxId;

        /// <summary>
        /// With every criterion marked nullable, setting only FirstName and LastName still produces
        /// nil-marked AccountId, TaxId, PhoneNum and Custom elements around the two filled ones.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [XmlElement(IsNullable = true)]
        public FirstName_Type FirstName;

        /// <summary>
        /// These are plain public fields. Unlike the record classes, assigning one raises no change
        /// notification.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [XmlElement(IsNullable = true)]
        public LastName_Type LastName;

        /// <summary>
        /// PhoneNum is the last search criterion, before the Custom block.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        [XmlElement(IsNullable = true)]
        public PhoneNum_Type PhoneNum;

        /// <summary>
        /// With IsNullable true, a null member is sent as an empty element marked xsi:nil rather
        /// than left out.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        [XmlElement(IsNullable = true)]
        public Custom_CType Custom;

        /// <summary>
        /// Order jumps from 6 to 8. Only the relative order matters, so Any still comes after
        /// Custom. It collects extra jXchange-namespace elements that match no named member.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;

        #endregion
    }

    #endregion


    #region > Message Contract Members [CRMCustSrchResponse] <

    /// <summary>
    /// Response wrapper, read from a single CRMCustSrchResponse element. It repeats the request's
    /// search criteria ahead of the result array.
    /// </summary>
    [MessageContract(WrapperName = "CRMCustSrchResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008",
        IsWrapped = true)]
    public sealed class CRMCustSrchResponse
    {
        #region > Data Members <

        /// <summary>
        /// The echoed AccountId is read into a new object when the response arrives. It is not the
        /// instance that was placed on the request.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [XmlElement(IsNullable = true)]
        public AccountId_CType AccountId;

        /// <summary>
        /// Criteria occupy the same Orders 1 to 5 as in the request, so the response starts with
        /// the same element sequence.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [XmlElement(IsNullable = true)]
        public TaxId_Type TaxId;

        /// <summary>
        /// An echoed criterion that the service sends as nil reads back as a null field here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [XmlElement(IsNullable = true)]
        public FirstName_Type FirstName;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [XmlElement(IsNullable = true)]
        public LastName_Type LastName;

        /// <summary>
        /// PhoneNum at Order 5 is the last echoed criterion, placed immediately before the result
        /// array.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        [XmlElement(IsNullable = true)]
        public PhoneNum_Type PhoneNum;

        /// <summary>
        /// The result list is wrapped in a CRMCustSrchArray element with one CRMCustSrchRec child
        /// per entry. A null array is sent as xsi:nil, and null entries are skipped.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        [XmlArrayItem("CRMCustSrchRec", IsNullable = false)]
        [XmlArray(IsNullable = true)]
        public CRMCustSrchRec_CType[] CRMCustSrchArray;

        /// <summary>
        /// In the request, Custom directly follows PhoneNum at Order 6. Here the result array takes
        /// Order 6, so Custom moves to 7 and its position differs between the two messages.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        [XmlElement(IsNullable = true)]
        public Custom_CType Custom;

        /// <summary>
        /// Order jumps from 7 to 9. Any still follows Custom and gathers unmatched jXchange
        /// elements.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 9)]
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;

        #endregion
    }

    #endregion

    #endregion


    #region > Complex Type/Data Member [CRMReferSrchRec_CType] <

    /// <summary>
    /// Search result record for one referral. Every serialized member carries an explicit Order
    /// because XmlSerializer throws if some members of a type set Order and others do not, so any
    /// member added here needs one too.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRMReferSrchRec_CType : INotifyPropertyChanged
    {
        #region > Data Members <

        /// <summary>
        /// Backing fields for the properties below. The serializer goes through the properties, so
        /// these names never appear on the wire.
        /// </summary>
        private CRMReferInfoRec_CType cRMReferInfoRecField;

        /// <summary>
        /// This is the complex account identifier. The nested CRMReferInfoRec carries a separate
        /// AcctId and AcctType of other types.
        /// </summary>
        private AccountId_CType accountIdField;

        private TaxId_Type taxIdField;

        private CustId_Type custIdField;

        private ReferId_Type referIdField;

        private CRMOffDesc_Type referCrtOffDescField;

        private CRMOffDesc_Type referOffDescField;

        private ReferStatDesc_Type referStatDescField;

        private Custom_CType cRMReferSrchCustomField;

        /// <summary>
        /// Version marker for this record. Its position at Order 9, between the custom block and
        /// Any, fixes where it appears on the wire.
        /// </summary>
        private Ver_1_CType ver_1Field;

        /// <summary>
        /// Holds any unmatched elements collected on read, and writes them back out at the end on
        /// write.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        private string rstrField;

        #endregion


        #region > Events <

        /// <summary>
        /// Delegate shared by every property setter in this record. One subscription covers changes
        /// to all twelve properties.
        /// </summary>
        private PropertyChangedEventHandler propertyChangedHandler;

        #endregion


        #region > Properties <

        /// <summary>
        /// The nested detail record comes first, ahead of the identifying fields.
        /// </summary>
        [XmlElement(Order = 0)]
        public CRMReferInfoRec_CType CRMReferInfoRec
        {
            get
            {
                return this.cRMReferInfoRecField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.cRMReferInfoRecField = value;
                // The literal name must stay in step with the property name, as in every setter
                // here.
                this.RaisePropertyChanged("CRMReferInfoRec");
            }
        }

        /// <summary>
        /// Order values on the properties, not the order of the backing fields, decide the sequence
        /// of child elements.
        /// </summary>
        [XmlElement(Order = 1)]
        public AccountId_CType AccountId
        {
            get
            {
                return this.accountIdField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.accountIdField = value;
                this.RaisePropertyChanged("AccountId");
            }
        }

        [XmlElement(Order = 2)]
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
        /// CustId sits between TaxId and ReferId. Each identifier is a separate element, and a null
        /// property is left out of the output rather than written as nil.
        /// </summary>
        [XmlElement(Order = 3)]
        public CustId_Type CustId
        {
            get
            {
                return this.custIdField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.custIdField = value;
                this.RaisePropertyChanged("CustId");
            }
        }

        /// <summary>
        /// ReferId at Order 4 follows the three customer identifiers.
        /// </summary>
        [XmlElement(Order = 4)]
        public ReferId_Type ReferId
        {
            get
            {
                return this.referIdField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.referIdField = value;
                this.RaisePropertyChanged("ReferId");
            }
        }

        /// <summary>
        /// Creating officer and assigned officer share one type and are told apart only by element
        /// name.
        /// </summary>
        [XmlElement(Order = 5)]
        public CRMOffDesc_Type ReferCrtOffDesc
        {
            get
            {
                return this.referCrtOffDescField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.referCrtOffDescField = value;
                this.RaisePropertyChanged("ReferCrtOffDesc");
            }
        }

        [XmlElement(Order = 6)]
        public CRMOffDesc_Type ReferOffDesc
        {
            get
            {
                return this.referOffDescField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.referOffDescField = value;
                this.RaisePropertyChanged("ReferOffDesc");
            }
        }

        /// <summary>
        /// Status is sent here as a description type. The nested info record carries the matching
        /// status code separately, as ReferStatCode.
        /// </summary>
        [XmlElement(Order = 7)]
        public ReferStatDesc_Type ReferStatDesc
        {
            get
            {
                return this.referStatDescField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.referStatDescField = value;
                this.RaisePropertyChanged("ReferStatDesc");
            }
        }

        /// <summary>
        /// The element is named CRMReferSrchCustom, after the property, which keeps it distinct
        /// from the element named Custom inside the nested info record.
        /// </summary>
        [XmlElement(Order = 8)]
        public Custom_CType CRMReferSrchCustom
        {
            get
            {
                return this.cRMReferSrchCustomField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.cRMReferSrchCustomField = value;
                this.RaisePropertyChanged("CRMReferSrchCustom");
            }
        }

        /// <summary>
        /// Written only when the property is non-null, and always after the custom block.
        /// </summary>
        [XmlElement(Order = 9)]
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
        /// Catches elements in the jXchange namespace that match no named member, so newer schema
        /// elements survive a read and write round trip. It must keep the highest Order so that it
        /// comes after every known element.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 10)]
        public System.Xml.XmlElement[] Any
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

        /// <summary>
        /// Rstr is written as an attribute on this record's own element, not as a child element, so
        /// it needs no Order.
        /// </summary>
        [XmlAttribute]
        public string Rstr
        {
            // Holds the attribute text exactly as read. A missing attribute leaves it null.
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
        /// Subscribing here reports assignments to this record's properties only. Changes made
        /// inside a nested object, such as setting CRMReferInfoRec.ReferDt, do not raise anything
        /// on this record.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                this.propertyChangedHandler += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                this.propertyChangedHandler -= value;
            }
        }

        #endregion


        #region > Methods <

        /// <summary>
        /// Called only from this record's setters. Each call builds a fresh
        /// PropertyChangedEventArgs, even when there is no listener to receive it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            // Taking the local copy first makes the check and the invocation see the same
            // delegate.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

    }

    #endregion


    #region > Complex Type/Data Member [CRMReferInfoRec_CType] <

    /// <summary>
    /// Referral detail record. Its element order (0 to 19) is the sequence on the wire, so
    /// reordering, inserting or renumbering members changes the XML that peers must read.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRMReferInfoRec_CType : INotifyPropertyChanged
    {
        #region > Data Members <

        /// <summary>
        /// One backing field per serialized property. The property Order values, not the field
        /// order, decide the wire sequence.
        /// </summary>
        private ReferDt_Type referDtField;

        private CRMOffCode_Type referCrtOffCodeField;

        private CRMCmnt_Type referCmntField;

        private ReferRecv_Type referRecvField;

        private CRMOffCode_Type referOffCodeField;

        private ReferStatCode_Type referStatCodeField;

        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        private BrCode_Type brCodeField;

        private ReferDueDt_Type referDueDtField;

        private ReferBonusDueDt_Type referBonusDueDtField;

        private AcctId_Type acctIdField;

        private AcctType_Type acctTypeField;

        private ProdCode_Type cRMProdCodeField;

        private CustProdOwn_Type custProdOwnField;

        private CRMEventId_Type cRMEventIdField;

        /// <summary>
        /// The setter stores the array reference it is given, so writing into an element of that
        /// array afterwards bypasses the setter and raises nothing.
        /// </summary>
        private CRMOffRec_CType[] cRMOffArrayField;

        private UserDefInfo_CType[] userDefInfoArrayField;

        private Ver_2_CType ver_2Field;

        private System.Xml.XmlElement[] anyField;

        #endregion


        #region > Events <

        /// <summary>
        /// A single delegate serves all twenty properties of this record.
        /// </summary>
        private PropertyChangedEventHandler propertyChangedHandler;

        #endregion


        #region > Properties <

        /// <summary>
        /// ReferDt is first in the sequence and is left out when the property is null. When
        /// present, its date goes in the element text.
        /// </summary>
        [XmlElement(Order = 0)]
        public ReferDt_Type ReferDt
        {
            get
            {
                return this.referDtField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.referDtField = value;
                this.RaisePropertyChanged("ReferDt");
            }
        }

        /// <summary>
        /// The same CRMOffCode_Type appears at Orders 1 and 4, and only the element names
        /// ReferCrtOffCode and ReferOffCode tell the two officers apart.
        /// </summary>
        [XmlElement(Order = 1)]
        public CRMOffCode_Type ReferCrtOffCode
        {
            get
            {
                return this.referCrtOffCodeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.referCrtOffCodeField = value;
                this.RaisePropertyChanged("ReferCrtOffCode");
            }
        }

        /// <summary>
        /// Comment text sits between the creating officer code and ReferRecv.
        /// </summary>
        [XmlElement(Order = 2)]
        public CRMCmnt_Type ReferCmnt
        {
            get
            {
                return this.referCmntField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.referCmntField = value;
                this.RaisePropertyChanged("ReferCmnt");
            }
        }

        [XmlElement(Order = 3)]
        public ReferRecv_Type ReferRecv
        {
            get
            {
                return this.referRecvField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.referRecvField = value;
                this.RaisePropertyChanged("ReferRecv");
            }
        }

        [XmlElement(Order = 4)]
        public CRMOffCode_Type ReferOffCode
        {
            get
            {
                return this.referOffCodeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.referOffCodeField = value;
                this.RaisePropertyChanged("ReferOffCode");
            }
        }

        /// <summary>
        /// The status code at Order 5 closes the block of core referral fields before Custom.
        /// </summary>
        [XmlElement(Order = 5)]
        public ReferStatCode_Type ReferStatCode
        {
            get
            {
                return this.referStatCodeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.referStatCodeField = value;
                this.RaisePropertyChanged("ReferStatCode");
            }
        }

        /// <summary>
        /// Custom here is at Order 6, before the first version marker. Elements added later belong
        /// in the versioned blocks after it.
        /// </summary>
        [XmlElement(Order = 6)]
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

        /// <summary>
        /// Ver_1 sits between Custom and BrCode, and Ver_2 sits at 18. The members after each
        /// version marker appear in that block, so new members belong after the last marker and
        /// before Any.
        /// </summary>
        [XmlElement(Order = 7)]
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
        /// Orders 8 to 17 follow Ver_1 and form the block that Ver_2 closes.
        /// </summary>
        [XmlElement(Order = 8)]
        public BrCode_Type BrCode
        {
            get
            {
                return this.brCodeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.brCodeField = value;
                this.RaisePropertyChanged("BrCode");
            }
        }

        /// <summary>
        /// ReferDueDt_Type writes a date as text with an optional JHANull attribute. A null
        /// property here omits the due date element entirely.
        /// </summary>
        [XmlElement(Order = 9)]
        public ReferDueDt_Type ReferDueDt
        {
            get
            {
                return this.referDueDtField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.referDueDtField = value;
                this.RaisePropertyChanged("ReferDueDt");
            }
        }

        /// <summary>
        /// The bonus due date gets its own element at Order 10, directly after ReferDueDt.
        /// </summary>
        [XmlElement(Order = 10)]
        public ReferBonusDueDt_Type ReferBonusDueDt
        {
            get
            {
                return this.referBonusDueDtField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.referBonusDueDtField = value;
                this.RaisePropertyChanged("ReferBonusDueDt");
            }
        }

        /// <summary>
        /// AcctId and AcctType are adjacent elements at Orders 11 and 12, inside the block after
        /// Ver_1.
        /// </summary>
        [XmlElement(Order = 11)]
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

        [XmlElement(Order = 12)]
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
        /// The property is CRMProdCode but its type is ProdCode_Type. Because the element is named
        /// after the property, the wire name is CRMProdCode.
        /// </summary>
        [XmlElement(Order = 13)]
        public ProdCode_Type CRMProdCode
        {
            get
            {
                return this.cRMProdCodeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.cRMProdCodeField = value;
                this.RaisePropertyChanged("CRMProdCode");
            }
        }

        [XmlElement(Order = 14)]
        public CustProdOwn_Type CustProdOwn
        {
            get
            {
                return this.custProdOwnField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.custProdOwnField = value;
                this.RaisePropertyChanged("CustProdOwn");
            }
        }

        /// <summary>
        /// The event identifier at Order 15 is the last single-valued member before the two arrays.
        /// </summary>
        [XmlElement(Order = 15)]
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

        /// <summary>
        /// Items are written as CRMOffRec children inside a CRMOffArray wrapper. With IsNullable
        /// false, a null entry in the array is skipped rather than written as an xsi:nil item.
        /// </summary>
        [XmlArrayItem("CRMOffRec", IsNullable = false)]
        [XmlArray(Order = 16)]
        public CRMOffRec_CType[] CRMOffArray
        {
            get
            {
                return this.cRMOffArrayField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.cRMOffArrayField = value;
                // Replacing the whole array raises CRMOffArray, but changing one slot of the
                // existing array does not.
                this.RaisePropertyChanged("CRMOffArray");
            }
        }

        /// <summary>
        /// Items are written as UserDefInfo children inside a UserDefInfoArray wrapper.
        /// </summary>
        [XmlArrayItem("UserDefInfo")]
        [XmlArray(Order = 17)]
        public UserDefInfo_CType[] UserDefInfoArray
        {
            // A null array leaves out the UserDefInfoArray wrapper, while a zero-length array
            // writes an empty wrapper element, so the two cases differ on the wire. Reading an
            // empty wrapper back gives a zero-length array.
            get
            {
                return this.userDefInfoArrayField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.userDefInfoArrayField = value;
                this.RaisePropertyChanged("UserDefInfoArray");
            }
        }

        /// <summary>
        /// The second version marker at Order 18 follows both arrays and precedes only Any.
        /// </summary>
        [XmlElement(Order = 18)]
        public Ver_2_CType Ver_2
        {
            get
            {
                return this.ver_2Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }

        /// <summary>
        /// Any must stay last (Order 19) so unknown trailing elements are not matched ahead of
        /// known ones.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 19)]
        public System.Xml.XmlElement[] Any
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

        /// <summary>
        /// The accessors feed the handler field that RaisePropertyChanged reads. Subscribers are
        /// not notified by changes inside nested objects such as CRMOffArray entries.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                this.propertyChangedHandler += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                this.propertyChangedHandler -= value;
            }
        }

        #endregion


        #region > Methods <

        /// <summary>
        /// Only this record's setters call it. The record is sealed, so no subclass can raise its
        /// events.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            // The local copy keeps a concurrent removal of the last handler from causing a null
            // call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

    }

    #endregion


    #region > Complex Type/Data Member [ReferDt_Type] <

    /// <summary>
    /// Date value with null and restriction attributes.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ReferDt_Type : INotifyPropertyChanged
    {
        #region > Data Members <

        /// <summary>
        /// A null JHANull omits the attribute, but the date text is still written.
        /// </summary>
        private string jHANullField;

        /// <summary>
        /// Restriction flag. It is written as an attribute only when non-null.
        /// </summary>
        private string rstrField;

        /// <summary>
        /// DateTime is a value type, so an unset Value holds DateTime.MinValue rather than null.
        /// Absence has to be signalled through JHANull.
        /// </summary>
        private DateTime valueField;

        #endregion


        #region > Events <

        /// <summary>
        /// Delegate storage, null until something subscribes.
        /// </summary>
        private PropertyChangedEventHandler propertyChangedHandler;

        #endregion


        #region > Properties <

        /// <summary>
        /// A set JHANull does not stop Value from being written, so the date text goes out
        /// alongside the attribute.
        /// </summary>
        [XmlAttribute]
        public string JHANull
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
        /// Rstr is an attribute on the same element as the date. Setting it changes nothing in the
        /// text content.
        /// </summary>
        [XmlAttribute]
        public string Rstr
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
        /// DataType "date" writes only the calendar part (yyyy-MM-dd), so any time of day is
        /// dropped. Reading one back gives midnight on that date.
        /// </summary>
        [XmlText(DataType = "date")]
        public DateTime Value
        {
            get
            {
                return this.valueField;
            }
            // An object created without setting Value writes its date text as 0001-01-01, the date
            // part of DateTime.MinValue.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.valueField = value;
                // Assigning a DateTime with a time of day raises the event with the full value.
                // The time is lost only when the object is serialized.
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// Same accessor pattern as the other wrappers. A listener here sees only this date's
        /// attribute and value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                this.propertyChangedHandler += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                this.propertyChangedHandler -= value;
            }
        }

        #endregion


        #region > Methods <

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            // The local copy avoids a null call if the last handler is removed concurrently.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

    }

    #endregion


    #region > Complex Type/Data Member [CRMOffCode_Type] <

    /// <summary>
    /// Officer code as text with null and restriction attributes. The referral record uses it for
    /// both the creating officer and the assigned officer.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRMOffCode_Type : INotifyPropertyChanged
    {
        #region > Data Members <

        /// <summary>
        /// JHANull is stored as given, and no check ties it to whether Value is set.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// The officer code text. The same class serves both officer roles, so it carries no role
        /// information.
        /// </summary>
        private string valueField;

        #endregion


        #region > Events <

        /// <summary>
        /// Null until the first subscription.
        /// </summary>
        private PropertyChangedEventHandler propertyChangedHandler;

        #endregion


        #region > Properties <

        [XmlAttribute]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.jHANullField = value;
                // Raised after the field is updated, so the sender already reports the new
                // JHANull.
                this.RaisePropertyChanged("JHANull");
            }
        }

        [XmlAttribute]
        public string Rstr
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
        /// Text content. A null Value writes an empty element when the object itself is present.
        /// </summary>
        [XmlText]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// Each CRMOffCode_Type instance has its own listeners, so a listener on the creating
        /// officer's code hears nothing about the assigned officer's code.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                this.propertyChangedHandler += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                this.propertyChangedHandler -= value;
            }
        }

        #endregion


        #region > Methods <

        /// <summary>
        /// Sealed class with a protected method, reachable only from the three setters here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                // Passes this wrapper as the sender and the property name as the argument.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

    }

    #endregion


    #region > Complex Type/Data Member [CRMCmnt_Type] <

    /// <summary>
    /// Referral comment text with null and restriction attributes.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRMCmnt_Type : INotifyPropertyChanged
    {
        #region > Data Members <

        /// <summary>
        /// The null flag is kept separately from the comment text, so the text can be set while
        /// JHANull is also set.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Comment text with no length or content checks in this class.
        /// </summary>
        private string valueField;

        #endregion


        #region > Events <

        /// <summary>
        /// Delegate backing the PropertyChanged event.
        /// </summary>
        private PropertyChangedEventHandler propertyChangedHandler;

        #endregion


        #region > Properties <

        [XmlAttribute]
        public string JHANull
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

        [XmlAttribute]
        public string Rstr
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
        /// The element text is the comment. Characters that are special in XML are escaped on write
        /// and restored on read by XmlSerializer.
        /// </summary>
        [XmlText]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.valueField = value;
                // Raises "Value" after each assignment, including repeated assignments of the same
                // text.
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// Subscriptions apply to this single comment object.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                this.propertyChangedHandler += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                this.propertyChangedHandler -= value;
            }
        }

        #endregion


        #region > Methods <

        /// <summary>
        /// Invoked only from this class's setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                // Listeners run synchronously before the setter returns.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

    }

    #endregion


    #region > Complex Type/Data Member [ReferRecv_Type] <

    /// <summary>
    /// String value with null and restriction attributes, sent as element text.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ReferRecv_Type : INotifyPropertyChanged
    {
        #region > Data Members <

        /// <summary>
        /// Same three-part layout as the other text wrappers: two optional attributes and the text.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Stored as plain text with no parsing or checks.
        /// </summary>
        private string valueField;

        #endregion


        #region > Events <

        /// <summary>
        /// Null while there are no subscribers.
        /// </summary>
        private PropertyChangedEventHandler propertyChangedHandler;

        #endregion


        #region > Properties <

        [XmlAttribute]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.jHANullField = value;
                // Uses the literal "JHANull", which must match the property name.
                this.RaisePropertyChanged("JHANull");
            }
        }

        [XmlAttribute]
        public string Rstr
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
        /// The text becomes the ReferRecv element's content in the referral detail record.
        /// </summary>
        [XmlText]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// Accessors combine handlers into the private field and remove them from it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                this.propertyChangedHandler += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                this.propertyChangedHandler -= value;
            }
        }

        #endregion


        #region > Methods <

        /// <summary>
        /// Only the setters here call this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            // The local snapshot keeps the invocation safe from a concurrent change to the field.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

    }

    #endregion


    #region > Complex Type/Data Member [ReferStatCode_Type] <

    /// <summary>
    /// Referral status code as text with null and restriction attributes.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ReferStatCode_Type : INotifyPropertyChanged
    {
        #region > Data Members <

        /// <summary>
        /// Null flag attribute for the status code.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Status code text, sent as element content at Order 5 of the referral detail record.
        /// </summary>
        private string valueField;

        #endregion


        #region > Events <

        /// <summary>
        /// Delegate field read by RaisePropertyChanged.
        /// </summary>
        private PropertyChangedEventHandler propertyChangedHandler;

        #endregion


        #region > Properties <

        [XmlAttribute]
        public string JHANull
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
        /// Optional restriction attribute on the status code element.
        /// </summary>
        [XmlAttribute]
        public string Rstr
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

        [XmlText]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.valueField = value;
                // Fires after the field update, so listeners see the new code.
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// Handlers added here hear only about this status code object.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                this.propertyChangedHandler += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                this.propertyChangedHandler -= value;
            }
        }

        #endregion


        #region > Methods <

        /// <summary>
        /// Called by the three setters, one call per assignment.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                // If a handler throws, the exception propagates out of the setter that was
                // assigning.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

    }

    #endregion


    #region > Complex Type/Data Member [ReferDueDt_Type] <

    /// <summary>
    /// Due date with only a JHANull attribute. Unlike ReferDt_Type it has no Rstr, so no
    /// restriction flag can be sent for this value.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ReferDueDt_Type : INotifyPropertyChanged
    {
        #region > Data Members <

        /// <summary>
        /// This is the only attribute on a due date. An incoming Rstr attribute has no member to
        /// bind to and is ignored.
        /// </summary>
        private string jHANullField;

        /// <summary>
        /// Non-nullable date, defaulting to DateTime.MinValue until set.
        /// </summary>
        private DateTime valueField;

        #endregion


        #region > Events <

        /// <summary>
        /// Null until something subscribes.
        /// </summary>
        private PropertyChangedEventHandler propertyChangedHandler;

        #endregion


        #region > Properties <

        [XmlAttribute]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.jHANullField = value;
                // Raised after the flag is stored, even when the value is unchanged.
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <summary>
        /// Only the date part is written, as with ReferDt_Type. Because DateTime cannot be null,
        /// JHANull is the only way to show that no due date exists.
        /// </summary>
        [XmlText(DataType = "date")]
        public DateTime Value
        {
            get
            {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.valueField = value;
                // An assigned time of day is kept in memory and reported to listeners, and is
                // dropped only on serialization.
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// Subscribers hear about JHANull and Value changes on this due date only.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                this.propertyChangedHandler += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                this.propertyChangedHandler -= value;
            }
        }

        #endregion


        #region > Methods <

        /// <summary>
        /// Sealed class, so this protected method is reachable only from the two setters above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            // The local copy makes the null check and the call use the same delegate.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

    }

    #endregion
}
