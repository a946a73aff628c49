/*
 * Declares XML-serializable data classes: LnProtInfo_CType is a container whose properties map to
 * child elements in a fixed sequence, and each small _Type class carries one element's text
 * content plus the JHANull and Rstr string attributes. XmlSerializer drives the data path, calling
 * getters when writing and setters when reading, so each setter stores its backing field and then
 * raises PropertyChanged with the property's name. The serializer builds each instance itself, so
 * no handler is attached yet while a document is being read. Element sequence comes from the Order
 * values, and the trailing Any array keeps unmatched elements from the same namespace.
 */
#pragma warning disable
namespace Jalvitor.Integration.Jxchange.JxLoan {
    using System.Xml.Serialization;
    /// <summary>
    /// Holds one decimal value as the element's text, with two optional string attributes on the
    /// same element; for example, Value 125.50 with Rstr set and JHANull left null serializes as an
    /// element whose text is 125.50 and which carries only the Rstr attribute.
    /// SerializableAttribute covers the private fields, including the event's delegate field.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BilCrLifeAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null by default, and XmlSerializer omits an attribute whose string is null, so the
        /// JHANull attribute appears in output only after it has been assigned.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Follows the same rule as jHANullField: the Rstr attribute is written only when this is
        /// non-null, and no code ties its content to Value.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// A decimal cannot be null, so Value is always written: an instance whose Value was never
        /// set serializes with text 0. Text is read through XmlConvert, which is culture-invariant,
        /// so 12.5 parses while 12,5 or empty text makes the read fail instead of leaving 0 here.
        /// </summary>
        private decimal valueField;

        /// <summary>
        /// Maps to an attribute of this type's own element rather than to a child element; no name
        /// is given, so the attribute takes the property name.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                // The field is assigned before the event fires, so a handler that reads JHANull
                // sees the new value.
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
        /// XmlText makes this the element's content, so together with the two attributes it forms
        /// the whole element and the class has no child elements.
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
        /// Raised by every setter after the field changes, even when the new value equals the old
        /// one, because no setter compares values.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Copies the delegate to a local before the null test, so a handler removed on another
        /// thread between the test and the call cannot cause a NullReferenceException; with no
        /// subscribers, no event args are allocated.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Handlers receive the literal name passed by the setter, so renaming a property
                // without changing its matching literal leaves listeners watching the old name.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Same shape as BilCrLifeAmt_Type, with decimal text plus the JHANull and Rstr attributes, but
    /// kept as its own class, so the serializer treats it as a distinct XML type named after the
    /// class.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BilAHAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0 and is always emitted; decimals keep their scale when written, so 10.00 is
        /// written as 10.00, not 10.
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
        /// Assigning Value raises PropertyChanged for Value alone; JHANull and Rstr are independent
        /// and are neither cleared nor updated.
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Each class has its own copy of this method because all of them derive directly from
        /// object, so changing notification behaviour means editing every copy.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Aggregates one element per field of the record, each a reference to a wrapper class, plus an
    /// array of ProtAcctRec entries and a catch-all Any. Every serializable member carries an
    /// Order, and XmlSerializer rejects the type if an element member is added without one; Orders
    /// 0 to 43 set the writing sequence, so inserting a member in the middle means renumbering
    /// those after it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnProtInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Nothing in this class initializes these fields, so a new instance writes nil elements
        /// for the IsNullable properties and omits all the others.
        /// </summary>
        private StmtCycle_Type stmtCycleField;
        
        private ProtBalZero_Type protBalZeroField;
        
        private ProtAcctType_Type protAcctTypeField;
        
        private ProtAcctId_Type protAcctIdField;
        
        private PmtPct_Type pmtPctField;
        
        private PmtDDANSFCode_Type pmtDDANSFCodeField;
        
        private PmtCnt_Type pmtCntField;
        
        private ODProtPmtCode_Type oDProtPmtCodeField;
        
        /// <summary>
        /// No code relates MinPmtAmt to MaxPmtAmt; either may be null or set, with no check that
        /// one is below the other.
        /// </summary>
        private MinPmtAmt_Type minPmtAmtField;
        
        private MaxPmtAmt_Type maxPmtAmtField;
        
        private LOCTotAdvaAmt_Type lOCTotAdvaAmtField;
        
        private LOCTaxRefId_Type lOCTaxRefIdField;
        
        private LOCLowAmt_Type lOCLowAmtField;
        
        private LOCLmt_Type lOCLmtField;
        
        private LOCHighAmt_Type lOCHighAmtField;
        
        private LOCDaysAtZero_Type lOCDaysAtZeroField;
        
        private LOCAvg_Type lOCAvgField;
        
        private LastStmtDt_Type lastStmtDtField;
        
