/*
 * Defines XML data shapes for a jXchange customer namespace. Small wrapper classes pair an
 * element's text with optional JHANull or Rstr attributes, and composite records nest those
 * wrappers as child elements in a fixed order. A WCF request and response message pair carries a
 * referral search, whose response returns an array of result records. On read, XmlSerializer
 * builds each record from its child elements and fills each wrapper from the element's attributes
 * and text; unmatched elements in the jXchange namespace go into Any arrays. Instances share no
 * state, and the classes need no particular order of calls.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Xml.Schema;
    using System.Xml;

    /// <summary>
    /// Wraps a date-valued element that carries an optional JHANull attribute. XmlType places the
    /// type in the jXchange TPG namespace, so schema type names and any xsi:type references resolve
    /// there rather than in the empty namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ReferBonusDueDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private System.DateTime valueField;
        
        /// <summary>
        /// Marks the compiler-generated delegate field as non-serialized so that runtime
        /// serialization enabled by [Serializable] skips subscribers; without it, a subscriber
        /// whose class is not serializable would make the whole object fail to serialize.
        /// </summary>
        [field: NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Maps JHANull to an attribute on this element rather than to a child element; a null
        /// value leaves the attribute out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        /// <summary>
        /// DataType "date" writes only the calendar date in xs:date form, so any time of day in
        /// Value is dropped on a round trip. Because DateTime is a value type, text is always
        /// written, and an unset Value goes out as DateTime's default instead of being omitted.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get;
            set;
        }
        
        /// <summary>
        /// Copies the event delegate into a local before the null test, so a handler removed on
        /// another thread between the test and the call cannot cause a NullReferenceException. With
        /// no subscribers the call does nothing. propertyName passes through unchanged, and by
        /// convention listeners read a null or empty name as "every property changed".
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Wraps a string element with an optional JHANull attribute; the element's text content maps
    /// to Value.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CustProdOwn_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string valueField;
        
        [field: NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        /// <summary>
        /// XmlText maps Value to the element's character content, so a null Value produces an
        /// element with no text rather than a missing element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        /// <summary>
        /// Raises PropertyChanged with the same snapshot-then-null-check pattern, so it is a no-op
        /// when nothing is subscribed.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Wraps a string element that carries an optional Rstr attribute instead of JHANull.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRMEventId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string rstrField;
        
        private string valueField;
        
        [field: NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Rstr is a plain string attribute, so the serializer passes any value through without
        /// checking it against a list of allowed values.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        /// <summary>
        /// Uses the same delegate snapshot to avoid a race with handlers unsubscribing.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Record of three offer-related wrapper elements plus a version block and an extension slot,
    /// written in the sequence set by the Order values.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRMOffRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private CRMOffCodeText_Type cRMOffCodeTextField;
        
        private CRMOffCode_Type cRMOffCodeField;
        
        private CRMOffDesc_Type cRMOffDescField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [field: NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Once any member of a type has an Order, XmlSerializer requires one on every element
        /// member. A new property therefore needs an Order of its own, placed before Any so that
        /// extension elements stay last. IsNullable true writes a null property as an empty element
        /// with xsi:nil="true", and reading that element back gives null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public CRMOffCodeText_Type CRMOffCodeText {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true)]
        public CRMOffCode_Type CRMOffCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true)]
        public CRMOffDesc_Type CRMOffDesc {
            get;
            set;
        }
        
        /// <summary>
        /// Ver_1 does not set IsNullable, so a null value leaves the element out entirely instead
        /// of writing it as nil, unlike the three members before it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_1_CType Ver_1 {
            get;
            set;
        }
        
        /// <summary>
        /// On read, collects child elements in the jXchange namespace that match no other member.
        /// On write, emits them after Ver_1, so extension content survives a round trip. Elements
        /// from other namespaces are not captured by this member.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Wraps string text with both JHANull and Rstr attributes; either, both or neither may appear
    /// on the element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRMOffCodeText_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [field: NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        /// <summary>
        /// Raises PropertyChanged only when a handler is attached at the moment the delegate is
        /// read.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Wraps description text with an optional Rstr attribute.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRMOffDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string rstrField;
        
        private string valueField;
        
        [field: NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        /// <summary>
        /// Notifies listeners through the local delegate copy; with no listeners nothing is raised.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Wraps a referral identifier as element text with an optional Rstr attribute.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ReferId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string rstrField;
        
        private string valueField;
        
        [field: NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        /// <summary>
        /// Follows the same snapshot-and-invoke steps as the other wrappers.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Wraps a referral status description as element text with an optional Rstr attribute.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ReferStatDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string rstrField;
        
        private string valueField;
        
        [field: NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        /// <summary>
        /// Raises PropertyChanged through a local copy of the delegate, so a concurrent unsubscribe
        /// cannot null it mid-call.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// IsWrapped with WrapperName places every body member inside a single CRMReferSrch element in
    /// the jXchange namespace. Body members are emitted in ascending Order; gaps in the numbering
    /// do not matter, only the relative order, so Any at 8 comes after Custom at 6.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CRMReferSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CRMReferSrchRequest {
        
        /// <summary>
        /// Under XmlSerializer formatting, IsNullable true sends a null search field as an xsi:nil
        /// element rather than dropping it. A caller who leaves fields null therefore still
        /// produces every element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        public AccountId_CType AccountId;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public CustId_Type CustId;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public TaxId_Type TaxId;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public StartDt_Type StartDt;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public EndDt_Type EndDt;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Gathers additional body elements in the jXchange namespace that match no named member,
        /// placed after the search criteria.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Echoes the request's search criteria, then carries the matching referral records and the
    /// response's own Custom block, all inside one CRMReferSrchResponse wrapper element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CRMReferSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CRMReferSrchResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        public AccountId_CType AccountId;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public CustId_Type CustId;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public TaxId_Type TaxId;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public StartDt_Type StartDt;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public EndDt_Type EndDt;
        
        /// <summary>
        /// XmlArray wraps the results in one CRMReferSrchArray element, with each record written as
        /// a CRMReferSrchRec child. A null array is written as a nil wrapper, and an empty array as
        /// an empty wrapper. IsNullable false on the items means null entries are skipped: an array
        /// of three with a null middle entry writes two CRMReferSrchRec children and reads back as
        /// an array of length two.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CRMReferSrchRec", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public CRMReferSrchRec_CType[] CRMReferSrchArray;
        
        /// <summary>
        /// Custom follows the result array at Order 7, so extension data in the response comes
        /// after all records.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Holds any further response elements in the jXchange namespace that match no named
        /// member, placed after Custom.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Search result record for marketing campaigns that combines a nested campaign-info record,
    /// account, tax and customer identifiers, campaign id and description, a custom block, a
    /// version block and an extension slot.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRMMktCmpgnSrchRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private CRMMktCmpgnInfoRec_CType cRMMktCmpgnInfoRecField;
        
        private AccountId_CType accountIdField;
        
        private TaxId_Type taxIdField;
        
        private CustId_Type custIdField;
        
        private MktCmpgnId_Type mktCmpgnIdField;
        
        private MktCmpgnDesc_Type mktCmpgnDescField;
        
        private Custom_CType cRMMktCmpgnSrchCustomField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [field: NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// No member here sets IsNullable, so null properties are omitted rather than written as
        /// nil, and a reader cannot tell an absent element from a null one. No ElementName is given
        /// either, so each property name is the XML element name, and renaming a property changes
        /// the wire format.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CRMMktCmpgnInfoRec_CType CRMMktCmpgnInfoRec {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AccountId_CType AccountId {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TaxId_Type TaxId {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CustId_Type CustId {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public MktCmpgnId_Type MktCmpgnId {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public MktCmpgnDesc_Type MktCmpgnDesc {
            get;
            set;
        }
        
        /// <summary>
        /// The element is named CRMMktCmpgnSrchCustom after this property even though its type is
        /// the shared Custom_CType.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Custom_CType CRMMktCmpgnSrchCustom {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_1_CType Ver_1 {
            get;
            set;
        }
        
        /// <summary>
        /// Extension elements in the jXchange namespace are read into and written from this array,
        /// after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
        
        /// <summary>
        /// Raises PropertyChanged from a local copy of the handler list, and does nothing when
        /// there are no handlers.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Campaign detail record nested as the first child of CRMMktCmpgnSrchRec_CType. It holds date,
    /// comment and receiver wrappers followed by custom, version and extension elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRMMktCmpgnInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MktCmpgnDt_Type mktCmpgnDtField;
        
        private CRMCmnt_Type mktCmpgnCmntField;
        
        private MktCmpgnRecv_Type mktCmpgnRecvField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [field: NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MktCmpgnDt_Type MktCmpgnDt {
            get;
            set;
        }
        
        /// <summary>
        /// The element is named MktCmpgnCmnt while its content uses the CRMCmnt_Type shape, which
        /// brings its own attributes and text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CRMCmnt_Type MktCmpgnCmnt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public MktCmpgnRecv_Type MktCmpgnRecv {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Custom_CType Custom {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            get;
            set;
        }
        
        /// <summary>
        /// Unknown jXchange-namespace children of the info record collect here, after Ver_1, and
        /// are written back in that position.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
        
        /// <summary>
        /// Uses the same null-safe invoke as the other records.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Wraps a campaign date as xs:date text with optional JHANull and Rstr attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MktCmpgnDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        [field: NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        /// <summary>
        /// Only the date part is serialized, so a Value that holds a time of day comes back set to
        /// midnight after deserialization. An unset Value is still written, as DateTime's default.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get;
            set;
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Wraps campaign receiver text with optional JHANull and Rstr attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MktCmpgnRecv_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [field: NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        /// <summary>
        /// Raises PropertyChanged through the snapshot pattern, so it is a no-op when nothing is
        /// subscribed.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Wraps a campaign identifier as element text with an optional Rstr attribute.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MktCmpgnId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string rstrField;
        
        private string valueField;
        
        [field: NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        /// <summary>
        /// Notifies any attached listeners through a local copy of the delegate, and nothing is
        /// raised when none are attached.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
