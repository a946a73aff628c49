/*
 * Sealed XML data classes that XmlSerializer maps to and from a nested record. x_BusDetail_CType
 * wraps one BusDetail_CType together with companion elements. BusDetail_CType holds the coded
 * fields, and small leaf types such as OffCode_Type each carry one text value plus two string
 * attributes. Every property setter stores the new value and then raises PropertyChanged with that
 * property's own name, so listeners see each assignment, including those the serializer makes
 * while reading. Order values on the element members fix the exact child sequence, and an
 * XmlAnyElement array at the end of each composite keeps leftover elements from the same
 * namespace. No class validates, converts or compares values; they only store and report them.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    /// <summary>
    /// A leaf element with two optional string attributes and string character content; the element
    /// name comes from whichever property refers to this type, not from the class.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RptChapType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing fields start null, so a freshly built instance has no attributes and no text
        /// until a setter runs.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// Written as an XML attribute named after the property; a null value leaves the attribute
        /// out on write, and a missing attribute leaves it null on read.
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
        
        /// <summary>
        /// Also an attribute; nothing here checks or interprets its content, so any string
        /// round-trips unchanged.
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
        /// XmlText maps this to the element's character content, so a null Value writes an element
        /// that has only its attributes and no text.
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
        
        /// <summary>
        /// Raised once per setter call; assigning a value equal to the current one still raises it,
        /// because no comparison is made.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Shared by every setter in the class; being protected on a sealed class, it is reachable
        /// only from inside this class.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The handler is copied to a local first, so a subscriber removed on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers, no event arguments are allocated and nothing is raised.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Wrapper whose children are written in Order 0 through 14: the BusDetail_CType record first,
    /// then the companion description elements, with Ver_1, SalesPersonDesc and Ver_2 at fixed
    /// positions, then any extra elements. None of its element members set IsNullable, so a null
    /// property is simply omitted rather than written as a nil element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_BusDetail_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private BusDetail_CType busDetailField;
        
        private OffDesc_Type offDescField;
        
        private BrDesc_Type brDescField;
        
        private CustDesc_Type custDescField;
        
        private GroupDesc_Type groupDescField;
        
        private InsiderDesc_Type insiderDescField;
        
        private CustImporDesc_Type custImporDescField;
        
        private LeaseSecDesc_Type leaseSecDescField;
        
        private CustCycleDesc_Type custCycleDescField;
        
        private MailDirDesc_Type mailDirDescField;
        
        private FinStmtWavDesc_Type finStmtWavDescField;
        
        private Ver_1_CType ver_1Field;
        
        private SalesPersonDesc_Type salesPersonDescField;
        
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// Holds extra elements captured on read, in document order; stays null when none were
        /// present.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order=0 makes BusDetail the first child. XmlSerializer requires either every element
        /// member of a class or none to carry an Order, so a new member needs one too, and
        /// inserting one mid-sequence means renumbering those after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public BusDetail_CType BusDetail {
            get {
                return this.busDetailField;
            }
            set {
                this.busDetailField = value;
                this.RaisePropertyChanged("BusDetail");
            }
        }
        
        /// <summary>
        /// The element name is taken from the property name, so renaming OffDesc or any sibling
        /// changes what is written and what is recognized on read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public OffDesc_Type OffDesc {
            get {
                return this.offDescField;
            }
            set {
                this.offDescField = value;
                this.RaisePropertyChanged("OffDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public BrDesc_Type BrDesc {
            get {
                return this.brDescField;
            }
            set {
                this.brDescField = value;
                this.RaisePropertyChanged("BrDesc");
            }
        }
        
        /// <summary>
        /// Each description member has its own type, so values cannot be swapped between slots,
        /// even where the types might share a shape.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CustDesc_Type CustDesc {
            get {
                return this.custDescField;
            }
            set {
                this.custDescField = value;
                this.RaisePropertyChanged("CustDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public GroupDesc_Type GroupDesc {
            get {
                return this.groupDescField;
            }
            set {
                this.groupDescField = value;
                this.RaisePropertyChanged("GroupDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public InsiderDesc_Type InsiderDesc {
            get {
                return this.insiderDescField;
            }
            set {
                this.insiderDescField = value;
                this.RaisePropertyChanged("InsiderDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public CustImporDesc_Type CustImporDesc {
            get {
                return this.custImporDescField;
            }
            set {
                this.custImporDescField = value;
                this.RaisePropertyChanged("CustImporDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public LeaseSecDesc_Type LeaseSecDesc {
            get {
                return this.leaseSecDescField;
            }
            set {
                this.leaseSecDescField = value;
                this.RaisePropertyChanged("LeaseSecDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public CustCycleDesc_Type CustCycleDesc {
            get {
                return this.custCycleDescField;
            }
            set {
                this.custCycleDescField = value;
                this.RaisePropertyChanged("CustCycleDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public MailDirDesc_Type MailDirDesc {
            get {
                return this.mailDirDescField;
            }
            set {
                this.mailDirDescField = value;
                this.RaisePropertyChanged("MailDirDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public FinStmtWavDesc_Type FinStmtWavDesc {
            get {
                return this.finStmtWavDescField;
            }
            set {
                this.finStmtWavDescField = value;
                this.RaisePropertyChanged("FinStmtWavDesc");
            }
        }
        
        /// <summary>
        /// Ver_1 is placed by Order like any other child, between FinStmtWavDesc and
        /// SalesPersonDesc; members listed after it must keep higher Order values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public SalesPersonDesc_Type SalesPersonDesc {
            get {
                return this.salesPersonDescField;
            }
            set {
                this.salesPersonDescField = value;
                this.RaisePropertyChanged("SalesPersonDesc");
            }
        }
        
        /// <summary>
        /// Ver_2 at Order 13 is the last named child, so it is written just before any captured
        /// extras.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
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
        /// Collects, in document order, elements from the stated namespace that match no named
        /// member, and writes them back after Ver_2; because of the namespace filter, elements from
        /// other namespaces are not stored here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=14)]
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
        /// Fires for every property of the wrapper, but not when a property of the nested
        /// BusDetail_CType changes, since that object raises its own event.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same pattern as in each class here: copy the handler, test it for null, then invoke it
        /// with this instance as sender.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Record with 32 ordered children, Order 0 through 31. Most single-value members set
    /// IsNullable=true, so a null reference is written as an element marked xsi:nil instead of
    /// being dropped. Custom, the Ver_ members, BnkRptcyInfoRec, LastConDt, OrigOwnCustId,
    /// NetWorthAmt and both arrays are omitted when null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BusDetail_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private OffCode_Type offCodeField;
        
        private BrCode_Type brCodeField;
        
        private CustCode_Type custCodeField;
        
        private GroupCode_Type groupCodeField;
        
        private AbbrCustDesc_Type abbrCustDescField;
        
        /// <summary>
        /// The property replaces the whole array; changing an element in place raises no
        /// PropertyChanged.
        /// </summary>
        private UserDefInfo_CType[] userDefInfoArrayField;
        
        private InsiderCode_Type insiderCodeField;
        
        private CustImporCode_Type custImporCodeField;
        
        private LeaseSecCode_Type leaseSecCodeField;
        
        private NetWorth_Type netWorthField;
        
        private CustCycleCode_Type custCycleCodeField;
        
        private MailDirCode_Type mailDirCodeField;
        
        private ProfAnlys_Type profAnlysField;
        
        private FinStmtWavCode_Type finStmtWavCodeField;
        
        private FinStmtWavDt_Type finStmtWavDtField;
        
        private LastFinStmtDt_Type lastFinStmtDtField;
        
        private FinStmtExpDt_Type finStmtExpDtField;
        
        private LastFinStmtLtrDt_Type lastFinStmtLtrDtField;
        
        private SalesPerson_Type salesPersonField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private BnkRptcyInfoRec_CType bnkRptcyInfoRecField;
        
        private OffInfoRec_CType[] offInfoArrayField;
        
        private Ver_2_CType ver_2Field;
        
        private LangType_Type langTypeField;
        
        private Ver_3_CType ver_3Field;
        
        private LastConDt_Type lastConDtField;
        
        private OrigOwnCustId_Type origOwnCustIdField;
        
        private Ver_4_CType ver_4Field;
        
        private NetWorthAmt_Type netWorthAmtField;
        
        private Ver_5_CType ver_5Field;
        
        /// <summary>
        /// Receives leftover same-namespace elements on read; stays null when every child matched a
        /// named member.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable=true: a null OffCode is written as an OffCode element carrying
        /// xsi:nil="true", and such an element reads back as a null reference rather than an empty
        /// OffCode_Type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public OffCode_Type OffCode {
            get {
                return this.offCodeField;
            }
            set {
                this.offCodeField = value;
                this.RaisePropertyChanged("OffCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public BrCode_Type BrCode {
            get {
                return this.brCodeField;
            }
            set {
                this.brCodeField = value;
                this.RaisePropertyChanged("BrCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public CustCode_Type CustCode {
            get {
                return this.custCodeField;
            }
            set {
                this.custCodeField = value;
                this.RaisePropertyChanged("CustCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public GroupCode_Type GroupCode {
            get {
                return this.groupCodeField;
            }
            set {
                this.groupCodeField = value;
                this.RaisePropertyChanged("GroupCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public AbbrCustDesc_Type AbbrCustDesc {
            get {
                return this.abbrCustDescField;
            }
            set {
                this.abbrCustDescField = value;
                this.RaisePropertyChanged("AbbrCustDesc");
            }
        }
        
        /// <summary>
        /// XmlArray writes a UserDefInfoArray wrapper element whose children are each named
        /// UserDefInfo; a null array omits the wrapper, while an empty array writes the wrapper
        /// with no children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("UserDefInfo")]
        public UserDefInfo_CType[] UserDefInfoArray {
            get {
                return this.userDefInfoArrayField;
            }
            set {
                this.userDefInfoArrayField = value;
                this.RaisePropertyChanged("UserDefInfoArray");
            }
        }
        
        /// <summary>
        /// The members after the array resume IsNullable=true, continuing the numbering from Order
        /// 6.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public InsiderCode_Type InsiderCode {
            get {
                return this.insiderCodeField;
            }
            set {
                this.insiderCodeField = value;
                this.RaisePropertyChanged("InsiderCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public CustImporCode_Type CustImporCode {
            get {
                return this.custImporCodeField;
            }
            set {
                this.custImporCodeField = value;
                this.RaisePropertyChanged("CustImporCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public LeaseSecCode_Type LeaseSecCode {
            get {
                return this.leaseSecCodeField;
            }
            set {
                this.leaseSecCodeField = value;
                this.RaisePropertyChanged("LeaseSecCode");
            }
        }
        
        /// <summary>
        /// NetWorth and NetWorthAmt are separate elements, at Order 9 and 29, with separate types;
        /// setting one never touches the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public NetWorth_Type NetWorth {
            get {
                return this.netWorthField;
            }
            set {
                this.netWorthField = value;
                this.RaisePropertyChanged("NetWorth");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public CustCycleCode_Type CustCycleCode {
            get {
                return this.custCycleCodeField;
            }
            set {
                this.custCycleCodeField = value;
                this.RaisePropertyChanged("CustCycleCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public MailDirCode_Type MailDirCode {
            get {
                return this.mailDirCodeField;
            }
            set {
                this.mailDirCodeField = value;
                this.RaisePropertyChanged("MailDirCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public ProfAnlys_Type ProfAnlys {
            get {
                return this.profAnlysField;
            }
            set {
                this.profAnlysField = value;
                this.RaisePropertyChanged("ProfAnlys");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public FinStmtWavCode_Type FinStmtWavCode {
            get {
                return this.finStmtWavCodeField;
            }
            set {
                this.finStmtWavCodeField = value;
                this.RaisePropertyChanged("FinStmtWavCode");
            }
        }
        
        /// <summary>
        /// The date members are typed wrappers, not DateTime, so this class does no date parsing or
        /// formatting; whatever the wrapper holds is passed through as is.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public FinStmtWavDt_Type FinStmtWavDt {
            get {
                return this.finStmtWavDtField;
            }
            set {
                this.finStmtWavDtField = value;
                this.RaisePropertyChanged("FinStmtWavDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public LastFinStmtDt_Type LastFinStmtDt {
            get {
                return this.lastFinStmtDtField;
            }
            set {
                this.lastFinStmtDtField = value;
                this.RaisePropertyChanged("LastFinStmtDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public FinStmtExpDt_Type FinStmtExpDt {
            get {
                return this.finStmtExpDtField;
            }
            set {
                this.finStmtExpDtField = value;
                this.RaisePropertyChanged("FinStmtExpDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public LastFinStmtLtrDt_Type LastFinStmtLtrDt {
            get {
                return this.lastFinStmtLtrDtField;
            }
            set {
                this.lastFinStmtLtrDtField = value;
                this.RaisePropertyChanged("LastFinStmtLtrDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public SalesPerson_Type SalesPerson {
            get {
                return this.salesPersonField;
            }
            set {
                this.salesPersonField = value;
                this.RaisePropertyChanged("SalesPerson");
            }
        }
        
        /// <summary>
        /// Custom is the first single element without IsNullable, so from here on single elements
        /// are dropped when null, with LangType at Order 24 as the only exception.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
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
        /// This Ver_1 is a separate instance from the one on x_BusDetail_CType; setting one does
        /// not affect the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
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
        /// Omitted when null, since IsNullable is not set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public BnkRptcyInfoRec_CType BnkRptcyInfoRec {
            get {
                return this.bnkRptcyInfoRecField;
            }
            set {
                this.bnkRptcyInfoRecField = value;
                this.RaisePropertyChanged("BnkRptcyInfoRec");
            }
        }
        
        /// <summary>
        /// Items are named OffInfoRec with IsNullable=false, so a null entry inside the array is
        /// skipped on write rather than written as a nil item.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=22)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OffInfoRec", IsNullable=false)]
        public OffInfoRec_CType[] OffInfoArray {
            get {
                return this.offInfoArrayField;
            }
            set {
                this.offInfoArrayField = value;
                this.RaisePropertyChanged("OffInfoArray");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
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
        /// LangType returns to IsNullable=true among non-nullable neighbours, so a null here still
        /// produces a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public LangType_Type LangType {
            get {
                return this.langTypeField;
            }
            set {
                this.langTypeField = value;
                this.RaisePropertyChanged("LangType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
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
        /// LastConDt, OrigOwnCustId and NetWorthAmt lack IsNullable, unlike the earlier code and
        /// date members, so a null value leaves no trace in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public LastConDt_Type LastConDt {
            get {
                return this.lastConDtField;
            }
            set {
                this.lastConDtField = value;
                this.RaisePropertyChanged("LastConDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public OrigOwnCustId_Type OrigOwnCustId {
            get {
                return this.origOwnCustIdField;
            }
            set {
                this.origOwnCustIdField = value;
                this.RaisePropertyChanged("OrigOwnCustId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
                this.RaisePropertyChanged("Ver_4");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public NetWorthAmt_Type NetWorthAmt {
            get {
                return this.netWorthAmtField;
            }
            set {
                this.netWorthAmtField = value;
                this.RaisePropertyChanged("NetWorthAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public Ver_5_CType Ver_5 {
            get {
                return this.ver_5Field;
            }
            set {
                this.ver_5Field = value;
                this.RaisePropertyChanged("Ver_5");
            }
        }
        
        /// <summary>
        /// With Order=31, the captured extras are written after Ver_5 and so after every named
        /// child.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=31)]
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
        /// Assigning Any or either array raises this event; editing their contents does not.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Called after the field is assigned, so a handler that reads the property back sees the
        /// new value.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Same three-string shape as RptChapType_Type, used as the type of BusDetail_CType.OffCode,
    /// whose IsNullable setting decides whether a null instance is written as nil.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OffCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// A non-null instance with all three properties null still writes an element, with no
        /// attributes and no text, which differs from the nil element written for a null reference.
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
        /// Value is a plain string, so a code such as 007 keeps its leading zeros through a round
        /// trip.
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
        /// Each leaf class has its own copy of this helper and its own event, so subscribing to one
        /// instance reports only that instance's changes.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Type of BusDetail_CType.BrCode at Order 1; its members map exactly as in OffCode_Type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BrCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// The attribute name JHANull is taken from the property name as written, including its
        /// casing, so the casing must not change.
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
        /// Whitespace inside the text content is kept as part of Value; nothing here trims it.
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
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Type of BusDetail_CType.CustCode. Each leaf type is a separate class, so a CustCode_Type
    /// cannot be assigned to OffCode or BrCode, even though the shapes match.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CustCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
        /// Setting Value raises PropertyChanged for Value only; the two attribute properties stay
        /// as they were.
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
        /// The sender passed is this instance, so a handler can tell which leaf object changed when
        /// several share one handler.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Type of BusDetail_CType.GroupCode at Order 3; it maps just like the other code types.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class GroupCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
        
        /// <summary>
        /// Rstr and JHANull are independent; setting one neither clears nor checks the other.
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
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the event synchronously on the caller's thread, so a slow handler delays the
        /// setter's return.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Type of BusDetail_CType.AbbrCustDesc at Order 4, the last nillable element before the
    /// UserDefInfoArray list.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AbbrCustDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
        /// The element's text is stored here verbatim; no length limit is enforced by this class.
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
        /// Same copy, test and invoke sequence as the other leaf classes; any change to this
        /// pattern should be made in every class to keep their behaviour alike.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
