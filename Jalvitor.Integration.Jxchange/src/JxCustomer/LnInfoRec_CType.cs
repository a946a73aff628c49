/*
 * Models one XML record type, LnInfoRec_CType, along with the small value wrappers that several of
 * its elements use. The container has fifty members that XmlSerializer writes in ascending Order.
 * Child elements of the shared namespace that match no member are kept in Any and written again
 * last. Each wrapper carries one typed text value plus two optional string attributes, JHANull and
 * Rstr, while Term_CType nests further wrappers. Every property setter stores its value and then
 * raises PropertyChanged through that class's own RaisePropertyChanged. Nothing is validated, and
 * no state is shared between instances.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    /// <summary>
    /// Serializable allows runtime serialization of the object graph, and XmlType places the schema
    /// type in the shared namespace. The element name an instance gets comes from the member that
    /// holds it, not from this class. All fifty element members carry an Order from 0 to 49.
    /// XmlSerializer refuses a type where some element members have an Order and others do not, so
    /// any member added here must also be given one.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The backing fields are assigned only inside the matching setters, which keeps
        /// PropertyChanged in step with every change. Writing a field directly from new code inside
        /// the class would change the data without notifying anyone.
        /// </summary>
        private UnusedCrAccr_Type unusedCrAccrField;
        
        private UEInsurAccr_Type uEInsurAccrField;
        
        private Term_CType termField;
        
        private SemiDay2_Type semiDay2Field;
        
        private SemiDay1_Type semiDay1Field;
        
        private RemPmtCnt_Type remPmtCntField;
        
        private PmtTermUnits_Type pmtTermUnitsField;
        
        private PmtTerm_Type pmtTermField;
        
        private PmtDayOfMonth_Type pmtDayOfMonthField;
        
        private PmtCode_Type pmtCodeField;
        
        private PmtAmtDue_Type pmtAmtDueField;
        
        private PmtAmt_Type pmtAmtField;
        
        private PIAmt_Type pIAmtField;
        
        private PayoffGoodThruDt_Type payoffGoodThruDtField;
        
        private PastDueAmt_Type pastDueAmtField;
        
        private PartPmtAmt_Type partPmtAmtField;
        
        private OrigBal_Type origBalField;
        
        private OpenDt_Type openDtField;
        
        private OffCode_Type offCodeField;
        
        private NxtSchedPmtDt_Type nxtSchedPmtDtField;
        
        private NxtPayDt_Type nxtPayDtField;
        
        private MatDt_Type matDtField;
        
        private LateChgAmt_Type lateChgAmtField;
        
        private LastPmtDt_Type lastPmtDtField;
        
        private IntRate_Type intRateField;
        
        private IntBasis_Type intBasisField;
        
        private CrLifeInsurAccr_Type crLifeInsurAccrField;
        
        private BrCode_Type brCodeField;
        
        private ProdCode_Type prodCodeField;
        
        private AvailCr_Type availCrField;
        
        private AHInsurAccr_Type aHInsurAccrField;
        
        /// <summary>
        /// The setter stores this array by reference. Replacing the whole array through
        /// AcctTitleArray raises a notification, but changing an element inside it raises nothing.
        /// </summary>
        private AcctTitleInfo_CType[] acctTitleArrayField;
        
        private AcctStat_Type acctStatField;
        
        private AccrBal_Type accrBalField;
        
        private Ver_1_CType ver_1Field;
        
        private CustId_Type custIdField;
        
        private SalesPerson_Type salesPersonField;
        
        private AcctLvlSecCode_Type acctLvlSecCodeField;
        
        private Ver_2_CType ver_2Field;
        
        private OddDaysIntBasis_Type oddDaysIntBasisField;
        
        private ShortPmtCode_Type shortPmtCodeField;
        
        private Ver_3_CType ver_3Field;
        
        private BatchNum_Type batchNumField;
        
        private OffInfoRec_CType[] offInfoArrayField;
        
        private TINInfo_CType tINInfoField;
        
        private Ver_4_CType ver_4Field;
        
        private MICRAcctId_Type mICRAcctIdField;
        
        private AliasAcctName_Type aliasAcctNameField;
        
        private Ver_5_CType ver_5Field;
        
        /// <summary>
        /// Receives child elements of the shared namespace that match none of the named members, so
        /// content this type does not model survives a read followed by a write.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable=true makes XmlSerializer write a null reference as an empty element marked
        /// xsi:nil="true" instead of leaving it out, and a nil element read back becomes null. For
        /// example, an unset UnusedCrAccr still produces a nil UnusedCrAccr element as the first
        /// child. Forty of the fifty members follow this rule.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public UnusedCrAccr_Type UnusedCrAccr {
            // Getters return the stored reference with no lazy creation. A property that was never
            // assigned, or that was read from a nil element, returns null, so callers must check
            // it before reaching into the wrapper's members.
            get {
                return this.unusedCrAccrField;
            }
            set {
                this.unusedCrAccrField = value;
                // The field is assigned before the event fires, so a handler that reads the
                // property sees the new value. No equality check is made, so assigning the same
                // reference again still raises the event.
                this.RaisePropertyChanged("UnusedCrAccr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true)]
        public UEInsurAccr_Type UEInsurAccr {
            get {
                return this.uEInsurAccrField;
            }
            set {
                this.uEInsurAccrField = value;
                this.RaisePropertyChanged("UEInsurAccr");
            }
        }
        
        /// <summary>
        /// Term has no IsNullable, unlike the members around it, so a null Term is left out of the
        /// output entirely rather than written as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Term_CType Term {
            get {
                return this.termField;
            }
            set {
                this.termField = value;
                this.RaisePropertyChanged("Term");
            }
        }
        
        /// <summary>
        /// SemiDay2 has Order 3, one lower than SemiDay1's 4, so it is written first. XmlSerializer
        /// goes only by the Order values, not by the digit in the name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3, IsNullable=true)]
        public SemiDay2_Type SemiDay2 {
            get {
                return this.semiDay2Field;
            }
            set {
                this.semiDay2Field = value;
                this.RaisePropertyChanged("SemiDay2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, IsNullable=true)]
        public SemiDay1_Type SemiDay1 {
            get {
                return this.semiDay1Field;
            }
            set {
                this.semiDay1Field = value;
                this.RaisePropertyChanged("SemiDay1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, IsNullable=true)]
        public RemPmtCnt_Type RemPmtCnt {
            get {
                return this.remPmtCntField;
            }
            set {
                this.remPmtCntField = value;
                this.RaisePropertyChanged("RemPmtCnt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6, IsNullable=true)]
        public PmtTermUnits_Type PmtTermUnits {
            get {
                return this.pmtTermUnitsField;
            }
            set {
                this.pmtTermUnitsField = value;
                this.RaisePropertyChanged("PmtTermUnits");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7, IsNullable=true)]
        public PmtTerm_Type PmtTerm {
            get {
                return this.pmtTermField;
            }
            set {
                this.pmtTermField = value;
                this.RaisePropertyChanged("PmtTerm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8, IsNullable=true)]
        public PmtDayOfMonth_Type PmtDayOfMonth {
            get {
                return this.pmtDayOfMonthField;
            }
            set {
                this.pmtDayOfMonthField = value;
                this.RaisePropertyChanged("PmtDayOfMonth");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9, IsNullable=true)]
        public PmtCode_Type PmtCode {
            get {
                return this.pmtCodeField;
            }
            set {
                this.pmtCodeField = value;
                this.RaisePropertyChanged("PmtCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10, IsNullable=true)]
        public PmtAmtDue_Type PmtAmtDue {
            get {
                return this.pmtAmtDueField;
            }
            set {
                this.pmtAmtDueField = value;
                this.RaisePropertyChanged("PmtAmtDue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11, IsNullable=true)]
        public PmtAmt_Type PmtAmt {
            get {
                return this.pmtAmtField;
            }
            set {
                this.pmtAmtField = value;
                this.RaisePropertyChanged("PmtAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12, IsNullable=true)]
        public PIAmt_Type PIAmt {
            get {
                return this.pIAmtField;
            }
            set {
                this.pIAmtField = value;
                this.RaisePropertyChanged("PIAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13, IsNullable=true)]
        public PayoffGoodThruDt_Type PayoffGoodThruDt {
            get {
                return this.payoffGoodThruDtField;
            }
            set {
                this.payoffGoodThruDtField = value;
                this.RaisePropertyChanged("PayoffGoodThruDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14, IsNullable=true)]
        public PastDueAmt_Type PastDueAmt {
            get {
                return this.pastDueAmtField;
            }
            set {
                this.pastDueAmtField = value;
                this.RaisePropertyChanged("PastDueAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15, IsNullable=true)]
        public PartPmtAmt_Type PartPmtAmt {
            get {
                return this.partPmtAmtField;
            }
            set {
                this.partPmtAmtField = value;
                this.RaisePropertyChanged("PartPmtAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16, IsNullable=true)]
        public OrigBal_Type OrigBal {
            get {
                return this.origBalField;
            }
            set {
                this.origBalField = value;
                this.RaisePropertyChanged("OrigBal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17, IsNullable=true)]
        public OpenDt_Type OpenDt {
            get {
                return this.openDtField;
            }
            set {
                this.openDtField = value;
                this.RaisePropertyChanged("OpenDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18, IsNullable=true)]
        public OffCode_Type OffCode {
            get {
                return this.offCodeField;
            }
            set {
                this.offCodeField = value;
                this.RaisePropertyChanged("OffCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19, IsNullable=true)]
        public NxtSchedPmtDt_Type NxtSchedPmtDt {
            get {
                return this.nxtSchedPmtDtField;
            }
            set {
                this.nxtSchedPmtDtField = value;
                this.RaisePropertyChanged("NxtSchedPmtDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20, IsNullable=true)]
        public NxtPayDt_Type NxtPayDt {
            get {
                return this.nxtPayDtField;
            }
            set {
                this.nxtPayDtField = value;
                this.RaisePropertyChanged("NxtPayDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21, IsNullable=true)]
        public MatDt_Type MatDt {
            get {
                return this.matDtField;
            }
            set {
                this.matDtField = value;
                this.RaisePropertyChanged("MatDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22, IsNullable=true)]
        public LateChgAmt_Type LateChgAmt {
            get {
                return this.lateChgAmtField;
            }
            set {
                this.lateChgAmtField = value;
                this.RaisePropertyChanged("LateChgAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23, IsNullable=true)]
        public LastPmtDt_Type LastPmtDt {
            get {
                return this.lastPmtDtField;
            }
            set {
                this.lastPmtDtField = value;
                this.RaisePropertyChanged("LastPmtDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24, IsNullable=true)]
        public IntRate_Type IntRate {
            get {
                return this.intRateField;
            }
            set {
                this.intRateField = value;
                this.RaisePropertyChanged("IntRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25, IsNullable=true)]
        public IntBasis_Type IntBasis {
            get {
                return this.intBasisField;
            }
            set {
                this.intBasisField = value;
                this.RaisePropertyChanged("IntBasis");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26, IsNullable=true)]
        public CrLifeInsurAccr_Type CrLifeInsurAccr {
            get {
                return this.crLifeInsurAccrField;
            }
            set {
                this.crLifeInsurAccrField = value;
                this.RaisePropertyChanged("CrLifeInsurAccr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27, IsNullable=true)]
        public BrCode_Type BrCode {
            get {
                return this.brCodeField;
            }
            set {
                this.brCodeField = value;
                this.RaisePropertyChanged("BrCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28, IsNullable=true)]
        public ProdCode_Type ProdCode {
            get {
                return this.prodCodeField;
            }
            set {
                this.prodCodeField = value;
                this.RaisePropertyChanged("ProdCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29, IsNullable=true)]
        public AvailCr_Type AvailCr {
            get {
                return this.availCrField;
            }
            set {
                this.availCrField = value;
                this.RaisePropertyChanged("AvailCr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30, IsNullable=true)]
        public AHInsurAccr_Type AHInsurAccr {
            get {
                return this.aHInsurAccrField;
            }
            set {
                this.aHInsurAccrField = value;
                this.RaisePropertyChanged("AHInsurAccr");
            }
        }
        
        /// <summary>
        /// XmlArray wraps the items in an AcctTitleArray element with one AcctTitleInfo child per
        /// entry. Because the wrapper is not nullable, a null array omits it completely, while an
        /// empty array writes the wrapper with no children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=31)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AcctTitleInfo")]
        public AcctTitleInfo_CType[] AcctTitleArray {
            get {
                return this.acctTitleArrayField;
            }
            set {
                this.acctTitleArrayField = value;
                this.RaisePropertyChanged("AcctTitleArray");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32, IsNullable=true)]
        public AcctStat_Type AcctStat {
            get {
                return this.acctStatField;
            }
            set {
                this.acctStatField = value;
                this.RaisePropertyChanged("AcctStat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33, IsNullable=true)]
        public AccrBal_Type AccrBal {
            get {
                return this.accrBalField;
            }
            set {
                this.accrBalField = value;
                this.RaisePropertyChanged("AccrBal");
            }
        }
        
        /// <summary>
        /// Ver_1, Ver_2, Ver_3, Ver_4 and Ver_5 sit at Orders 34, 38, 41, 45 and 48, and none of
        /// them sets IsNullable, so a null one is dropped rather than written as nil. The Order
        /// values run consecutively, so a member inserted between two of them needs the later
        /// values renumbered.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35, IsNullable=true)]
        public CustId_Type CustId {
            get {
                return this.custIdField;
            }
            set {
                this.custIdField = value;
                this.RaisePropertyChanged("CustId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36, IsNullable=true)]
        public SalesPerson_Type SalesPerson {
            get {
                return this.salesPersonField;
            }
            set {
                this.salesPersonField = value;
                this.RaisePropertyChanged("SalesPerson");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37, IsNullable=true)]
        public AcctLvlSecCode_Type AcctLvlSecCode {
            get {
                return this.acctLvlSecCodeField;
            }
            set {
                this.acctLvlSecCodeField = value;
                this.RaisePropertyChanged("AcctLvlSecCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39, IsNullable=true)]
        public OddDaysIntBasis_Type OddDaysIntBasis {
            get {
                return this.oddDaysIntBasisField;
            }
            set {
                this.oddDaysIntBasisField = value;
                this.RaisePropertyChanged("OddDaysIntBasis");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40, IsNullable=true)]
        public ShortPmtCode_Type ShortPmtCode {
            get {
                return this.shortPmtCodeField;
            }
            set {
                this.shortPmtCodeField = value;
                this.RaisePropertyChanged("ShortPmtCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
                this.RaisePropertyChanged("Ver_3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42, IsNullable=true)]
        public BatchNum_Type BatchNum {
            get {
                return this.batchNumField;
            }
            set {
                this.batchNumField = value;
                this.RaisePropertyChanged("BatchNum");
            }
        }
        
        /// <summary>
        /// IsNullable=false on the item means a null entry inside OffInfoArray is not written as a
        /// nil OffInfoRec element. As with the other array, a null array omits the OffInfoArray
        /// wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=43)]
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
        
        /// <summary>
        /// TINInfo, like Term, carries no IsNullable and so appears in the output only when it is
        /// non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public TINInfo_CType TINInfo {
            get {
                return this.tINInfoField;
            }
            set {
                this.tINInfoField = value;
                this.RaisePropertyChanged("TINInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
                this.RaisePropertyChanged("Ver_4");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=46, IsNullable=true)]
        public MICRAcctId_Type MICRAcctId {
            get {
                return this.mICRAcctIdField;
            }
            set {
                this.mICRAcctIdField = value;
                this.RaisePropertyChanged("MICRAcctId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=47, IsNullable=true)]
        public AliasAcctName_Type AliasAcctName {
            get {
                return this.aliasAcctNameField;
            }
            set {
                this.aliasAcctNameField = value;
                this.RaisePropertyChanged("AliasAcctName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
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
        /// Any holds the last Order, so preserved unknown elements are written after every named
        /// member, in the array's order. Elements from other namespaces are not collected into this
        /// array.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=49)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                // Replacing this array, or setting it to null, discards any previously kept
                // unknown elements from the next write.
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// The field target applies NonSerialized to the event's backing delegate, so runtime
        /// serialization of the object does not try to serialize its subscribers. XmlSerializer
        /// ignores events either way.
        /// </summary>
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Called by every setter in this class after the field changes. Handlers run synchronously
        /// on the caller's thread, so an exception thrown by a handler escapes from the setter even
        /// though the new value is already stored.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate into a local first means a handler removed on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // A new PropertyChangedEventArgs is built on each call. The string passed must
                // match the property's name exactly, or data-binding listeners watching that
                // property will miss the change.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Wraps one decimal as element text with two optional string attributes. Held in
    /// LnInfoRec_CType.UnusedCrAccr, an instance with Value 12.50 and both attributes null
    /// serializes as &lt;UnusedCrAccr&gt;12.50&lt;/UnusedCrAccr&gt;. Null attribute strings are
    /// omitted, and decimal keeps its scale, so the trailing zero stays.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UnusedCrAccr_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Written as a JHANull attribute only when non-null. No value is checked here, so any
        /// string set or read passes through unchanged.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Handled the same way as JHANull: left out when null, otherwise copied verbatim into the
        /// Rstr attribute.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// Value is a value type, so it starts at 0 and is always written as element text. There is
        /// no way to leave the text out, and an unset value appears as "0", looking the same as an
        /// explicit zero.
        /// </summary>
        private decimal valueField;
        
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
        /// XmlText makes the decimal the element's character content. On read, the text must parse
        /// as an XML Schema decimal, so content such as a currency symbol, a thousands separator or
        /// an exponent makes deserialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// Each wrapper has its own event and helper. Subscribers on the container are not told
        /// about changes inside a wrapper: setting UnusedCrAccr.Value raises PropertyChanged on the
        /// wrapper only, not on LnInfoRec_CType.
        /// </summary>
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Same shape and rules as UnusedCrAccr_Type: decimal text plus JHANull and Rstr attributes,
    /// each change announced through PropertyChanged. The two are distinct types, so an instance of
    /// one cannot be assigned to a property typed as the other.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UEInsurAccr_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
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
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Groups four wrapper elements, a Ver_1 element and a catch-all for the shared namespace. None
    /// of its element members sets IsNullable, so a null member is simply omitted, and reading such
    /// XML leaves that property null. For example, a Term with only Desc set serializes as a Term
    /// element holding just a Desc child.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Term_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TermCnt_Type termCntField;
        
        private TermUnits_Type termUnitsField;
        
        private Desc_Type descField;
        
        private DaysCall_Type daysCallField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// The Order values 0 to 5 fix the written sequence, and the catch-all array at 5 always
        /// comes last. A new element member added here needs its own Order for the same reason as
        /// in the container.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TermCnt_Type TermCnt {
            get {
                return this.termCntField;
            }
            set {
                this.termCntField = value;
                this.RaisePropertyChanged("TermCnt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TermUnits_Type TermUnits {
            get {
                return this.termUnitsField;
            }
            set {
                this.termUnitsField = value;
                this.RaisePropertyChanged("TermUnits");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Desc_Type Desc {
            get {
                return this.descField;
            }
            set {
                this.descField = value;
                this.RaisePropertyChanged("Desc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DaysCall_Type DaysCall {
            get {
                return this.daysCallField;
            }
            set {
                this.daysCallField = value;
                this.RaisePropertyChanged("DaysCall");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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
        /// Collects unmatched elements of the shared namespace found inside a Term, separately from
        /// LnInfoRec_CType.Any, so unknown content is kept at the level where it appeared.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// String counterpart of the decimal wrappers. Value holds the element's text, and a null Value
    /// writes the element with no text content. No length or content limit is enforced here.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Desc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        /// XmlText on a string takes the element's character content. Characters such as &lt; and
        /// &amp; are escaped on write and unescaped on read, so Value holds the plain text rather
        /// than the escaped form.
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
        
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Integer wrapper with the same two optional attributes. Because Value is an int, the element
    /// text must be a whole number within the Int32 range of -2,147,483,648 to 2,147,483,647.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DaysCall_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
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
        /// The text is parsed as an XML Schema int. "30" reads as 30, while "30.0" fails because no
        /// decimal point is accepted, and "3000000000" fails because it overflows Int32.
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
        
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Same int wrapper shape as DaysCall_Type, with the same parsing limits on its text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RemPmtCnt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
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
        /// Value cannot itself express absence: an unset instance reports 0, the same as an
        /// explicit zero. A null reference in LnInfoRec_CType.RemPmtCnt is instead written as a nil
        /// element.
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
        
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// String wrapper identical in shape to Desc_Type. No list of permitted unit values is
    /// enforced, so any string set on Value, including an empty one, is written as it stands.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtTermUnits_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        /// Text read from XML is stored without trimming or case changes beyond what the XML reader
        /// itself applies, so comparisons against this value must handle whatever form the sender
        /// used.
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
        
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
