/*
 * Defines the XML data shapes for a credit-bureau inquiry call: two WCF message contracts wrap the
 * request and response bodies, and sealed classes describe the nested complex and text-valued
 * elements that XmlSerializer reads and writes. The complex types list their child elements in a
 * fixed sequence set by Order values, and each one ends with an XmlAnyElement array that holds
 * elements the named members do not match. Many of the text-valued types pair the element's text
 * with optional JHANull and Rstr XML attributes. The classes share no state; each instance is a
 * plain holder whose fields the serializer or the caller fills.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {

    /// <summary>
    /// Holds debtor identity, contact, tax and credit-reporting codes as one element whose children
    /// must appear in the Order sequence below. Every type here declares the same XmlType
    /// namespace, so the serializer matches this type's child elements within that namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NonHouseHoldDebtorInfo_CType {
        
        /// <summary>
        /// Backing field for DebtorName. A null here means the element is left out on output,
        /// because the XmlElementAttribute on the property does not set IsNullable.
        /// </summary>
        private PersonName_CType debtorNameField;
        
        private Addr_CType debtorAddrField;
        
        private PhoneNum_Type debtorPhoneNumField;
        
        private BirthDt_Type debtorBirthDtField;
        
        private TaxId_Type debtorTaxIdField;
        
        private ECOACode_Type eCOACodeField;
        
        private BnkRptcyFileCode_Type bnkRptcyFileCodeField;
        
        private CrBurTranCode_Type crBurTranCodeField;
        
        private CrBurTranDesc_Type crBurTranDescField;
        
        private CrBurAddrRptCode_Type crBurAddrRptCodeField;
        
        private CrBurAddrRptDesc_Type crBurAddrRptDescField;
        
        private OccupCode_Type crBurOccupCodeField;
        
        private OccupDesc_Type crBurOccupDescField;
        
        /// <summary>
        /// Backing field for Ver_1, which sits at Order 13 between the credit-bureau occupation
        /// fields and the Any array.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Receives elements that none of the named properties matched while reading, and is
        /// written back out after every named element.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Once any member of a type carries an Order, XmlSerializer requires one on every element
        /// member of that type. A new property added here must therefore get its own Order value,
        /// and that value decides where its element sits in the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PersonName_CType DebtorName {
            get {
                return this.debtorNameField;
            }
            set {
                this.debtorNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Addr_CType DebtorAddr {
            get {
                return this.debtorAddrField;
            }
            set {
                this.debtorAddrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PhoneNum_Type DebtorPhoneNum {
            get {
                return this.debtorPhoneNumField;
            }
            set {
                this.debtorPhoneNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public BirthDt_Type DebtorBirthDt {
            get {
                return this.debtorBirthDtField;
            }
            set {
                this.debtorBirthDtField = value;
            }
        }
        
        /// <summary>
        /// The tax id element comes fifth in sequence, right after the birth date. Its text format
        /// is set by TaxId_Type, not by this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public TaxId_Type DebtorTaxId {
            get {
                return this.debtorTaxIdField;
            }
            set {
                this.debtorTaxIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ECOACode_Type ECOACode {
            get {
                return this.eCOACodeField;
            }
            set {
                this.eCOACodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public BnkRptcyFileCode_Type BnkRptcyFileCode {
            get {
                return this.bnkRptcyFileCodeField;
            }
            set {
                this.bnkRptcyFileCodeField = value;
            }
        }
        
        /// <summary>
        /// The credit-bureau code and description pairs sit next to each other: transaction at
        /// Orders 7 and 8, address report at 9 and 10, occupation at 11 and 12.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public CrBurTranCode_Type CrBurTranCode {
            get {
                return this.crBurTranCodeField;
            }
            set {
                this.crBurTranCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public CrBurTranDesc_Type CrBurTranDesc {
            get {
                return this.crBurTranDescField;
            }
            set {
                this.crBurTranDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public CrBurAddrRptCode_Type CrBurAddrRptCode {
            get {
                return this.crBurAddrRptCodeField;
            }
            set {
                this.crBurAddrRptCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public CrBurAddrRptDesc_Type CrBurAddrRptDesc {
            get {
                return this.crBurAddrRptDescField;
            }
            set {
                this.crBurAddrRptDescField = value;
            }
        }
        
        /// <summary>
        /// The element name comes from the property name CrBurOccupCode, not from the type name
        /// OccupCode_Type. Renaming the property changes the XML it reads and writes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public OccupCode_Type CrBurOccupCode {
            get {
                return this.crBurOccupCodeField;
            }
            set {
                this.crBurOccupCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public OccupDesc_Type CrBurOccupDesc {
            get {
                return this.crBurOccupDescField;
            }
            set {
                this.crBurOccupDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Its Namespace restricts collection to unmatched elements in the same namespace as the
        /// named members. Order 14 makes it the last item, so elements that appear after Ver_1 land
        /// here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=14)]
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
    /// XmlText maps Value to the element's character content. For example, an element containing
    /// the text AB reads back with Value equal to "AB". There are no XML attributes, unlike
    /// DefRptType_Type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurAddrRptDesc_Type {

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
    /// Combines text content with two optional XML attributes on the same element. A null JHANull
    /// or Rstr string is omitted from the output, and a null Value writes an element with no text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DefRptType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// XmlAttributeAttribute without a name uses the property name, so the attribute is spelled
        /// JHANull exactly as declared.
        /// </summary>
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
    /// Same attribute pair as DefRptType_Type, but the text content is a DateTime rather than a
    /// string.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DefPmtStartDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// DateTime is a value type, so this field always holds a value. The element text is always
        /// written, and an instance whose Value is never set writes the date part of
        /// DateTime.MinValue.
        /// </summary>
        private System.DateTime valueField;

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
        /// DataType="date" writes only the calendar date in yyyy-MM-dd form and drops any time of
        /// day. Reading expects that same date-only form.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ECOADesc_Type {
        
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// Declares the same three-part XML shape as DefRptType_Type: JHANull and Rstr attributes plus
    /// string text content.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BnkRptcyFileDesc_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurCplDesc_Type {
        
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurStatDesc_Type {
        
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurAcctClsfDesc_Type {
        
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrClsfDesc_Type {
        
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurActnDesc_Type {
        
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurSpecCmntDesc_Type {
        
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// Declares only an Rstr attribute alongside the text, with no JHANull. The description types
    /// that follow, PmtExcpDesc_Type and CrBurFileMainDesc_Type, declare the same two-part shape.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurPmtRateDesc_Type {
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtExcpDesc_Type {
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurFileMainDesc_Type {
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// Groups a payment schedule's details with its key and descriptions. The children follow
    /// Orders 0 to 5, with the nested schedule detail first and the Any array last.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnPmtSchedInqInfo_CType {
        
        private LnPmtSchedInfo_CType lnPmtSchedInfoField;
        
        private LnPmtSchedKey_Type lnPmtSchedKeyField;
        
        private PmtCodeDesc_Type pmtCodeDescField;
        
        private SuspPmtSchedDesc_Type suspPmtSchedDescField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Holds unmatched elements in the same namespace, in the position set by Order 5 on the
        /// Any property.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LnPmtSchedInfo_CType LnPmtSchedInfo {
            set {
                this.lnPmtSchedInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LnPmtSchedKey_Type LnPmtSchedKey {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PmtCodeDesc_Type PmtCodeDesc {
            set {
            }
        }
        
        /// <summary>
        /// IsNullable=true means a null value is written as an empty element marked xsi:nil="true"
        /// instead of being left out. An element marked that way reads back as null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public SuspPmtSchedDesc_Type SuspPmtSchedDesc {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        /// <summary>
        /// Because it sits at Order 5 after Ver_1, only unmatched same-namespace elements that come
        /// at the end of this element are gathered here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any {
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <summary>
    /// Describes one payment schedule's terms, amounts, dates and replacement-schedule link. The
    /// children follow twenty Order positions, and the Ver_1, Ver_2 and Ver_3 elements sit between
    /// later groups of fields.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnPmtSchedInfo_CType {
        
        private PmtTerm_Type pmtTermField;
        
        private PmtTermUnits_Type pmtTermUnitsField;
        
        private SemiDay1_Type semiDay1Field;
        
        private SemiDay2_Type semiDay2Field;
        
        private PmtSchedNum_Type pmtSchedNumField;
        
        private PmtCode_Type pmtCodeField;
        
        private PIAmt_Type pIAmtField;
        
        private PmtAmt_Type pmtAmtField;
        
        private EscrwPmtAmt_Type escrwPmtAmtField;
        
        /// <summary>
        /// The element is named PmtStartDt after the property, even though its type is
        /// StartDt_Type. Likewise the EndDt_Type field below maps to PmtEndDt.
        /// </summary>
        private StartDt_Type pmtStartDtField;
        
        private EndDt_Type pmtEndDtField;
        
        /// <summary>
        /// The element is named RepPmtSchedTerm after the property, while its content shape comes
        /// from Term_CType.
        /// </summary>
        private Term_CType repPmtSchedTermField;
        
        private SuspPmtSchedCode_Type suspPmtSchedCodeField;
        
        private RepPmtSchedNum_Type repPmtSchedNumField;
        
        private Ver_1_CType ver_1Field;
        
        private NumPmtsPaid_Type numPmtsPaidField;
        
        private Ver_2_CType ver_2Field;
        
        private Custom_CType customField;
        
        private Ver_3_CType ver_3Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Most members here set IsNullable=true, so a null is sent as an xsi:nil element. The
        /// members at Orders 4, 11 and 14 through 19 do not set it, so a null for those is left out
        /// entirely.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public PmtTerm_Type PmtTerm {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public PmtTermUnits_Type PmtTermUnits {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public SemiDay1_Type SemiDay1 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public SemiDay2_Type SemiDay2 {
            set {
            }
        }
        
        /// <summary>
        /// Unlike its neighbors, PmtSchedNum has no IsNullable flag, so a null is dropped from the
        /// output rather than sent as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public PmtSchedNum_Type PmtSchedNum {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public PmtCode_Type PmtCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public PIAmt_Type PIAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public PmtAmt_Type PmtAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public EscrwPmtAmt_Type EscrwPmtAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public StartDt_Type PmtStartDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public EndDt_Type PmtEndDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Term_CType RepPmtSchedTerm {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public SuspPmtSchedCode_Type SuspPmtSchedCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public RepPmtSchedNum_Type RepPmtSchedNum {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        /// <summary>
        /// NumPmtsPaid comes after Ver_1 at Order 15, and Ver_2 follows it at Order 16. Inserting
        /// an element between them means renumbering the Orders that come after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public NumPmtsPaid_Type NumPmtsPaid {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Ver_2_CType Ver_2 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public Custom_CType Custom {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public Ver_3_CType Ver_3 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=19)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
    }
    
    /// <summary>
    /// Its text content is an int, so the element text must parse as an xs:int when read. The
    /// JHANull and Rstr attributes accompany it as in the string-valued types.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtSchedNum_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// Declares the same string text plus JHANull and Rstr attribute shape as DefRptType_Type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SuspPmtSchedCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// IsWrapped=true places all body members inside one CrBurInfoInq wrapper element in the given
    /// namespace. WCF orders body members by their Order value, so the gaps between 2, 3, 5, 7 and
    /// 9 do not matter; only the relative order does.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CrBurInfoInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CrBurInfoInqRequest {
        
        /// <summary>
        /// The body members are public fields, not properties. The XmlSerializer attributes on them
        /// govern their shape when the operation serializes with XmlSerializer, and IsNullable=true
        /// sends a null as an xsi:nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CustId_Type CustId;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntent_Type ActIntent;
        
        /// <summary>
        /// XmlArray and XmlArrayItem write one IncXtendElemArray element that contains one
        /// IncXtendElemInfo child per entry. An empty array gives an empty wrapper element, and a
        /// null array gives a nil wrapper element.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IncXtendElemInfo")]
        public IncXtendElemInfo_CType[] IncXtendElemArray;
        
        /// <summary>
        /// Has no XmlElement name, so it carries any extra same-namespace elements after the named
        /// ones. It also sits last, at Order 9.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
        
    }

    /// <summary>
    /// The response is wrapped in a CrBurInfoInqResponse element. Its result records come first at
    /// Order 1, ahead of Custom, ActIntent, ActIntentKey and Any.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CrBurInfoInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CrBurInfoInqResponse {
        
        /// <summary>
        /// Each record is written as a CrBurInfoInqRec child of CrBurInfoInqArray. Setting
        /// IsNullable=false on the item means a null entry inside the array is not written as an
        /// item, while a null array itself is sent as nil.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CrBurInfoInqRec", IsNullable=false)]
        public CrBurInfoInqRec_CType[] CrBurInfoInqArray;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntent_Type ActIntent;
        
        /// <summary>
        /// ActIntentKey appears only on the response, at Order 5 right after ActIntent. A null
        /// value is written as an xsi:nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntentKey_Type ActIntentKey;
        
        /// <summary>
        /// Collects any extra same-namespace elements that follow the named members, and sits last
        /// at Order 7.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
        
    }
}
