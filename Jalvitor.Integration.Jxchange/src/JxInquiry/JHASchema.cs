/*
 * Defines XmlSerializer data classes for a time-deposit account inquiry record and the small
 * wrapper types its members use. The XmlType attribute on each class puts it in one schema
 * namespace. When XmlSerializer reads or writes TimeDepAcctInqRec_CType, it walks down the
 * properties. Each complex property becomes a child element, placed in the sequence its Order
 * value fixes. Scalar wrappers carry their data as element text plus optional string attributes,
 * and arrays become wrapper elements that hold named items. The classes hold no logic and share no
 * state: each property only reads or writes its own backing field, so any check on values belongs
 * to the code that fills or reads these objects.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;

    /// <summary>
    /// Carries one string as the text of its element, with JHANull and Rstr written as attributes
    /// on that same element. On write, a null attribute value is not emitted and a null Value gives
    /// an empty element. On read, an absent attribute leaves its field null, so callers must handle
    /// null in each of the three properties.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ClsRsnCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// The attribute name is taken from the property name because none is given, so renaming
        /// JHANull or Rstr changes the XML that is read and written.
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
        
        /// <summary>
        /// XmlText maps Value to the character content between the element's tags rather than to a
        /// child element.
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
    /// Holds the descriptive part of a time-deposit record as a sequence of 24 child elements
    /// numbered by Order from 0 to 23. Every element, array and any-element member here carries an
    /// Order. XmlSerializer requires that once one such member in a class sets Order, all of them
    /// do, or building the serializer throws InvalidOperationException. A property left null is
    /// omitted on write, because none of these members sets IsNullable, and an element that is
    /// absent on read leaves its property null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_TimeDepInfoRec_CType {
        
        private TimeDepInfoRec_CType timeDepInfoRecField;
        
        private AccountId_CType timeDepAcctIdField;
        
        private PersonName_CType personNameField;
        
        private CurBal_Type curBalField;
        
        private AccrInt_Type accrIntField;
        
        private PenAmt_Type penAmtField;
        
        private BrDesc_Type brDescField;
        
        private ProdDesc_Type prodDescField;
        
        private AcctStatDesc_Type acctStatDescField;
        
        private OffDesc_Type offDescField;
        
        private AcctClsfDesc_Type acctClsfDescField;
        
        private LastActDt_Type lastActDtField;
        
        private PlnDesc_Type plnDescField;
        
        private Addr_CType addrField;
        
        /// <summary>
        /// Backing store for the only array member of this class; it stays null when the input has
        /// no CondNotfArray wrapper element.
        /// </summary>
        private CondNotfInfo_CType[] condNotfArrayField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private SalesPersonDesc_Type salesPersonDescField;
        
        private Ver_2_CType ver_2Field;
        
        private ClsRsnDesc_Type clsRsnDescField;
        
        private Ver_3_CType ver_3Field;
        
        private BrandDesc_Type brandDescField;
        
        private Ver_4_CType ver_4Field;
        
        /// <summary>
        /// Receives elements from the schema namespace that no named property claims.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// No name is passed to XmlElementAttribute, so the element is named after the property.
        /// Renaming any of these properties therefore changes the element names the serializer
        /// expects and writes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TimeDepInfoRec_CType TimeDepInfoRec {
            get {
                return this.timeDepInfoRecField;
            }
            set {
                this.timeDepInfoRecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AccountId_CType TimeDepAcctId {
            get {
                return this.timeDepAcctIdField;
            }
            set {
                this.timeDepAcctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PersonName_CType PersonName {
            get {
                return this.personNameField;
            }
            set {
                this.personNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CurBal_Type CurBal {
            get {
                return this.curBalField;
            }
            set {
                this.curBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public AccrInt_Type AccrInt {
            get {
                return this.accrIntField;
            }
            set {
                this.accrIntField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public PenAmt_Type PenAmt {
            get {
                return this.penAmtField;
            }
            set {
                this.penAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public BrDesc_Type BrDesc {
            get {
                return this.brDescField;
            }
            set {
                this.brDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ProdDesc_Type ProdDesc {
            get {
                return this.prodDescField;
            }
            set {
                this.prodDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public AcctStatDesc_Type AcctStatDesc {
            get {
                return this.acctStatDescField;
            }
            set {
                this.acctStatDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public OffDesc_Type OffDesc {
            get {
                return this.offDescField;
            }
            set {
                this.offDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public AcctClsfDesc_Type AcctClsfDesc {
            get {
                return this.acctClsfDescField;
            }
            set {
                this.acctClsfDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public LastActDt_Type LastActDt {
            get {
                return this.lastActDtField;
            }
            set {
                this.lastActDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public PlnDesc_Type PlnDesc {
            get {
                return this.plnDescField;
            }
            set {
                this.plnDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Addr_CType Addr {
            get {
                return this.addrField;
            }
            set {
                this.addrField = value;
            }
        }
        
        /// <summary>
        /// Written as a CondNotfArray wrapper element with one CondNotfInfo child per array entry.
        /// A null array leaves the wrapper out. An empty array writes an empty wrapper, and reading
        /// an empty wrapper gives an empty array rather than null.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CondNotfInfo")]
        public CondNotfInfo_CType[] CondNotfArray {
            get {
                return this.condNotfArrayField;
            }
            set {
                this.condNotfArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        /// <summary>
        /// The Ver_1 to Ver_4 members sit between groups of other members in the Order sequence,
        /// here Ver_1 at 16 between Custom and SalesPersonDesc. Inserting a member in the middle
        /// means renumbering every later Order value to keep the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public SalesPersonDesc_Type SalesPersonDesc {
            get {
                return this.salesPersonDescField;
            }
            set {
                this.salesPersonDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public ClsRsnDesc_Type ClsRsnDesc {
            get {
                return this.clsRsnDescField;
            }
            set {
                this.clsRsnDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public BrandDesc_Type BrandDesc {
            get {
                return this.brandDescField;
            }
            set {
                this.brandDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
            }
        }
        
        /// <summary>
        /// Collects child elements in the schema namespace that match no named property, so they
        /// survive a read and write round trip instead of being dropped. The Namespace restriction
        /// means elements from other namespaces are not gathered into this array. Order 23 writes
        /// these elements after every named child.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=23)]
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
    /// Maps Value with DataType "date", so XmlSerializer treats it as xs:date. Only year, month and
    /// day are written, any time of day set on Value is dropped, and a value read back has midnight
    /// as its time. DateTime is a value type, so Value is always written: an instance whose Value
    /// was never set writes the date of DateTime.MinValue instead of omitting the text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastActDt_Type {
        
        private string rstrField;
        
        private System.DateTime valueField;
        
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
        /// Changing DataType to "dateTime" would change the written text to include a time part and
        /// would change what input is accepted on read.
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

    /// <summary>
    /// Text-only string wrapper. Unlike ClsRsnCode_Type it has no JHANull or Rstr property, so any
    /// attributes on this element are not kept after deserialization.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ClsRsnDesc_Type {
        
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
    /// Record that groups the x_ sections in a fixed child order from 0 to 15, with Ver_1 to Ver_4
    /// interleaved after the eighth section, and a Rstr attribute on the record element itself.
    /// Each child element is named exactly as its property, including the x_ prefix. A section left
    /// null is not written.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TimeDepAcctInqRec_CType {
        
        private x_TimeDepInfoRec_CType x_TimeDepInfoRecField;
        
        private x_TimeDepAcctInfo_CType x_TimeDepAcctInfoField;
        
        private x_TimeDepBalDtInfo_CType x_TimeDepBalDtInfoField;
        
        private x_TimeDepRateIntInfo_CType x_TimeDepRateIntInfoField;
        
        private x_TimeDepRegRptInfo_CType x_TimeDepRegRptInfoField;
        
        private x_TimeDepStmtInfo_CType x_TimeDepStmtInfoField;
        
        private x_TimeDepRenInfo_CType x_TimeDepRenInfoField;
        
        private x_TimeDepTaxInfo_CType x_TimeDepTaxInfoField;
        
        private Ver_1_CType ver_1Field;
        
        private x_IdVerify_CType x_IdVerifyField;
        
        private Ver_2_CType ver_2Field;
        
        private x_AcctBenf_CType x_AcctBenfField;
        
        private Ver_3_CType ver_3Field;
        
        private x_ACHPmtInfo_CType x_ACHPmtInfoField;
        
        private Ver_4_CType ver_4Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// The only attribute of this class. Attribute members take no Order and are not part of
        /// the element sequence, so it does not affect the numbering below.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// The element name here is x_TimeDepInfoRec, matching the property, while its content
        /// follows the layout of x_TimeDepInfoRec_CType.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public x_TimeDepInfoRec_CType x_TimeDepInfoRec {
            get {
                return this.x_TimeDepInfoRecField;
            }
            set {
                this.x_TimeDepInfoRecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public x_TimeDepAcctInfo_CType x_TimeDepAcctInfo {
            get {
                return this.x_TimeDepAcctInfoField;
            }
            set {
                this.x_TimeDepAcctInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public x_TimeDepBalDtInfo_CType x_TimeDepBalDtInfo {
            get {
                return this.x_TimeDepBalDtInfoField;
            }
            set {
                this.x_TimeDepBalDtInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public x_TimeDepRateIntInfo_CType x_TimeDepRateIntInfo {
            get {
                return this.x_TimeDepRateIntInfoField;
            }
            set {
                this.x_TimeDepRateIntInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public x_TimeDepRegRptInfo_CType x_TimeDepRegRptInfo {
            get {
                return this.x_TimeDepRegRptInfoField;
            }
            set {
                this.x_TimeDepRegRptInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public x_TimeDepStmtInfo_CType x_TimeDepStmtInfo {
            get {
                return this.x_TimeDepStmtInfoField;
            }
            set {
                this.x_TimeDepStmtInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public x_TimeDepRenInfo_CType x_TimeDepRenInfo {
            get {
                return this.x_TimeDepRenInfoField;
            }
            set {
                this.x_TimeDepRenInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public x_TimeDepTaxInfo_CType x_TimeDepTaxInfo {
            get {
                return this.x_TimeDepTaxInfoField;
            }
            set {
                this.x_TimeDepTaxInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// x_IdVerify sits at Order 9 between Ver_1 and Ver_2. The sections after Ver_1 each occupy
        /// one slot between two Ver_n members, so a new section needs its own slot and later
        /// numbers move up.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public x_IdVerify_CType x_IdVerify {
            get {
                return this.x_IdVerifyField;
            }
            set {
                this.x_IdVerifyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public x_AcctBenf_CType x_AcctBenf {
            get {
                return this.x_AcctBenfField;
            }
            set {
                this.x_AcctBenfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public x_ACHPmtInfo_CType x_ACHPmtInfo {
            get {
                return this.x_ACHPmtInfoField;
            }
            set {
                this.x_ACHPmtInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
            }
        }
        
        /// <summary>
        /// Same catch-all as in x_TimeDepInfoRec_CType, at Order 15 after Ver_4. Keeping it last
        /// means unmatched elements are written after every named child of the record.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=15)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
        
        /// <summary>
        /// Written as an attribute of the record element. When null it is left out, and when absent
        /// on read it stays null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
    }

    /// <summary>
    /// Wraps the beneficiary list. AcctBenfArray becomes an AcctBenfArray element holding
    /// AcctBenfInqRec items, followed by Ver_1 and any unmatched schema elements.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_AcctBenf_CType {
        
        private AcctBenfInqRec_CType[] acctBenfArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable=false on the item means null entries in the array are skipped on write rather
        /// than written as nil elements. For example, an array of 3 entries with one null writes 2
        /// AcctBenfInqRec elements, and reading that output back gives an array of length 2, so
        /// positions in the array are not preserved across a round trip.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AcctBenfInqRec", IsNullable=false)]
        public AcctBenfInqRec_CType[] AcctBenfArray {
            get {
                return this.acctBenfArrayField;
            }
            set {
                this.acctBenfArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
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
    /// One beneficiary entry. The BenfKey text comes first, then the AcctBenf details, then Ver_1
    /// and the catch-all for unmatched elements.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctBenfInqRec_CType {
        
        private BenfKey_Type benfKeyField;
        
        private AcctBenf_CType acctBenfField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Written as a BenfKey element whose text is BenfKey_Type.Value. A null BenfKey omits the
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public BenfKey_Type BenfKey {
            get {
                return this.benfKeyField;
            }
            set {
                this.benfKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AcctBenf_CType AcctBenf {
            get {
                return this.acctBenfField;
            }
            set {
                this.acctBenfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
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
    /// Text-only string wrapper. A null Value writes an empty BenfKey element, and no attributes on
    /// it are kept on read.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfKey_Type {
        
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
    /// Beneficiary details. Members at Order 1 to 4 are nil-able, while BenfName and BenfAddr are
    /// simply omitted when null. BenfName and BenfAddr reuse PersonName_CType and Addr_CType under
    /// their own element names.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctBenf_CType {
        
        private PersonName_CType benfNameField;
        
        private BenfDesigId_Type benfDesigIdField;
        
        private BenfPctDist_Type benfPctDistField;
        
        private BenfRel_Type benfRelField;
        
        private BenfId_Type benfIdField;
        
        private Ver_1_CType ver_1Field;
        
        private Addr_CType benfAddrField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PersonName_CType BenfName {
            get {
                return this.benfNameField;
            }
            set {
                this.benfNameField = value;
            }
        }
        
        /// <summary>
        /// With IsNullable=true, a null BenfDesigId is still written as a BenfDesigId element
        /// marked xsi:nil="true" instead of being left out. Reading either a nil element or no
        /// element sets the property to null, so after deserialization the two cases cannot be told
        /// apart.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public BenfDesigId_Type BenfDesigId {
            get {
                return this.benfDesigIdField;
            }
            set {
                this.benfDesigIdField = value;
            }
        }
        
        /// <summary>
        /// Same nil handling as BenfDesigId. Here the nil applies to the wrapper object: the
        /// wrapper's decimal Value can never be null itself.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public BenfPctDist_Type BenfPctDist {
            get {
                return this.benfPctDistField;
            }
            set {
                this.benfPctDistField = value;
            }
        }
        
        /// <summary>
        /// Nil-able like the two members above: null is written as a nil BenfRel element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public BenfRel_Type BenfRel {
            get {
                return this.benfRelField;
            }
            set {
                this.benfRelField = value;
            }
        }
        
        /// <summary>
        /// Nil-able like the members above. This is the last nil-able member before the Ver_1 slot.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public BenfId_Type BenfId {
            get {
                return this.benfIdField;
            }
            set {
                this.benfIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// BenfAddr comes at Order 6, after Ver_1, so it follows the first Ver_n element in the
        /// written sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Addr_CType BenfAddr {
            get {
                return this.benfAddrField;
            }
            set {
                this.benfAddrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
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
    /// Same three-part shape as ClsRsnCode_Type: string text plus JHANull and Rstr attributes. Each
    /// is null when absent on read and omitted when null on write. When AcctBenf_CType.BenfDesigId
    /// itself is null, none of these are written and a nil element appears instead.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfDesigId_Type {
        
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
    /// Value is a decimal, so the text is parsed and written through XmlConvert in invariant form.
    /// For example, the text "25.5" reads as 25.5m and writes back as "25.5", while a comma as the
    /// decimal separator or a trailing percent sign fails to parse and makes deserialization fail.
    /// Because decimal is a value type, an instance whose Value was never set writes "0" rather
    /// than omitting the text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfPctDist_Type {
        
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
        /// The element's text must be a plain xs:decimal literal. Any range or sum rule on these
        /// values, such as a limit on their total, is not enforced by this class.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// String text plus JHANull and Rstr attributes. Any string is accepted as Value, since no list
    /// of allowed values is checked here.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfRel_Type {
        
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
    /// Same shape as BenfRel_Type. On read, a missing attribute or missing text leaves the matching
    /// property null, and on write those nulls are not emitted.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfId_Type {
        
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
    /// Decimal amount with the same JHANull and Rstr attributes. Text is read and written in
    /// invariant xs:decimal form, and the decimal keeps its scale: 1234.50m writes as "1234.50".
    /// Text with a group separator such as "1,234.50" does not parse. An unset Value writes "0".
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnAmt_Type {
        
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
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Integer count. The text must be a whole number in the Int32 range from -2147483648 to
    /// 2147483647. For example, "3" reads as 3, while "3.0" or a number above that range fails to
    /// parse and makes deserialization fail. As a value type, an unset Value writes "0".
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnCnt_Type {
        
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
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// String text plus JHANull and Rstr attributes. Value is taken as written, with no check
    /// against a fixed set of period codes, so any string round-trips unchanged.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnPeriodType_Type {
        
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
