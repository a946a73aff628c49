/*
 * Models one record that pairs an account identifier with access, product, relationship, fee, plan
 * and posting-amount details, as one XML element handled by XmlSerializer. Each property holds a
 * small wrapper object for one child element, and the Order values 0 through 31 fix the sequence
 * in which the children are written. Properties at Orders 0 to 16 are nillable, so a null there
 * still produces an element marked nil, while properties at Orders 17 to 30 are dropped from the
 * output when null. Elements in the same namespace that match no property land in Any, and every
 * setter notifies PropertyChanged listeners.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctIdAccessInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Each backing field holds a reference to a wrapper object rather than a raw value and
        /// starts out null; whether a null here produces a nil element or no element at all depends
        /// on the IsNullable setting of its property.
        /// </summary>
        private AccountId_CType accountIdField;
        
        private AccessAlw_Type accessAlwField;
        
        private ProdCode_Type prodCodeField;
        
        private ProdDesc_Type prodDescField;
        
        private AcctRelCode_Type acctRelCodeField;
        
        private AcctRelDesc_Type acctRelDescField;
        
        private Rmk_Type rmkField;
        
        private AliasAcctName_Type aliasAcctNameField;
        
        private AcctElecDocType_Type acctElecDocTypeField;
        
        private StopPmtAddAnlysId_Type stopPmtAddAnlysIdField;
        
        private StopPmtAddFeeAmt_Type stopPmtAddFeeAmtField;
        
        private XferFromAnlysId_Type xferFromAnlysIdField;
        
        private XferFromFeeAmt_Type xferFromFeeAmtField;
        
        private StmtRetrvAnlysId_Type stmtRetrvAnlysIdField;
        
        private StmtRetrvFeeAmt_Type stmtRetrvFeeAmtField;
        
        private FeeChgStmtType_Type feeChgStmtTypeField;
        
        private LnPmtAlw_Type lnPmtAlwField;
        
        private CustId_Type custIdField;
        
        private PlnCode_Type plnCodeField;
        
        private PlnDesc_Type plnDescField;
        
        private ACHCrPostAmt_Type aCHCrPostAmtField;
        
        private ACHDrPostAmt_Type aCHDrPostAmtField;
        
        private CkCrPostAmt_Type ckCrPostAmtField;
        
        private CkDrPostAmt_Type ckDrPostAmtField;
        
        private OTCCrPostAmt_Type oTCCrPostAmtField;
        
        private OTCDrPostAmt_Type oTCDrPostAmtField;
        
        private WireCrPostAmt_Type wireCrPostAmtField;
        
        private WireDrPostAmt_Type wireDrPostAmtField;
        
        private XferCrPostAmt_Type xferCrPostAmtField;
        
        private XferDrPostAmt_Type xferDrPostAmtField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Because one member sets Order, XmlSerializer requires every serialized member to set it
        /// too, so a new property needs its own Order value placed in the sequence. IsNullable=true
        /// means a null AccountId is written as an empty AccountId element with xsi:nil set to true
        /// instead of being left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public AccountId_CType AccountId {
            get {
                return this.accountIdField;
            }
            // The setter does not compare against the old value, so assigning the same reference
            // again still raises PropertyChanged for AccountId.
            set {
                this.accountIdField = value;
                this.RaisePropertyChanged("AccountId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public AccessAlw_Type AccessAlw {
            get {
                return this.accessAlwField;
            }
            set {
                this.accessAlwField = value;
                this.RaisePropertyChanged("AccessAlw");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public ProdCode_Type ProdCode {
            get {
                return this.prodCodeField;
            }
            set {
                this.prodCodeField = value;
                this.RaisePropertyChanged("ProdCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public ProdDesc_Type ProdDesc {
            get {
                return this.prodDescField;
            }
            set {
                this.prodDescField = value;
                this.RaisePropertyChanged("ProdDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public AcctRelCode_Type AcctRelCode {
            get {
                return this.acctRelCodeField;
            }
            set {
                this.acctRelCodeField = value;
                this.RaisePropertyChanged("AcctRelCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public AcctRelDesc_Type AcctRelDesc {
            get {
                return this.acctRelDescField;
            }
            set {
                this.acctRelDescField = value;
                this.RaisePropertyChanged("AcctRelDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public Rmk_Type Rmk {
            get {
                return this.rmkField;
            }
            set {
                this.rmkField = value;
                this.RaisePropertyChanged("Rmk");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public AliasAcctName_Type AliasAcctName {
            get {
                return this.aliasAcctNameField;
            }
            set {
                this.aliasAcctNameField = value;
                this.RaisePropertyChanged("AliasAcctName");
            }
        }
        
        /// <summary>
        /// AcctElecDocType holds a wrapper with its own JHANull and Rstr attributes plus text;
        /// changing a property on that inner object raises the inner object's PropertyChanged, not
        /// this class's, so a listener here sees only a whole-object replacement.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public AcctElecDocType_Type AcctElecDocType {
            get {
                return this.acctElecDocTypeField;
            }
            set {
                this.acctElecDocTypeField = value;
                this.RaisePropertyChanged("AcctElecDocType");
            }
        }
        
        /// <summary>
        /// StopPmtAddAnlysId and StopPmtAddFeeAmt sit next to each other at Orders 9 and 10, as do
        /// the XferFrom and StmtRetrv pairs after them; in each pair an identifier wrapper with
        /// string text comes first, followed by an amount wrapper with decimal text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public StopPmtAddAnlysId_Type StopPmtAddAnlysId {
            get {
                return this.stopPmtAddAnlysIdField;
            }
            set {
                this.stopPmtAddAnlysIdField = value;
                this.RaisePropertyChanged("StopPmtAddAnlysId");
            }
        }
        
        /// <summary>
        /// The amount wrappers StopPmtAddFeeAmt, XferFromFeeAmt and StmtRetrvFeeAmt carry a decimal
        /// Value that defaults to 0. Once the wrapper itself is non-null, a number is therefore
        /// always written as its text, even if Value was never set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public StopPmtAddFeeAmt_Type StopPmtAddFeeAmt {
            get {
                return this.stopPmtAddFeeAmtField;
            }
            set {
                this.stopPmtAddFeeAmtField = value;
                this.RaisePropertyChanged("StopPmtAddFeeAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public XferFromAnlysId_Type XferFromAnlysId {
            get {
                return this.xferFromAnlysIdField;
            }
            set {
                this.xferFromAnlysIdField = value;
                this.RaisePropertyChanged("XferFromAnlysId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public XferFromFeeAmt_Type XferFromFeeAmt {
            get {
                return this.xferFromFeeAmtField;
            }
            set {
                this.xferFromFeeAmtField = value;
                this.RaisePropertyChanged("XferFromFeeAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public StmtRetrvAnlysId_Type StmtRetrvAnlysId {
            get {
                return this.stmtRetrvAnlysIdField;
            }
            set {
                this.stmtRetrvAnlysIdField = value;
                this.RaisePropertyChanged("StmtRetrvAnlysId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public StmtRetrvFeeAmt_Type StmtRetrvFeeAmt {
            get {
                return this.stmtRetrvFeeAmtField;
            }
            set {
                this.stmtRetrvFeeAmtField = value;
                this.RaisePropertyChanged("StmtRetrvFeeAmt");
            }
        }
        
        /// <summary>
        /// FeeChgStmtType wraps string text with JHANull and Rstr attributes, in the same way as
        /// StopPmtAddAnlysId and XferFromAnlysId. The wrapper type, not this class, decides how its
        /// text is typed.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public FeeChgStmtType_Type FeeChgStmtType {
            get {
                return this.feeChgStmtTypeField;
            }
            set {
                this.feeChgStmtTypeField = value;
                this.RaisePropertyChanged("FeeChgStmtType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public LnPmtAlw_Type LnPmtAlw {
            get {
                return this.lnPmtAlwField;
            }
            set {
                this.lnPmtAlwField = value;
                this.RaisePropertyChanged("LnPmtAlw");
            }
        }
        
        /// <summary>
        /// CustId at Order=17 is the first member without IsNullable. From here through Ver_1 a
        /// null property emits no element at all, whereas the earlier members emit a nil-marked
        /// element, so setting one of these to null removes it from the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public CustId_Type CustId {
            get {
                return this.custIdField;
            }
            set {
                this.custIdField = value;
                this.RaisePropertyChanged("CustId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public PlnCode_Type PlnCode {
            get {
                return this.plnCodeField;
            }
            set {
                this.plnCodeField = value;
                this.RaisePropertyChanged("PlnCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public PlnDesc_Type PlnDesc {
            get {
                return this.plnDescField;
            }
            set {
                this.plnDescField = value;
                this.RaisePropertyChanged("PlnDesc");
            }
        }
        
        /// <summary>
        /// Orders 20 through 29 run in pairs, one member ending in CrPostAmt and one in DrPostAmt
        /// for each of ACH, Ck, OTC, Wire and Xfer. Keeping each pair adjacent and in this order
        /// preserves the element sequence the XML follows.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public ACHCrPostAmt_Type ACHCrPostAmt {
            get {
                return this.aCHCrPostAmtField;
            }
            set {
                this.aCHCrPostAmtField = value;
                this.RaisePropertyChanged("ACHCrPostAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public ACHDrPostAmt_Type ACHDrPostAmt {
            get {
                return this.aCHDrPostAmtField;
            }
            set {
                this.aCHDrPostAmtField = value;
                this.RaisePropertyChanged("ACHDrPostAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public CkCrPostAmt_Type CkCrPostAmt {
            get {
                return this.ckCrPostAmtField;
            }
            set {
                this.ckCrPostAmtField = value;
                this.RaisePropertyChanged("CkCrPostAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public CkDrPostAmt_Type CkDrPostAmt {
            get {
                return this.ckDrPostAmtField;
            }
            set {
                this.ckDrPostAmtField = value;
                this.RaisePropertyChanged("CkDrPostAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public OTCCrPostAmt_Type OTCCrPostAmt {
            get {
                return this.oTCCrPostAmtField;
            }
            set {
                this.oTCCrPostAmtField = value;
                this.RaisePropertyChanged("OTCCrPostAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public OTCDrPostAmt_Type OTCDrPostAmt {
            get {
                return this.oTCDrPostAmtField;
            }
            set {
                this.oTCDrPostAmtField = value;
                this.RaisePropertyChanged("OTCDrPostAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public WireCrPostAmt_Type WireCrPostAmt {
            get {
                return this.wireCrPostAmtField;
            }
            set {
                this.wireCrPostAmtField = value;
                this.RaisePropertyChanged("WireCrPostAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public WireDrPostAmt_Type WireDrPostAmt {
            get {
                return this.wireDrPostAmtField;
            }
            set {
                this.wireDrPostAmtField = value;
                this.RaisePropertyChanged("WireDrPostAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public XferCrPostAmt_Type XferCrPostAmt {
            get {
                return this.xferCrPostAmtField;
            }
            set {
                this.xferCrPostAmtField = value;
                this.RaisePropertyChanged("XferCrPostAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public XferDrPostAmt_Type XferDrPostAmt {
            get {
                return this.xferDrPostAmtField;
            }
            set {
                this.xferDrPostAmtField = value;
                this.RaisePropertyChanged("XferDrPostAmt");
            }
        }
        
        /// <summary>
        /// Ver_1 is written at Order=30, after every named field and before the Any elements; like
        /// the members from CustId on, a null Ver_1 is simply left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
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
        /// When reading, XmlAnyElement with this namespace collects the child elements from that
        /// namespace that match no named property, and it writes the stored XmlElement nodes back
        /// last. Replacing the array raises PropertyChanged, but editing an element inside it does
        /// not.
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
        /// Each setter raises this event with its property's name as a string. The serializer sets
        /// the properties while it builds the object, before any handler can be attached, so
        /// reading XML raises nothing that a subscriber sees.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Being protected in a sealed class, this method is reachable only from the class's own
        /// setters. Each setter passes its own property name as a literal, so renaming a property
        /// means changing that string too, or listeners will receive the old name.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Taking a local copy of the event before testing it means an unsubscribe on another
            // thread after the null check cannot make the call hit a null delegate.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