        private LastStmtBal_Type lastStmtBalField;
        
        private LastAdvaDt_Type lastAdvaDtField;
        
        private FrzPmtPastDue_Type frzPmtPastDueField;
        
        private DrAcctType_Type drAcctTypeField;
        
        private DrAcctId_Type drAcctIdField;
        
        private DrAcctHldDt_Type drAcctHldDtField;
        
        private DrAcctExpDt_Type drAcctExpDtField;
        
        private DDAMinBalAdv_Type dDAMinBalAdvField;
        
        private AdvaTot_Type advaTotField;
        
        private AdvaCnt_Type advaCntField;
        
        /// <summary>
        /// The seven Ver_N fields separate groups of element fields in the Order sequence: Ver_1
        /// (28) after AdvaCnt, Ver_2 (31) after the two LOCCycle fields, Ver_3 (33) after LOCExpDt,
        /// Ver_4 (35) after ExclHldXferCode, Ver_5 (37) after ProtAcctArray, Ver_6 (39) after
        /// ExclCustLOC and Ver_7 (42) before Any.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private LOCCycleAcctId_Type lOCCycleAcctIdField;
        
        private LOCCycleAcctType_Type lOCCycleAcctTypeField;
        
        private Ver_2_CType ver_2Field;
        
        private LOCExpDt_Type lOCExpDtField;
        
        private Ver_3_CType ver_3Field;
        
        private ExclHldXferCode_Type exclHldXferCodeField;
        
        private Ver_4_CType ver_4Field;
        
        /// <summary>
        /// Null means no ProtAcctArray element is written at all, while an empty array writes an
        /// empty wrapper element, so the two cases differ in the output.
        /// </summary>
        private ProtAcctRec_CType[] protAcctArrayField;
        
        private Ver_5_CType ver_5Field;
        
        private ExclCustLOC_Type exclCustLOCField;
        
        private Ver_6_CType ver_6Field;
        
        private LOCHighAmtYTD_Type lOCHighAmtYTDField;
        
        private LOCHighAmtPrevYTD_Type lOCHighAmtPrevYTDField;
        
        private Ver_7_CType ver_7Field;
        
