/*
 * Classes that map jXchange deposit request and response messages to XML for the service client,
 * covering account product overrides, account adds, tax plan adds and tax plan beneficiary adds.
 * The MessageContract classes are the wrapped SOAP bodies, with public fields placed in body order
 * by their Order values. The _Type and _MType classes are XML-serializable records whose setters
 * store the value and then raise PropertyChanged, so a bound view or model sees every assignment.
 * Each message ends in an Any array that keeps unmatched elements from the shared namespace, so
 * unknown content from the service survives a round trip.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    using System.Xml.Serialization;
    using System;
    using System.Xml;
    using System.ServiceModel;
    
    /// <summary>
    /// Holds an integer as the element's text, plus two optional string attributes, so one element
    /// reads as a number qualified by JHANull and Rstr. For example, Value 3 with Rstr set
    /// serializes as an element whose text is 3 and which carries a Rstr attribute. JHANull is left
    /// out while it is null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgLvlTolrCnt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        /// <summary>
        /// XmlAttribute places this string on the owning element, not in a child element, and a
        /// null value writes no attribute.
        /// </summary>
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
        /// Because Value is a non-nullable int, the element always has text: an instance never
        /// given a value writes 0, and the XML cannot tell "unset" apart from a real zero.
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
        
        /// <summary>
        /// Raised by every setter in this class after the backing field is assigned, so handlers
        /// always read the new value through the getter.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Fires the event on every assignment, even when the new value equals the old one, so
        /// subscribers must tolerate repeated notices with no real change.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local first means that a handler removed on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Body of the AcctProdOvrrdAdd operation, wrapped in an AcctProdOvrrdAdd element in the
    /// service namespace. Members are written in ascending Order, and only the relative order
    /// matters, so 1, 4 and 6 give ErrOvrRdInfoArray, then Custom, then the Any elements.
    /// </summary>
    [MessageContractAttribute(IsWrapped=true, WrapperName="AcctProdOvrrdAdd", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctProdOvrrdAddRequest {
        
        /// <summary>
        /// A null array writes an xsi:nil ErrOvrRdInfoArray element instead of omitting it. Each
        /// entry becomes an ErrOvrRd child, so two entries yield two ErrOvrRd elements, and null
        /// entries are skipped rather than written as nil.
        /// </summary>
        [XmlArrayAttribute(IsNullable=true)]
        [XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        /// <summary>
        /// IsNullable makes a null Custom appear as an xsi:nil element, which keeps the slot in the
        /// body present even when empty.
        /// </summary>
        [XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Collects elements in the service namespace that match no other member, so content added
        /// on the service side is kept and can be sent back without a matching field here.
        /// </summary>
        [XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Reply to AcctProdOvrrdAdd. It carries only the status, the custom block and any unmatched
    /// elements, so callers read the outcome from RsStat and not from returned override data.
    /// </summary>
    [MessageContractAttribute(IsWrapped=true, WrapperName="AcctProdOvrrdAddResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctProdOvrrdAddResponse {
        
        /// <summary>
        /// Written first in the body, so a reader reaching it can act on the status before reading
        /// the rest.
        /// </summary>
        [XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        public RsStat_Type RsStat;
        
        [XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public Custom_CType Custom;
        
        [XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Body of AcctProdOvrrdMod. Besides the error overrides and custom block it carries the
    /// override record and a Dlt element, in that order. Their Order values 3 and 4 keep
    /// AcctProdOvrrdInfoRec ahead of Dlt.
    /// </summary>
    [MessageContractAttribute(IsWrapped=true, WrapperName="AcctProdOvrrdMod", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctProdOvrrdModRequest {
        
        /// <summary>
        /// Same array shape as the add request: nil when the array is null, and one ErrOvrRd child
        /// per non-null entry.
        /// </summary>
        [XmlArrayAttribute(IsNullable=true)]
        [XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        /// <summary>
        /// Written as xsi:nil when null, so a modify request with no record still contains the
        /// element.
        /// </summary>
        [XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public AcctProdOvrrdInfoRec_CType AcctProdOvrrdInfoRec;
        
        /// <summary>
        /// Placed right after the override record in the body. Because the field is nullable, an
        /// unset value still emits an xsi:nil Dlt element.
        /// </summary>
        [XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public Dlt_Type Dlt;
        
        [XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public Custom_CType Custom;
        
        [XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Reply to AcctProdOvrrdMod, with the same status, custom and Any layout as the add response,
    /// so both replies can be read with one pattern.
    /// </summary>
    [MessageContractAttribute(IsWrapped=true, WrapperName="AcctProdOvrrdModResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctProdOvrrdModResponse {
        
        [XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        public RsStat_Type RsStat;
        
        [XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Keeps unmatched service-namespace elements from the reply so they are not lost during
        /// deserialization.
        /// </summary>
        [XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Request record for adding an account: a header, error overrides and the account id, followed
    /// by one add block per account kind (deposit, time deposit, tracking, loan, safe deposit).
    /// Ver_1 to Ver_4 elements sit between these blocks, and a final Any array comes last. Every
    /// serialized member carries an explicit Order. XmlSerializer rejects a type where only some
    /// members are ordered, so any new member here needs an Order too.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctAddRq_MType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing fields only, read and written through the notifying properties below, so
        /// assigning a field directly raises no PropertyChanged.
        /// </summary>
        private MsgRqHdr_CType msgRqHdrField;
        
        private ErrOvrRd_CType[] errOvrRdInfoArrayField;
        
        private AccountId_CType accountIdField;
        
        private DepAdd_CType depAddField;
        
        private TimeDepAdd_CType timeDepAddField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private TrckAdd_CType trckAddField;
        
        private Ver_2_CType ver_2Field;
        
        private LnAdd_CType lnAddField;
        
        private Ver_3_CType ver_3Field;
        
        private SafeDepAdd_CType safeDepAddField;
        
        private Ver_4_CType ver_4Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order 0 makes the header the first child element. It has no IsNullable, so a null header
        /// is left out entirely rather than written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MsgRqHdr_CType MsgRqHdr {
            get {
                return this.msgRqHdrField;
            }
            set {
                this.msgRqHdrField = value;
                this.RaisePropertyChanged("MsgRqHdr");
            }
        }
        
        /// <summary>
        /// Serialized as an ErrOvrRdInfoArray wrapper holding ErrOvrRd items. A null array writes a
        /// nil wrapper and an empty array writes an empty wrapper, which gives three distinct XML
        /// forms for null, empty and filled.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray {
            get {
                return this.errOvrRdInfoArrayField;
            }
            set {
                this.errOvrRdInfoArrayField = value;
                this.RaisePropertyChanged("ErrOvrRdInfoArray");
            }
        }
        
        /// <summary>
        /// Without IsNullable, a null AccountId is left out of the XML instead of being written as
        /// xsi:nil, unlike the add blocks that follow.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AccountId_CType AccountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
                this.RaisePropertyChanged("AccountId");
            }
        }
        
        /// <summary>
        /// Written as xsi:nil when null, so a deposit-only request still lists the time-deposit,
        /// loan and other add slots explicitly as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3, IsNullable=true)]
        public DepAdd_CType DepAdd {
            get {
                return this.depAddField;
            }
            set {
                this.depAddField = value;
                this.RaisePropertyChanged("DepAdd");
            }
        }
        
        /// <summary>
        /// Sits between DepAdd and Custom. Like the other add blocks it is nil when null, so
        /// callers set only the block for the account kind being added.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4, IsNullable=true)]
        public TimeDepAdd_CType TimeDepAdd {
            get {
                return this.timeDepAddField;
            }
            set {
                this.timeDepAddField = value;
                this.RaisePropertyChanged("TimeDepAdd");
            }
        }
        
        /// <summary>
        /// Placed after the first two add blocks and before Ver_1, so custom data precedes every
        /// later add block in document order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5, IsNullable=true)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
                this.RaisePropertyChanged("Custom");
            }
        }
        
        /// <summary>
        /// No IsNullable here, so a null Ver_1 writes nothing. Its Order of 6 places it after
        /// Custom and before TrckAdd.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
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
        /// TrckAdd comes after Ver_1 in element order. Changing its Order would move the element
        /// and could break readers that expect this sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7, IsNullable=true)]
        public TrckAdd_CType TrckAdd {
            get {
                return this.trckAddField;
            }
            set {
                this.trckAddField = value;
                this.RaisePropertyChanged("TrckAdd");
            }
        }
        
        /// <summary>
        /// Separates TrckAdd from LnAdd in element order and, like the other Ver members, is
        /// omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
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
        /// Loan add block in position 9, written as nil when null, like the deposit blocks.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9, IsNullable=true)]
        public LnAdd_CType LnAdd {
            get {
                return this.lnAddField;
            }
            set {
                this.lnAddField = value;
                this.RaisePropertyChanged("LnAdd");
            }
        }
        
        /// <summary>
        /// Follows LnAdd and precedes SafeDepAdd, and is left out of the XML when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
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
        /// Safe deposit add block, the last nullable add slot in the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11, IsNullable=true)]
        public SafeDepAdd_CType SafeDepAdd {
            get {
                return this.safeDepAddField;
            }
            set {
                this.safeDepAddField = value;
                this.RaisePropertyChanged("SafeDepAdd");
            }
        }
        
        /// <summary>
        /// Last named element before the Any array. It is omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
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
        /// With Order 13 this has the highest position, so unmatched service-namespace elements are
        /// read into it and written back after every named member.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Notifies even when the same reference is assigned again; the local copy of the delegate
        /// guards against a subscriber leaving between the check and the call.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Wrapped body for AcctAddValidate, which holds only a custom block and unmatched elements.
    /// Order values 1 and 3 put Custom before Any.
    /// </summary>
    [MessageContractAttribute(IsWrapped=true, WrapperName="AcctAddValidate", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctAddValidateRequest {
        
        [XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        public Custom_CType Custom;
        
        [XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Reply to AcctAddValidate. The status comes first, then Custom, then any unmatched elements.
    /// </summary>
    [MessageContractAttribute(IsWrapped=true, WrapperName="AcctAddValidateResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctAddValidateResponse {
        
        [XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        public RsStat_Type RsStat;
        
        [XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public Custom_CType Custom;
        
        [XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Request record for adding a tax plan for a customer: the header and error overrides, the
    /// customer id, plan type and code, then the plan customer, distribution and tax info blocks.
    /// Custom, Ver_1, AccountId and Ver_2 follow, with Any last. As in the account add record,
    /// every member has an explicit Order and each setter raises PropertyChanged.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TaxPlnAddRq_MType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MsgRqHdr_CType msgRqHdrField;
        
        private ErrOvrRd_CType[] errOvrRdInfoArrayField;
        
        private CustId_Type custIdField;
        
        private PlnType_Type plnTypeField;
        
        private PlnCode_Type plnCodeField;
        
        private PlnCust_CType plnCustField;
        
        private TaxPlnDist_CType taxPlnDistField;
        
        private TaxPlnTaxInfo_CType taxPlnTaxInfoField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private AccountId_CType accountIdField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MsgRqHdr_CType MsgRqHdr {
            get {
                return this.msgRqHdrField;
            }
            set {
                this.msgRqHdrField = value;
                this.RaisePropertyChanged("MsgRqHdr");
            }
        }
        
        /// <summary>
        /// Null writes a nil wrapper, and each non-null entry becomes an ErrOvrRd child.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray {
            get {
                return this.errOvrRdInfoArrayField;
            }
            set {
                this.errOvrRdInfoArrayField = value;
                this.RaisePropertyChanged("ErrOvrRdInfoArray");
            }
        }
        
        /// <summary>
        /// CustId, PlnType and PlnCode are all written as xsi:nil when null, so the three
        /// identifying elements always appear in positions 2 to 4.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true)]
        public CustId_Type CustId {
            get {
                return this.custIdField;
            }
            set {
                this.custIdField = value;
                this.RaisePropertyChanged("CustId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, IsNullable=true)]
        public PlnType_Type PlnType {
            get {
                return this.plnTypeField;
            }
            set {
                this.plnTypeField = value;
                this.RaisePropertyChanged("PlnType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, IsNullable=true)]
        public PlnCode_Type PlnCode {
            get {
                return this.plnCodeField;
            }
            set {
                this.plnCodeField = value;
                this.RaisePropertyChanged("PlnCode");
            }
        }
        
        /// <summary>
        /// PlnCust has no IsNullable, so a null value is left out, while its nullable neighbours
        /// still appear as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public PlnCust_CType PlnCust {
            get {
                return this.plnCustField;
            }
            set {
                this.plnCustField = value;
                this.RaisePropertyChanged("PlnCust");
            }
        }
        
        /// <summary>
        /// Distribution block at position 6, written as nil when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6, IsNullable=true)]
        public TaxPlnDist_CType TaxPlnDist {
            get {
                return this.taxPlnDistField;
            }
            set {
                this.taxPlnDistField = value;
                this.RaisePropertyChanged("TaxPlnDist");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7, IsNullable=true)]
        public TaxPlnTaxInfo_CType TaxPlnTaxInfo {
            get {
                return this.taxPlnTaxInfoField;
            }
            set {
                this.taxPlnTaxInfoField = value;
                this.RaisePropertyChanged("TaxPlnTaxInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8, IsNullable=true)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
                this.RaisePropertyChanged("Custom");
            }
        }
        
        /// <summary>
        /// Ver_1 separates the custom block from AccountId, and the account id is written only
        /// after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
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
        /// AccountId comes late here (Order 10), after Ver_1, while the account add record puts it
        /// at Order 2. Code that fills both records should not assume the same position.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10, IsNullable=true)]
        public AccountId_CType AccountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
                this.RaisePropertyChanged("AccountId");
            }
        }
        
        /// <summary>
        /// Last named element, omitted when null, just before the Any array.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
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
        /// Order 12 puts captured unmatched elements after every named member of the tax plan
        /// record.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same notification pattern as the other records: it raises the event on every set, using
        /// a local copy of the delegate.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Body for TaxPlnAddValidate, with the same two-member shape as AcctAddValidateRequest.
    /// </summary>
    [MessageContractAttribute(IsWrapped=true, WrapperName="TaxPlnAddValidate", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TaxPlnAddValidateRequest {
        
        [XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        public Custom_CType Custom;
        
        [XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Reply to TaxPlnAddValidate, with status first, then custom data, then unmatched elements.
    /// </summary>
    [MessageContractAttribute(IsWrapped=true, WrapperName="TaxPlnAddValidateResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TaxPlnAddValidateResponse {
        
        [XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        public RsStat_Type RsStat;
        
        [XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public Custom_CType Custom;
        
        [XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Request record for adding a tax plan beneficiary. It shares the header, error override,
    /// customer id, plan type and plan code prefix with the tax plan add record, then replaces the
    /// plan blocks with a single Benf element. Custom, Ver_1, AccountId, Ver_2 and Any follow in
    /// that order, each with an explicit Order.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TaxPlnBenfAddRq_MType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MsgRqHdr_CType msgRqHdrField;
        
        private ErrOvrRd_CType[] errOvrRdInfoArrayField;
        
        private CustId_Type custIdField;
        
        private PlnType_Type plnTypeField;
        
        private PlnCode_Type plnCodeField;
        
        private Benf_CType benfField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private AccountId_CType accountIdField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MsgRqHdr_CType MsgRqHdr {
            get {
                return this.msgRqHdrField;
            }
            set {
                this.msgRqHdrField = value;
                this.RaisePropertyChanged("MsgRqHdr");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray {
            get {
                return this.errOvrRdInfoArrayField;
            }
            set {
                this.errOvrRdInfoArrayField = value;
                this.RaisePropertyChanged("ErrOvrRdInfoArray");
            }
        }
        
        /// <summary>
        /// CustId, PlnType and PlnCode are nillable, so they appear as xsi:nil elements when unset.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true)]
        public CustId_Type CustId {
            get {
                return this.custIdField;
            }
            set {
                this.custIdField = value;
                this.RaisePropertyChanged("CustId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, IsNullable=true)]
        public PlnType_Type PlnType {
            get {
                return this.plnTypeField;
            }
            set {
                this.plnTypeField = value;
                this.RaisePropertyChanged("PlnType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, IsNullable=true)]
        public PlnCode_Type PlnCode {
            get {
                return this.plnCodeField;
            }
            set {
                this.plnCodeField = value;
                this.RaisePropertyChanged("PlnCode");
            }
        }
        
        /// <summary>
        /// The only content block specific to this record. It has no IsNullable, so a null Benf is
        /// left out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Benf_CType Benf {
            get {
                return this.benfField;
            }
            set {
                this.benfField = value;
                this.RaisePropertyChanged("Benf");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6, IsNullable=true)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
                this.RaisePropertyChanged("Custom");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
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
        /// As in the tax plan add record, AccountId comes after Ver_1 instead of near the start.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8, IsNullable=true)]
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
        /// Order 10 is the highest position here, so unmatched elements are written after Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises PropertyChanged after every assignment. The local delegate copy keeps the call
        /// safe if the last handler is removed while it runs.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Body for TaxPlnBenfAddValidate, holding only Custom and unmatched elements.
    /// </summary>
    [MessageContractAttribute(IsWrapped=true, WrapperName="TaxPlnBenfAddValidate", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TaxPlnBenfAddValidateRequest {
        
        [XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        public Custom_CType Custom;
        
        [XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Reply to TaxPlnBenfAddValidate, with the same status, custom and Any layout as the other
    /// validate responses.
    /// </summary>
    [MessageContractAttribute(IsWrapped=true, WrapperName="TaxPlnBenfAddValidateResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TaxPlnBenfAddValidateResponse {
        
        [XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        public RsStat_Type RsStat;
        
        [XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public Custom_CType Custom;
        
        [XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Wraps a single string written as the element's text content, with no attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TimeDepRenOvrrdType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        /// <summary>
        /// The string is written as text and not as a child element, so a null value writes an
        /// element with no text.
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
        
        /// <summary>
        /// Fires on every Value assignment, using a local copy of the handler so that a concurrent
        /// unsubscribe cannot leave it null at the call.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
