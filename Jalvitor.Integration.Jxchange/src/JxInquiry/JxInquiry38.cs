/*
 * Declares XML-serializable record types. FASB91SrchRec_CType nests one FASB91InfoRec_CType
 * alongside name, identifier and description fields, and FASB91InfoRec_CType groups the codes,
 * amounts, dates and rates. Each property only stores and returns a private field, so the XML
 * layout is set entirely by the attributes. Explicit Order values fix the element sequence,
 * IsNullable decides whether a null becomes an xsi:nil element or is left out, and a trailing Any
 * array keeps unmatched elements in the shared namespace. FASB91LOC_Type and FASB91TypeCode_Type
 * show the leaf pattern of a string value with optional JHANull and Rstr attributes, while
 * FASB91Cat_Type is bare text.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    /// <summary>
    /// Bare text element with no attributes. A null Value serializes as an element with empty
    /// content; whether the element is written at all is decided by the member that holds it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91Cat_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Every member carries an explicit Order from 0 to 18. XmlSerializer requires that once one
    /// member of a type sets Order, every element member does, so adding a property without one
    /// makes building the serializer throw InvalidOperationException. A new member needs an Order
    /// that places it correctly in the sequence, and later members may need renumbering.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91SrchRec_CType {
        
        /// <summary>
        /// The 19 fields match the 19 properties one to one. None is initialised, so every member
        /// starts null and, since no IsNullable is set in this class, is left out of the output
        /// until assigned.
        /// </summary>
        private PersonName_CType personNameField;
        
        /// <summary>
        /// The field type and the element name differ here. The field holds an AcctId_Type, but the
        /// property name makes it serialize as a FASB91AcctId element, so the shared type is reused
        /// under this record's own name.
        /// </summary>
        private AcctId_Type fASB91AcctIdField;
        
        private AcctType_Type fASB91AcctTypeField;
        
        private CustId_Type custIdField;
        
        private TaxId_Type taxIdField;
        
        /// <summary>
        /// When set, the nested record's whole sequence (its Orders 0 to 31) is written inside a
        /// FASB91InfoRec element at position 5 of this record. When null, that element is absent
        /// entirely.
        /// </summary>
        private FASB91InfoRec_CType fASB91InfoRecField;
        
        private FASB91TypeDesc_Type fASB91TypeDescField;
        
        private FASB91AmrtzDesc_Type fASB91AmrtzDescField;
        
        private FASB91AmrtzSoldDesc_Type fASB91AmrtzSoldDescField;
        
        private FASB91OddDayDesc_Type fASB91OddDayDescField;
        
        /// <summary>
        /// BrDesc_Type, GLProdDesc_Type, ProdDesc_Type and GroupDesc_Type are reused the same way,
        /// written under FASB91-prefixed element names at Orders 10 to 13.
        /// </summary>
        private BrDesc_Type fASB91BrDescField;
        
        private GLProdDesc_Type fASB91GLProdDescField;
        
        private ProdDesc_Type fASB91ProdDescField;
        
        private GroupDesc_Type fASB91GroupDescField;
        
        /// <summary>
        /// The property name CustomFASB91SrchRec, not Custom, becomes the element name. Renaming
        /// the property changes which XML element it reads and writes.
        /// </summary>
        private Custom_CType customFASB91SrchRecField;
        
        /// <summary>
        /// FASB91Key sits between Ver_1 and Ver_2 in the sequence, at Orders 15, 16 and 17. Moving
        /// any of the three changes where FASB91Key is written.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private FASB91Key_Type fASB91KeyField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order 0 makes PersonName the first child element written. With no IsNullable setting, a
        /// null value produces no element at all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PersonName_CType PersonName {
            get {
                return this.personNameField;
            }
            set {
                this.personNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AcctId_Type FASB91AcctId {
            get {
                return this.fASB91AcctIdField;
            }
            set {
                this.fASB91AcctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AcctType_Type FASB91AcctType {
            get {
                return this.fASB91AcctTypeField;
            }
            set {
                this.fASB91AcctTypeField = value;
            }
        }
        
        /// <summary>
        /// CustId and TaxId use the shared CustId_Type and TaxId_Type under their plain names,
        /// unlike the FASB91-prefixed members around them. They are written at Orders 3 and 4.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CustId_Type CustId {
            get {
                return this.custIdField;
            }
            set {
                this.custIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public TaxId_Type TaxId {
            get {
                return this.taxIdField;
            }
            set {
                this.taxIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public FASB91InfoRec_CType FASB91InfoRec {
            get {
                return this.fASB91InfoRecField;
            }
            set {
                this.fASB91InfoRecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public FASB91TypeDesc_Type FASB91TypeDesc {
            get {
                return this.fASB91TypeDescField;
            }
            set {
                this.fASB91TypeDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public FASB91AmrtzDesc_Type FASB91AmrtzDesc {
            get {
                return this.fASB91AmrtzDescField;
            }
            set {
                this.fASB91AmrtzDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public FASB91AmrtzSoldDesc_Type FASB91AmrtzSoldDesc {
            get {
                return this.fASB91AmrtzSoldDescField;
            }
            set {
                this.fASB91AmrtzSoldDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public FASB91OddDayDesc_Type FASB91OddDayDesc {
            get {
                return this.fASB91OddDayDescField;
            }
            set {
                this.fASB91OddDayDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public BrDesc_Type FASB91BrDesc {
            get {
                return this.fASB91BrDescField;
            }
            set {
                this.fASB91BrDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public GLProdDesc_Type FASB91GLProdDesc {
            get {
                return this.fASB91GLProdDescField;
            }
            set {
                this.fASB91GLProdDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public ProdDesc_Type FASB91ProdDesc {
            get {
                return this.fASB91ProdDescField;
            }
            set {
                this.fASB91ProdDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public GroupDesc_Type FASB91GroupDesc {
            get {
                return this.fASB91GroupDescField;
            }
            set {
                this.fASB91GroupDescField = value;
            }
        }
        
        /// <summary>
        /// A null value here omits the element, whereas the Custom members in the message contracts
        /// are sent as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Custom_CType CustomFASB91SrchRec {
            get {
                return this.customFASB91SrchRecField;
            }
            set {
                this.customFASB91SrchRecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public FASB91Key_Type FASB91Key {
            get {
                return this.fASB91KeyField;
            }
            set {
                this.fASB91KeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// Order 18 puts the catch-all last. On reading, child elements in the shared namespace
        /// that match no named property land here; on writing, they are emitted after Ver_2, so
        /// extra data survives a round trip.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=18)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <summary>
    /// Unlike FASB91SrchRec_CType, Orders 0 to 27 here are marked IsNullable. A null in any of
    /// those 28 properties is therefore written as an empty element with xsi:nil set to true
    /// instead of being dropped. Only Ver_1, FASB91NxtProcDt, Ver_2 and Any (Orders 28 to 31) are
    /// omitted when null. On reading, a nil element and an absent one both leave the property null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91InfoRec_CType {
        
        /// <summary>
        /// The 32 fields match the 32 properties in the same order, and all start null. A freshly
        /// built instance therefore serializes as 28 nil elements and nothing else.
        /// </summary>
        private FASB91LOC_Type fASB91LOCField;
        
        private FASB91TypeCode_Type fASB91TypeCodeField;
        
        private FASB91AmrtzCode_Type fASB91AmrtzCodeField;
        
        private FASB91AutoChg_Type fASB91AutoChgField;
        
        private FASB91AmrtzSoldCode_Type fASB91AmrtzSoldCodeField;
        
        private FASB91Fee_Type fASB91FeeField;
        
        private FASB91Cost_Type fASB91CostField;
        
        private FASB91OrigDt_Type fASB91OrigDtField;
        
        private FASB91MatDt_Type fASB91MatDtField;
        
        /// <summary>
        /// FirstPmtDt_Type, PmtDayOfMonth_Type, SemiDay1_Type, SemiDay2_Type, PmtAmt_Type,
        /// IntRate_Type and the other shared types below are written under FASB91-prefixed element
        /// names. The element name comes from the property, and the schema type from the class.
        /// </summary>
        private FirstPmtDt_Type fASB91FirstPmtDtField;
        
        private PmtDayOfMonth_Type fASB91PmtDayOfMonthField;
        
        private FASB91AmrtzTerm_Type fASB91AmrtzTermField;
        
        private FASB91AmrtzTermUnit_Type fASB91AmrtzTermUnitField;
        
        private FASB91Proceed_Type fASB91ProceedField;
        
        private SemiDay1_Type fASB91SemiDay1Field;
        
        private SemiDay2_Type fASB91SemiDay2Field;
        
        private PmtAmt_Type fASB91PmtAmtField;
        
        private IntRate_Type fASB91IntRateField;
        
        private FASB91OddDayCode_Type fASB91OddDayCodeField;
        
        private BrCode_Type fASB91BrCodeField;
        
        /// <summary>
        /// This FASB91CustId element is separate from the CustId element of FASB91SrchRec_CType
        /// even though both use CustId_Type, and the two can hold different values. Nothing here
        /// keeps them in step.
        /// </summary>
        private CustId_Type fASB91CustIdField;
        
        private GLCostCtr_Type fASB91GLCostCtrField;
        
        private GLProdCode_Type fASB91GLProdCodeField;
        
        private ProdCode_Type fASB91ProdCodeField;
        
        private GroupCode_Type fASB91GroupCodeField;
        
        private LastMainDt_Type fASB91LastMainDtField;
        
        private FASB91RptFee_Type fASB91RptFeeField;
        
        private FASB91Yield_Type fASB91YieldField;
        
        /// <summary>
        /// The properties for Ver_1 and the fields after it do not set IsNullable, so they follow
        /// the omit-when-null rule.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private FASB91NxtProcDt_Type fASB91NxtProcDtField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order 0 with IsNullable set, so a null here still produces a nil FASB91LOC element. That
        /// is separate from FASB91LOC_Type's own JHANull attribute, which can only appear on an
        /// instance that is not null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public FASB91LOC_Type FASB91LOC {
            get {
                return this.fASB91LOCField;
            }
            set {
                this.fASB91LOCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public FASB91TypeCode_Type FASB91TypeCode {
            get {
                return this.fASB91TypeCodeField;
            }
            set {
                this.fASB91TypeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public FASB91AmrtzCode_Type FASB91AmrtzCode {
            get {
                return this.fASB91AmrtzCodeField;
            }
            set {
                this.fASB91AmrtzCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public FASB91AutoChg_Type FASB91AutoChg {
            get {
                return this.fASB91AutoChgField;
            }
            set {
                this.fASB91AutoChgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public FASB91AmrtzSoldCode_Type FASB91AmrtzSoldCode {
            get {
                return this.fASB91AmrtzSoldCodeField;
            }
            set {
                this.fASB91AmrtzSoldCodeField = value;
            }
        }
        
        /// <summary>
        /// For example, leaving FASB91Fee null writes a nil FASB91Fee element at Order 5, between
        /// FASB91AmrtzSoldCode and FASB91Cost, rather than skipping that slot.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public FASB91Fee_Type FASB91Fee {
            get {
                return this.fASB91FeeField;
            }
            set {
                this.fASB91FeeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public FASB91Cost_Type FASB91Cost {
            get {
                return this.fASB91CostField;
            }
            set {
                this.fASB91CostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public FASB91OrigDt_Type FASB91OrigDt {
            get {
                return this.fASB91OrigDtField;
            }
            set {
                this.fASB91OrigDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public FASB91MatDt_Type FASB91MatDt {
            get {
                return this.fASB91MatDtField;
            }
            set {
                this.fASB91MatDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public FirstPmtDt_Type FASB91FirstPmtDt {
            get {
                return this.fASB91FirstPmtDtField;
            }
            set {
                this.fASB91FirstPmtDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public PmtDayOfMonth_Type FASB91PmtDayOfMonth {
            get {
                return this.fASB91PmtDayOfMonthField;
            }
            set {
                this.fASB91PmtDayOfMonthField = value;
            }
        }
        
        /// <summary>
        /// FASB91AmrtzTerm (Order 11) and FASB91AmrtzTermUnit (Order 12) are independent
        /// properties. This class does not reject setting one without the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public FASB91AmrtzTerm_Type FASB91AmrtzTerm {
            get {
                return this.fASB91AmrtzTermField;
            }
            set {
                this.fASB91AmrtzTermField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public FASB91AmrtzTermUnit_Type FASB91AmrtzTermUnit {
            get {
                return this.fASB91AmrtzTermUnitField;
            }
            set {
                this.fASB91AmrtzTermUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public FASB91Proceed_Type FASB91Proceed {
            get {
                return this.fASB91ProceedField;
            }
            set {
                this.fASB91ProceedField = value;
            }
        }
        
        /// <summary>
        /// SemiDay1 and SemiDay2 take Orders 14 and 15 as two unrelated properties. No check here
        /// compares or requires them together.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public SemiDay1_Type FASB91SemiDay1 {
            get {
                return this.fASB91SemiDay1Field;
            }
            set {
                this.fASB91SemiDay1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public SemiDay2_Type FASB91SemiDay2 {
            get {
                return this.fASB91SemiDay2Field;
            }
            set {
                this.fASB91SemiDay2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public PmtAmt_Type FASB91PmtAmt {
            get {
                return this.fASB91PmtAmtField;
            }
            set {
                this.fASB91PmtAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public IntRate_Type FASB91IntRate {
            get {
                return this.fASB91IntRateField;
            }
            set {
                this.fASB91IntRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public FASB91OddDayCode_Type FASB91OddDayCode {
            get {
                return this.fASB91OddDayCodeField;
            }
            set {
                this.fASB91OddDayCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public BrCode_Type FASB91BrCode {
            get {
                return this.fASB91BrCodeField;
            }
            set {
                this.fASB91BrCodeField = value;
            }
        }
        
        /// <summary>
        /// Order 20. It is serialized as nil when null, unlike the CustId of the enclosing record,
        /// which is omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public CustId_Type FASB91CustId {
            get {
                return this.fASB91CustIdField;
            }
            set {
                this.fASB91CustIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public GLCostCtr_Type FASB91GLCostCtr {
            get {
                return this.fASB91GLCostCtrField;
            }
            set {
                this.fASB91GLCostCtrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public GLProdCode_Type FASB91GLProdCode {
            get {
                return this.fASB91GLProdCodeField;
            }
            set {
                this.fASB91GLProdCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public ProdCode_Type FASB91ProdCode {
            get {
                return this.fASB91ProdCodeField;
            }
            set {
                this.fASB91ProdCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public GroupCode_Type FASB91GroupCode {
            get {
                return this.fASB91GroupCodeField;
            }
            set {
                this.fASB91GroupCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public LastMainDt_Type FASB91LastMainDt {
            get {
                return this.fASB91LastMainDtField;
            }
            set {
                this.fASB91LastMainDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public FASB91RptFee_Type FASB91RptFee {
            get {
                return this.fASB91RptFeeField;
            }
            set {
                this.fASB91RptFeeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public FASB91Yield_Type FASB91Yield {
            get {
                return this.fASB91YieldField;
            }
            set {
                this.fASB91YieldField = value;
            }
        }
        
        /// <summary>
        /// From this member onward IsNullable is not set, so a null Ver_1 produces no element at
        /// all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Order 29 places FASB91NxtProcDt after Ver_1 and before Ver_2, so it always follows
        /// FASB91Yield in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public FASB91NxtProcDt_Type FASB91NxtProcDt {
            get {
                return this.fASB91NxtProcDtField;
            }
            set {
                this.fASB91NxtProcDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// Order 31 makes this catch-all the last member. Unclaimed elements in the shared
        /// namespace are collected here on reading and written after Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=31)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <summary>
    /// Leaf pattern shared with FASB91TypeCode_Type: the string Value becomes the element text, and
    /// JHANull and Rstr become attributes that are omitted when null. Nothing converts or validates
    /// the text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91LOC_Type {
        
        /// <summary>
        /// The attributes and the text are independent. An instance may carry JHANull with a null
        /// Value, which writes the attribute on an element with no content.
        /// </summary>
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
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// Without a DataType, the text stays an xs:string and is stored exactly as read, with no
        /// parsing into another type.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Same shape as FASB91LOC_Type but a separate class. FASB91InfoRec_CType binds it at Order 1,
    /// right after FASB91LOC.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91TypeCode_Type {
        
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
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// The code is held as free text. Nothing restricts it to a set of values, so any string is
        /// accepted and serialized.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