        /// <summary>
        /// Receives elements the serializer cannot map to a named property, limited to the one
        /// namespace given on the Any property; it stays null when there are none.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// IsNullable=true makes a null StmtCycle serialize as an empty element marked xsi:nil
        /// instead of disappearing; the same holds for every property at Orders 0 to 27 and for
        /// LOCCycleAcctId, LOCCycleAcctType and LOCExpDt.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public StmtCycle_Type StmtCycle {
            get {
                return this.stmtCycleField;
            }
            set {
                this.stmtCycleField = value;
                this.RaisePropertyChanged("StmtCycle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public ProtBalZero_Type ProtBalZero {
            get {
                return this.protBalZeroField;
            }
            set {
                this.protBalZeroField = value;
                this.RaisePropertyChanged("ProtBalZero");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public ProtAcctType_Type ProtAcctType {
            get {
                return this.protAcctTypeField;
            }
            set {
                this.protAcctTypeField = value;
                this.RaisePropertyChanged("ProtAcctType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public ProtAcctId_Type ProtAcctId {
            get {
                return this.protAcctIdField;
            }
            set {
                this.protAcctIdField = value;
                this.RaisePropertyChanged("ProtAcctId");
            }
        }
        
        /// <summary>
        /// PmtPct_Type carries a decimal Value, unlike the string-valued StmtCycle_Type,
        /// ProtBalZero_Type, ProtAcctType_Type and ProtAcctId_Type used above, so its text must
        /// parse as a number on read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public PmtPct_Type PmtPct {
            get {
                return this.pmtPctField;
            }
            set {
                this.pmtPctField = value;
                this.RaisePropertyChanged("PmtPct");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public PmtDDANSFCode_Type PmtDDANSFCode {
            get {
                return this.pmtDDANSFCodeField;
            }
            set {
                this.pmtDDANSFCodeField = value;
                this.RaisePropertyChanged("PmtDDANSFCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public PmtCnt_Type PmtCnt {
            get {
                return this.pmtCntField;
            }
            set {
                this.pmtCntField = value;
                this.RaisePropertyChanged("PmtCnt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public ODProtPmtCode_Type ODProtPmtCode {
            get {
                return this.oDProtPmtCodeField;
            }
            set {
                this.oDProtPmtCodeField = value;
                this.RaisePropertyChanged("ODProtPmtCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public MinPmtAmt_Type MinPmtAmt {
            get {
                return this.minPmtAmtField;
            }
            set {
                this.minPmtAmtField = value;
                this.RaisePropertyChanged("MinPmtAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public MaxPmtAmt_Type MaxPmtAmt {
            get {
                return this.maxPmtAmtField;
            }
            set {
                this.maxPmtAmtField = value;
                this.RaisePropertyChanged("MaxPmtAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public LOCTotAdvaAmt_Type LOCTotAdvaAmt {
            get {
                return this.lOCTotAdvaAmtField;
            }
            set {
                this.lOCTotAdvaAmtField = value;
                this.RaisePropertyChanged("LOCTotAdvaAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public LOCTaxRefId_Type LOCTaxRefId {
            get {
                return this.lOCTaxRefIdField;
            }
            set {
                this.lOCTaxRefIdField = value;
                this.RaisePropertyChanged("LOCTaxRefId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public LOCLowAmt_Type LOCLowAmt {
            get {
                return this.lOCLowAmtField;
            }
            set {
                this.lOCLowAmtField = value;
                this.RaisePropertyChanged("LOCLowAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public LOCLmt_Type LOCLmt {
            get {
                return this.lOCLmtField;
            }
            set {
                this.lOCLmtField = value;
                this.RaisePropertyChanged("LOCLmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public LOCHighAmt_Type LOCHighAmt {
            get {
                return this.lOCHighAmtField;
            }
            set {
                this.lOCHighAmtField = value;
                this.RaisePropertyChanged("LOCHighAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public LOCDaysAtZero_Type LOCDaysAtZero {
            get {
                return this.lOCDaysAtZeroField;
            }
            set {
                this.lOCDaysAtZeroField = value;
                this.RaisePropertyChanged("LOCDaysAtZero");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public LOCAvg_Type LOCAvg {
            get {
                return this.lOCAvgField;
            }
            set {
                this.lOCAvgField = value;
                this.RaisePropertyChanged("LOCAvg");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public LastStmtDt_Type LastStmtDt {
            get {
                return this.lastStmtDtField;
            }
            set {
                this.lastStmtDtField = value;
                this.RaisePropertyChanged("LastStmtDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public LastStmtBal_Type LastStmtBal {
            get {
                return this.lastStmtBalField;
            }
            set {
                this.lastStmtBalField = value;
                this.RaisePropertyChanged("LastStmtBal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public LastAdvaDt_Type LastAdvaDt {
            get {
                return this.lastAdvaDtField;
            }
            set {
                this.lastAdvaDtField = value;
                this.RaisePropertyChanged("LastAdvaDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public FrzPmtPastDue_Type FrzPmtPastDue {
            get {
                return this.frzPmtPastDueField;
            }
            set {
                this.frzPmtPastDueField = value;
                this.RaisePropertyChanged("FrzPmtPastDue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public DrAcctType_Type DrAcctType {
            get {
                return this.drAcctTypeField;
            }
            set {
                this.drAcctTypeField = value;
                this.RaisePropertyChanged("DrAcctType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public DrAcctId_Type DrAcctId {
            get {
                return this.drAcctIdField;
            }
            set {
                this.drAcctIdField = value;
                this.RaisePropertyChanged("DrAcctId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public DrAcctHldDt_Type DrAcctHldDt {
            get {
                return this.drAcctHldDtField;
            }
            set {
                this.drAcctHldDtField = value;
                this.RaisePropertyChanged("DrAcctHldDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public DrAcctExpDt_Type DrAcctExpDt {
            get {
                return this.drAcctExpDtField;
            }
            set {
                this.drAcctExpDtField = value;
                this.RaisePropertyChanged("DrAcctExpDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public DDAMinBalAdv_Type DDAMinBalAdv {
            get {
                return this.dDAMinBalAdvField;
            }
            set {
                this.dDAMinBalAdvField = value;
                this.RaisePropertyChanged("DDAMinBalAdv");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public AdvaTot_Type AdvaTot {
            get {
                return this.advaTotField;
            }
            set {
                this.advaTotField = value;
                this.RaisePropertyChanged("AdvaTot");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public AdvaCnt_Type AdvaCnt {
            get {
                return this.advaCntField;
            }
            set {
                this.advaCntField = value;
                this.RaisePropertyChanged("AdvaCnt");
            }
        }

        /// <summary>
        /// Unlike the nillable elements before it, Ver_1 has no IsNullable, so a null Ver_1 is left
        /// out of the output entirely; every Ver_N and every member from Order 33 on follows this
        /// rule.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public LOCCycleAcctId_Type LOCCycleAcctId {
            get {
                return this.lOCCycleAcctIdField;
            }
            set {
                this.lOCCycleAcctIdField = value;
                this.RaisePropertyChanged("LOCCycleAcctId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public LOCCycleAcctType_Type LOCCycleAcctType {
            get {
                return this.lOCCycleAcctTypeField;
            }
            set {
                this.lOCCycleAcctTypeField = value;
                this.RaisePropertyChanged("LOCCycleAcctType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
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
        /// Sits at Order 32 between Ver_2 and Ver_3; the Order values, not the declaration order of
        /// the properties, decide where it is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public LOCExpDt_Type LOCExpDt {
            get {
                return this.lOCExpDtField;
            }
            set {
                this.lOCExpDtField = value;
                this.RaisePropertyChanged("LOCExpDt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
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
        /// The first non-Ver member without IsNullable: when it is null it is omitted, rather than
        /// written as nil like the element properties at Orders 0 to 32.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public ExclHldXferCode_Type ExclHldXferCode {
            get {
                return this.exclHldXferCodeField;
            }
            set {
                this.exclHldXferCodeField = value;
                this.RaisePropertyChanged("ExclHldXferCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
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
        /// XmlArray wraps the entries in a ProtAcctArray element and XmlArrayItem names each child
        /// ProtAcctRec; with IsNullable=false on the items, a null entry is skipped on write, so a
        /// three-slot array holding one null yields two ProtAcctRec elements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=36)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ProtAcctRec", IsNullable=false)]
        public ProtAcctRec_CType[] ProtAcctArray {
            // Returns the stored array itself, so changing an entry through this reference raises
            // no PropertyChanged; only assigning a new array does.
            get {
                return this.protAcctArrayField;
            }
            set {
                this.protAcctArrayField = value;
                this.RaisePropertyChanged("ProtAcctArray");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public Ver_5_CType Ver_5 {
            get {
                return this.ver_5Field;
            }
            set {
                this.ver_5Field = value;
                this.RaisePropertyChanged("Ver_5");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public ExclCustLOC_Type ExclCustLOC {
            get {
                return this.exclCustLOCField;
            }
            set {
                this.exclCustLOCField = value;
                this.RaisePropertyChanged("ExclCustLOC");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public Ver_6_CType Ver_6 {
            get {
                return this.ver_6Field;
            }
            set {
                this.ver_6Field = value;
                this.RaisePropertyChanged("Ver_6");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public LOCHighAmtYTD_Type LOCHighAmtYTD {
            get {
                return this.lOCHighAmtYTDField;
            }
            set {
                this.lOCHighAmtYTDField = value;
                this.RaisePropertyChanged("LOCHighAmtYTD");
            }
        }
        
        /// <summary>
        /// Order 41 places this right after LOCHighAmtYTD and before Ver_7; like the other members
        /// from Order 33 on, it vanishes from the output when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public LOCHighAmtPrevYTD_Type LOCHighAmtPrevYTD {
            get {
                return this.lOCHighAmtPrevYTDField;
            }
            set {
                this.lOCHighAmtPrevYTDField = value;
                this.RaisePropertyChanged("LOCHighAmtPrevYTD");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public Ver_7_CType Ver_7 {
            get {
                return this.ver_7Field;
            }
            set {
                this.ver_7Field = value;
                this.RaisePropertyChanged("Ver_7");
            }
        }
        
        /// <summary>
        /// Order 43 writes the captured extra elements after every named member, so unknown content
        /// that is read and then written again moves to the end of the record even if it first
        /// appeared earlier.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=43)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                // Notifies only when the property itself is assigned; editing entries of the
                // current array raises nothing.
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Runs handlers synchronously on the setter's thread, so a handler that throws makes the
        /// setter throw after its field has already been updated.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// String counterpart of the decimal wrappers: Value holds the element text with no parsing, so
    /// text such as 007 keeps its leading zeros.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtCycle_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Null by default; a null Value writes the element with no text, unlike the decimal
        /// wrappers, which always write a number.
        /// </summary>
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
    /// Same three string members as StmtCycle_Type; no code here restricts Value to particular
    /// codes, so any string is stored and written.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ProtBalZero_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    /// Carries its element text as an unparsed string in Value, with the JHANull and Rstr
    /// attributes beside it, exactly as ProtBalZero_Type does.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ProtAcctType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    /// Keeps the identifier text as a string, so an identifier such as 000123 is not reduced to 123
    /// by a number conversion.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ProtAcctId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    /// Decimal-valued like BilCrLifeAmt_Type: text 2.5 reads as 2.5, while an empty element or 2,5
    /// fails the read, and an instance with Value never set writes 0.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtPct_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Stored exactly as parsed, with no scaling, so text 2.5 stays 2.5 here and does not
        /// become 0.025.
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Last of the string-valued wrappers; as in the others, every assignment to any of its three
    /// properties raises PropertyChanged, changed or not.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtDDANSFCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        /// Takes the same local-copy-then-invoke path as the other RaisePropertyChanged methods, so
        /// the field set just before the call is already visible to each handler when it runs.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
#pragma warning restore
