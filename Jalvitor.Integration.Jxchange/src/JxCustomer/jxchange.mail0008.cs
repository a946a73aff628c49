/*
 * Defines XML-serializable classes for a customer message search record. MsgCat_Type and
 * MsgType_Type each wrap one text value, and MsgType_Type adds an Rstr attribute.
 * CustMsgSrchRec_CType combines these with the types from the neighbouring file into one record,
 * and XmlSerializer writes its elements in Order sequence. Every class implements
 * INotifyPropertyChanged the same way: each setter stores the value unchecked, even null, then
 * calls RaisePropertyChanged with the property name, which invokes the handlers gathered by that
 * instance's PropertyChanged add accessor. The only state is per instance, and a listener hears
 * only the assignments made after it subscribes.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    /// <summary>
    /// The message category is carried as the element's text content. This type has no attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MsgCat_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds the element text exactly as assigned or read, with no trimming, length check or
        /// allowed-value check.
        /// </summary>
        private string valueField;
        
        /// <summary>
        /// Null until the first subscriber is added, and null again once the last one is removed.
        /// RaisePropertyChanged treats null as no subscribers.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        /// <summary>
        /// XmlText maps the string to the element body. A null value writes an empty element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            // The event fires on every assignment, even when the new text equals the old, so
            // listeners can receive repeated notifications for the same value.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// Subscriptions use Delegate.Combine and Remove with no synchronization, as in the other
        /// types in this namespace.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Delegate.Combine with a null current handler returns the new handler itself. Adding
            // the same handler twice makes it run twice per change.
            add {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedHandler, value)));
            }
            // Delegate.Remove drops the last matching entry, so a handler added twice must be
            // removed twice before it stops running.
            remove {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedHandler, value)));
            }
        }
        
        /// <summary>
        /// Copying the handler to a local keeps the null check and the invocation on the same
        /// delegate.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                // Each subscriber receives this instance as sender and a new
                // PropertyChangedEventArgs holding the name the setter passed.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// The message type is carried as text with an optional Rstr attribute. Unlike Msg_Type, it has
    /// no JHANull attribute.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MsgType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string rstrField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        /// <summary>
        /// Rstr and Value share one element: the attribute goes in the start tag and Value becomes
        /// its text, so both round-trip together. A null Rstr leaves the attribute off.
        /// </summary>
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
                // Each instance keeps its own handler list, so a MsgType_Type nested in a record
                // notifies only its own subscribers, not the record's.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// Removing a handler that was never added leaves the list unchanged, because
        /// Delegate.Remove returns the original delegate when it finds no match.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedHandler, value)));
            }
            remove {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedHandler, value)));
            }
        }
        
        /// <summary>
        /// Only the setters call this. On a sealed class a protected member can be reached only
        /// from inside MsgType_Type itself.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// One customer message record from a search. As in CustSrchRec_CType, the setters are
    /// write-only and each raises a change event.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CustMsgSrchRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The fields mirror the serialized elements in order, and each is assigned only through
        /// its setter.
        /// </summary>
        private Msg_Type msgField;
        
        private StartDt_Type startDtField;
        
        private EndDt_Type endDtField;
        
        /// <summary>
        /// Null and empty differ on the wire: a null array writes no UserDefInfoArray element,
        /// while an empty array writes an empty wrapper with no UserDefInfo children.
        /// </summary>
        private UserDefInfo_CType[] userDefInfoArrayField;
        
        private MsgCat_Type msgCatField;
        
        private MsgType_Type msgTypeField;
        
        private MsgImpor_Type msgImporField;
        
        private CustId_Type custIdField;
        
        private AccountId_CType accountIdField;
        
        private OffCode_Type offCodeField;
        
        private OffDesc_Type offDescField;
        
        private MsgSeq_Type msgSeqField;
        
        private Custom_CType customCustMsgSrchRecField;
        
        /// <summary>
        /// The Ver_1 to Ver_4 fields are plain references like the rest. Nothing here creates them,
        /// so they stay null unless a caller or the deserializer fills them.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private MsgExpDt_Type msgExpDtField;
        
        private Ver_2_CType ver_2Field;
        
        private MsgNxtRevDt_Type msgNxtRevDtField;
        
        private MsgPrtNotCode_Type msgPrtNotCodeField;
        
        private MsgPrtNotDesc_Type msgPrtNotDescField;
        
        private Ver_3_CType ver_3Field;
        
        private ChngTime_Type chngTimeField;
        
        private AuditUsrId_Type msgAuditUsrIdField;
        
        private Ver_4_CType ver_4Field;
        
        /// <summary>
        /// Non-null only when deserialization met unmatched elements or a caller assigned an array.
        /// Its elements are written back after Ver_4 when the record is serialized.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        private string rstrField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        /// <summary>
        /// The XmlElement Order values from 0 to 23 define the required element sequence. Any new
        /// element has to keep the Ver markers and Any in their relative places.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Msg_Type Msg {
            // Returns the stored reference. Edits to the returned Msg_Type raise that object's own
            // PropertyChanged, not this record's, and only replacing it through the setter
            // notifies record listeners.
            get {
                return this.msgField;
            }
            set {
                this.msgField = value;
                this.RaisePropertyChanged("Msg");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public StartDt_Type StartDt {
            get {
                return this.startDtField;
            }
            set {
                this.startDtField = value;
                this.RaisePropertyChanged("StartDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public EndDt_Type EndDt {
            get {
                return this.endDtField;
            }
            set {
                this.endDtField = value;
                this.RaisePropertyChanged("EndDt");
            }
        }
        
        /// <summary>
        /// UserDefInfoArray does not set IsNullable on its items, unlike IntnetFinInstIdArray, so
        /// null entries may serialize as nil UserDefInfo elements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("UserDefInfo")]
        public UserDefInfo_CType[] UserDefInfoArray {
            // The getter returns the live array, so replacing an element in place raises no event.
            // Assign a new array through the setter to notify listeners.
            get {
                return this.userDefInfoArrayField;
            }
            set {
                this.userDefInfoArrayField = value;
                this.RaisePropertyChanged("UserDefInfoArray");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public MsgCat_Type MsgCat {
            get {
                return this.msgCatField;
            }
            set {
                this.msgCatField = value;
                this.RaisePropertyChanged("MsgCat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public MsgType_Type MsgType {
            get {
                return this.msgTypeField;
            }
            set {
                this.msgTypeField = value;
                this.RaisePropertyChanged("MsgType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public MsgImpor_Type MsgImpor {
            get {
                return this.msgImporField;
            }
            set {
                this.msgImporField = value;
                this.RaisePropertyChanged("MsgImpor");
            }
        }
        
        /// <summary>
        /// CustId and AccountId sit at Orders 7 and 8 here, while CustSrchRec_CType puts them at 0
        /// and 2, so the two records share these types but not their element positions.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public CustId_Type CustId {
            get {
                return this.custIdField;
            }
            set {
                this.custIdField = value;
                this.RaisePropertyChanged("CustId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public AccountId_CType AccountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
                this.RaisePropertyChanged("AccountId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public OffCode_Type OffCode {
            get {
                return this.offCodeField;
            }
            set {
                this.offCodeField = value;
                this.RaisePropertyChanged("OffCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public OffDesc_Type OffDesc {
            get {
                return this.offDescField;
            }
            set {
                this.offDescField = value;
                this.RaisePropertyChanged("OffDesc");
            }
        }
        
        /// <summary>
        /// MsgSeq is a string, so sequence values are compared and ordered as text, not as numbers.
        /// For example, "10" sorts before "9".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public MsgSeq_Type MsgSeq {
            get {
                return this.msgSeqField;
            }
            set {
                this.msgSeqField = value;
                this.RaisePropertyChanged("MsgSeq");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Custom_CType CustomCustMsgSrchRec {
            get {
                return this.customCustMsgSrchRecField;
            }
            set {
                this.customCustMsgSrchRecField = value;
                this.RaisePropertyChanged("CustomCustMsgSrchRec");
            }
        }
        
        /// <summary>
        /// Ver_1 at Order 13 closes the first group. Orders 0 to 12 are all taken, so a new element
        /// for that group would force every later Order to shift.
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public MsgExpDt_Type MsgExpDt {
            get {
                return this.msgExpDtField;
            }
            set {
                this.msgExpDtField = value;
                this.RaisePropertyChanged("MsgExpDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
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
        /// MsgNxtRevDt, MsgPrtNotCode and MsgPrtNotDesc make up the group between Ver_2 at Order 15
        /// and Ver_3 at Order 19.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public MsgNxtRevDt_Type MsgNxtRevDt {
            get {
                return this.msgNxtRevDtField;
            }
            set {
                this.msgNxtRevDtField = value;
                this.RaisePropertyChanged("MsgNxtRevDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public MsgPrtNotCode_Type MsgPrtNotCode {
            get {
                return this.msgPrtNotCodeField;
            }
            set {
                this.msgPrtNotCodeField = value;
                this.RaisePropertyChanged("MsgPrtNotCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public MsgPrtNotDesc_Type MsgPrtNotDesc {
            get {
                return this.msgPrtNotDescField;
            }
            set {
                this.msgPrtNotDescField = value;
                this.RaisePropertyChanged("MsgPrtNotDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
                this.RaisePropertyChanged("Ver_3");
            }
        }
        
        /// <summary>
        /// ChngTime and MsgAuditUsrId come after the Ver_3 marker, so senders built against a
        /// schema before that marker will not send them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public ChngTime_Type ChngTime {
            get {
                return this.chngTimeField;
            }
            set {
                this.chngTimeField = value;
                this.RaisePropertyChanged("ChngTime");
            }
        }
        
        /// <summary>
        /// The property type is AuditUsrId_Type, but with no ElementName set the XML element takes
        /// the property name, MsgAuditUsrId.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public AuditUsrId_Type MsgAuditUsrId {
            get {
                return this.msgAuditUsrIdField;
            }
            set {
                this.msgAuditUsrIdField = value;
                this.RaisePropertyChanged("MsgAuditUsrId");
            }
        }
        
        /// <summary>
        /// Ver_4 at Order 22 is the last named element before the Any wildcard at 23, so a new
        /// named element would go between them and move Any.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
                this.RaisePropertyChanged("Ver_4");
            }
        }
        
        /// <summary>
        /// The wildcard is placed last (Order 23) so unrecognized elements in this namespace are
        /// kept here and do not break deserialization of the known ones.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=23)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// As on MsgType_Type, a null value leaves the attribute off this record's start tag.
        /// </summary>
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
        /// This uses the same unsynchronized add/remove pattern as the sibling types.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Delegate.Combine builds a new delegate each time, so the field always points at a
            // fixed invocation list that RaisePropertyChanged can read and invoke as a whole.
            add {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedHandler, value)));
            }
            remove {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedHandler, value)));
            }
        }
        
        /// <summary>
        /// Reading the handler into a local guards against it being cleared between the check and
        /// the call.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the thread calling the setter, in the order they
                // were added. An exception from one skips the rest and propagates out of the
                // setter.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
