/*
 * Gathers one account's tracking record into a single XML-serializable object of thirty-two
 * properties, emitted in the sequence of Order 0 through 31. Twenty-six single-value properties
 * are marked IsNullable, so a null becomes an element marked xsi:nil, while PropAddr and Ver_1 are
 * dropped when null. Three arrays are written as wrapper elements named after the property, each
 * holding one child per entry named AcctTitleInfo, UserDefInfo or OffInfoRec. Every setter stores
 * its field and then raises PropertyChanged with the property name, and leftover same-namespace
 * elements are kept in Any.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrckAcctInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private CustId_Type custIdField;
        
        private BrCode_Type brCodeField;
        
        private PmtAmt_Type pmtAmtField;
        
        private NxtPayDt_Type nxtPayDtField;
        
        private PmtAmtDue_Type pmtAmtDueField;
        
        private LastPmtDt_Type lastPmtDtField;
        
        private LastPmtAmt_Type lastPmtAmtField;
        
        private SalesPerson_Type salesPersonField;
        
        private MailDirCode_Type mailDirCodeField;
        
        private IncCombStmt_Type incCombStmtField;
        
        private AcctLvlSecCode_Type acctLvlSecCodeField;
        
        /// <summary>
        /// When this is null, the AcctTitleArray wrapper is omitted on write. An empty array
        /// instead writes an empty wrapper element, and reading an empty wrapper yields an empty
        /// array rather than null.
        /// </summary>
        private AcctTitleInfo_CType[] acctTitleArrayField;
        
        private UserDefInfo_CType[] userDefInfoArrayField;
        
        private CurBal_Type curBalField;
        
        /// <summary>
        /// Entries use the item name OffInfoRec with IsNullable=false, unlike the two arrays above,
        /// which keep the item attribute's default nullability.
        /// </summary>
        private OffInfoRec_CType[] offInfoArrayField;
        
        /// <summary>
        /// Apart from Ver_1, PropAddr is the only single element without IsNullable, so a null
        /// address is left out rather than written as xsi:nil.
        /// </summary>
        private Addr_CType propAddrField;
        
        private EscrwCurBal_Type escrwCurBalField;
        
        private EscrwPmtAmt_Type escrwPmtAmtField;
        
        private PIAmt_Type pIAmtField;
        
        /// <summary>
        /// Holds a LateChgDueAmt_Type, whose decimal Value is always written as text, so an
        /// instance that is present but has no amount set writes 0 rather than an empty element.
        /// </summary>
        private LateChgDueAmt_Type lateChgDueAmtField;
        
        private OrigBal_Type origBalField;
        
        private PurpCode_Type purpCodeField;
        
        /// <summary>
        /// Term_CType is a complex type, yet the Term property is still marked IsNullable, so a
        /// null term is written as a Term element marked xsi:nil.
        /// </summary>
        private Term_CType termField;
        
        private ProdCode_Type prodCodeField;
        
        private OpenDt_Type openDtField;
        
        private IntRate_Type intRateField;
        
        private CurLnToValRatio_Type curLnToValRatioField;
        
        private AvailCr_Type availCrField;
        
        private LOCLmt_Type lOCLmtField;
        
        private MatDt_Type matDtField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public CustId_Type CustId {
            // Order 0 makes CustId the first child. Every serialized member here must keep an
            // Order value, including any property added later.
            get {
                return this.custIdField;
            }
            set {
                this.custIdField = value;
                // The string passed must match the property name exactly, because
                // INotifyPropertyChanged listeners identify the changed property by this name.
                this.RaisePropertyChanged("CustId");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public PmtAmt_Type PmtAmt {
            get {
                return this.pmtAmtField;
            }
            set {
                this.pmtAmtField = value;
                this.RaisePropertyChanged("PmtAmt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public NxtPayDt_Type NxtPayDt {
            get {
                return this.nxtPayDtField;
            }
            set {
                this.nxtPayDtField = value;
                this.RaisePropertyChanged("NxtPayDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public PmtAmtDue_Type PmtAmtDue {
            get {
                return this.pmtAmtDueField;
            }
            set {
                this.pmtAmtDueField = value;
                this.RaisePropertyChanged("PmtAmtDue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public LastPmtDt_Type LastPmtDt {
            get {
                return this.lastPmtDtField;
            }
            set {
                this.lastPmtDtField = value;
                this.RaisePropertyChanged("LastPmtDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public LastPmtAmt_Type LastPmtAmt {
            get {
                return this.lastPmtAmtField;
            }
            set {
                this.lastPmtAmtField = value;
                this.RaisePropertyChanged("LastPmtAmt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public SalesPerson_Type SalesPerson {
            get {
                return this.salesPersonField;
            }
            set {
                this.salesPersonField = value;
                this.RaisePropertyChanged("SalesPerson");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public MailDirCode_Type MailDirCode {
            get {
                return this.mailDirCodeField;
            }
            set {
                this.mailDirCodeField = value;
                this.RaisePropertyChanged("MailDirCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public IncCombStmt_Type IncCombStmt {
            get {
                return this.incCombStmtField;
            }
            set {
                this.incCombStmtField = value;
                this.RaisePropertyChanged("IncCombStmt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public AcctLvlSecCode_Type AcctLvlSecCode {
            get {
                return this.acctLvlSecCodeField;
            }
            set {
                this.acctLvlSecCodeField = value;
                this.RaisePropertyChanged("AcctLvlSecCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AcctTitleInfo")]
        public AcctTitleInfo_CType[] AcctTitleArray {
            get {
                // Returns the stored array itself, so callers that edit its entries change this
                // object's state without any PropertyChanged notification.
                return this.acctTitleArrayField;
            }
            set {
                // Replacing the array raises PropertyChanged once for AcctTitleArray, however many
                // entries differ between the old and new arrays.
                this.acctTitleArrayField = value;
                this.RaisePropertyChanged("AcctTitleArray");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
        [System.Xml.Serialization.XmlArrayItemAttribute("UserDefInfo")]
        public UserDefInfo_CType[] UserDefInfoArray {
            get {
                return this.userDefInfoArrayField;
            }
            set {
                // Each entry is written as a UserDefInfo child inside a UserDefInfoArray wrapper,
                // and assigning null removes the wrapper from the next serialized output.
                this.userDefInfoArrayField = value;
                this.RaisePropertyChanged("UserDefInfoArray");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public CurBal_Type CurBal {
            get {
                // With Order 13, CurBal sits between the array properties, so it is emitted after
                // UserDefInfoArray and before OffInfoArray.
                return this.curBalField;
            }
            set {
                this.curBalField = value;
                this.RaisePropertyChanged("CurBal");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OffInfoRec", IsNullable=false)]
        public OffInfoRec_CType[] OffInfoArray {
            get {
                // Reading a document that has no OffInfoArray element leaves this null, so callers
                // need a null check before iterating.
                return this.offInfoArrayField;
            }
            set {
                this.offInfoArrayField = value;
                this.RaisePropertyChanged("OffInfoArray");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Addr_CType PropAddr {
            get {
                return this.propAddrField;
            }
            // The element is named PropAddr, not after its type Addr_CType, because the XmlElement
            // attribute supplies no name and the property name is used.
            set {
                this.propAddrField = value;
                this.RaisePropertyChanged("PropAddr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public EscrwCurBal_Type EscrwCurBal {
            get {
                return this.escrwCurBalField;
            }
            set {
                this.escrwCurBalField = value;
                this.RaisePropertyChanged("EscrwCurBal");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public EscrwPmtAmt_Type EscrwPmtAmt {
            get {
                return this.escrwPmtAmtField;
            }
            set {
                this.escrwPmtAmtField = value;
                this.RaisePropertyChanged("EscrwPmtAmt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public PIAmt_Type PIAmt {
            get {
                return this.pIAmtField;
            }
            set {
                this.pIAmtField = value;
                this.RaisePropertyChanged("PIAmt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public LateChgDueAmt_Type LateChgDueAmt {
            get {
                return this.lateChgDueAmtField;
            }
            set {
                this.lateChgDueAmtField = value;
                this.RaisePropertyChanged("LateChgDueAmt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public OrigBal_Type OrigBal {
            get {
                return this.origBalField;
            }
            set {
                this.origBalField = value;
                this.RaisePropertyChanged("OrigBal");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public PurpCode_Type PurpCode {
            get {
                return this.purpCodeField;
            }
            set {
                this.purpCodeField = value;
                this.RaisePropertyChanged("PurpCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public Term_CType Term {
            get {
                return this.termField;
            }
            set {
                this.termField = value;
                this.RaisePropertyChanged("Term");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public ProdCode_Type ProdCode {
            get {
                return this.prodCodeField;
            }
            set {
                this.prodCodeField = value;
                this.RaisePropertyChanged("ProdCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public OpenDt_Type OpenDt {
            get {
                return this.openDtField;
            }
            set {
                this.openDtField = value;
                this.RaisePropertyChanged("OpenDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public IntRate_Type IntRate {
            get {
                return this.intRateField;
            }
            set {
                this.intRateField = value;
                this.RaisePropertyChanged("IntRate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public CurLnToValRatio_Type CurLnToValRatio {
            get {
                return this.curLnToValRatioField;
            }
            set {
                this.curLnToValRatioField = value;
                this.RaisePropertyChanged("CurLnToValRatio");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public AvailCr_Type AvailCr {
            get {
                return this.availCrField;
            }
            set {
                this.availCrField = value;
                this.RaisePropertyChanged("AvailCr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public LOCLmt_Type LOCLmt {
            get {
                return this.lOCLmtField;
            }
            set {
                this.lOCLmtField = value;
                this.RaisePropertyChanged("LOCLmt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public MatDt_Type MatDt {
            get {
                return this.matDtField;
            }
            set {
                this.matDtField = value;
                this.RaisePropertyChanged("MatDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public Ver_1_CType Ver_1 {
            get {
                // Order 30 puts Ver_1 after MatDt and before any captured extra elements.
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=31)]
        public System.Xml.XmlElement[] Any {
            get {
                // Unmatched elements in the type's namespace are collected here on read and
                // written back last, at Order 31; elements from other namespaces are not kept.
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            // A single read of the event field makes the null test and the call use one delegate,
            // even when subscriptions change concurrently.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the setter's thread after the field assignment, so
                // an exception from a handler leaves the new value stored and reaches the caller
                // of the setter.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
