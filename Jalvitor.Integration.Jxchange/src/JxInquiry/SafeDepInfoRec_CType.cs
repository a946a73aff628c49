/*
 * Defines XML-serializable data classes for two records: a safe-deposit account inquiry and
 * time-deposit federal withholding details, all typed in one shared XML namespace. XmlSerializer
 * walks them as a tree. SafeDepAcctInqRec_CType holds an x_SafeDepInfoRec_CType, which holds a
 * SafeDepInfoRec_CType, whose children include small leaf wrappers such as RentAmt_Type that carry
 * one text value plus optional JHANull and Rstr attributes. TimeDepTaxInfo_CType holds
 * FedWith_CType in the same way, and FedWith_CType's leaves include FedWithCode_Type. The classes
 * hold plain state with no logic, so a change to a name, an attribute or an Order value changes
 * the XML that is read and written.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    /// <summary>
    /// The element's whole content maps to one string; this type has no JHANull or Rstr attributes,
    /// so any attribute on the incoming element is bound to no member here.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SigVerifyDesc_Type {
        
        /// <summary>
        /// Stays null until deserialization or a caller sets it; a null Value is written as an
        /// element with no text content.
        /// </summary>
        private string valueField;

        /// <summary>
        /// XmlText binds the property to the element's character content, so the element's name
        /// comes from whichever member of another class refers to this type.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            // NoInlining asks the JIT to keep this setter as a real call; it has no effect on the
            // XML that is read or written, and every setter in this file carries it.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Decimal text plus two string attributes on the same element; RentAmt_Type and CurDueAmt_Type
    /// share this exact layout but are separate classes, so one can't be assigned where another is
    /// expected.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SalesTaxDueAmt_Type {
        
        /// <summary>
        /// Bound to an unqualified JHANull attribute; when the attribute is absent on read this
        /// stays null, and a null value writes no attribute.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Follows the same null rule as JHANull: a null Rstr leaves the attribute out of the
        /// written element.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0 on a new instance, so a zero here looks the same whether it was read from
        /// XML or never assigned.
        /// </summary>
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
            }
        }

        /// <summary>
        /// Parsed with invariant-culture XmlConvert rules, so "12.50" reads as 12.50 on any machine
        /// locale; text that is not a valid number, an empty element included, makes
        /// deserialization throw. Because decimal can't be null, writing a fresh instance emits
        /// "0".
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Same three-member shape as the amount wrappers, but the text stays a string, so no numeric
    /// parsing happens and leading zeros or letters pass through unchanged.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SafeDepBoxRef_Type {
        
        /// <summary>
        /// Null means the JHANull attribute was absent or is to be omitted on write.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Holds the raw element text; null when the instance was built in code and never assigned.
        /// </summary>
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
            }
        }

        /// <summary>
        /// Unlike the decimal wrappers, empty element text here does not throw; it simply yields an
        /// empty or null string rather than a parse failure.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Carries one decimal amount as element text, with the optional JHANull and Rstr attributes
    /// beside it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RentAmt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Decimal keeps the scale of the parsed text: "125.00" reads as 125.00m and writes back as
        /// "125.00", not "125".
        /// </summary>
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
            }
        }

        /// <summary>
        /// Example: &lt;RentAmt Rstr="x"&gt;125.00&lt;/RentAmt&gt; inside SafeDepInfoRec reads as
        /// Rstr "x", JHANull null and Value 125.00m; the element name RentAmt comes from the
        /// property in SafeDepInfoRec_CType, not from this class.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// The third class with the decimal-text-plus-attributes layout; each of these is its own type,
    /// so shared handling has to be written once per class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CurDueAmt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Non-nullable, so an element that is present must carry numeric text or reading fails.
        /// </summary>
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
            }
        }

        /// <summary>
        /// Written with XmlConvert, so a value such as 10.5m appears as "10.5" with a dot as the
        /// separator whatever the current culture.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// The core safe-deposit record. Every element member is a reference type, so each child is
    /// optional: a null property is simply left out on write, and an absent element leaves it null
    /// on read. Once any element member has an Order, the serializer requires one on each of them
    /// or it rejects the type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SafeDepInfoRec_CType {
        
        /// <summary>
        /// Each field backs exactly one property below, and the getter hands back the stored
        /// reference itself, not a copy.
        /// </summary>
        private PastDueAmt_Type pastDueAmtField;
        
        private CurDueAmt_Type curDueAmtField;
        
        private LateChgDueAmt_Type lateChgDueAmtField;
        
        private RentAmt_Type rentAmtField;
        
        private BrCode_Type brCodeField;
        
        private ProdCode_Type prodCodeField;
        
        private AcctStat_Type acctStatField;
        
        private OffCode_Type offCodeField;
        
        private AcctClsfCode_Type acctClsfCodeField;
        
        private NxtPayDt_Type nxtPayDtField;
        
        private LastPayDt_Type lastPayDtField;
        
        /// <summary>
        /// Ver_1 sits between LastPayDt and ARGOProdCode in element order; Ver_2, Ver_3 and Ver_4
        /// likewise sit between later groups, so renumbering one of them moves where its neighbours
        /// are written.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private ARGOProdCode_Type aRGOProdCodeField;
        
        private CustId_Type custIdField;
        
        /// <summary>
        /// This array is held by reference, so a caller that edits the returned array changes this
        /// record directly.
        /// </summary>
        private AcctTitleInfo_CType[] acctTitleArrayField;
        
        private SafeDepBoxRef_Type safeDepBoxRefField;
        
        private SalesTaxDueAmt_Type salesTaxDueAmtField;
        
        private Ver_2_CType ver_2Field;
        
        private PersonName_CType aliasCustNameField;
        
        private Ver_3_CType ver_3Field;
        
        private BrandCode_Type brandCodeField;
        
        private Ver_4_CType ver_4Field;
        
        /// <summary>
        /// Receives elements that match no named member, letting a round trip keep children this
        /// class does not model.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Order=0 makes PastDueAmt the first child written; no element name is given, so the
        /// property name is used as the element name, and the same holds for each member below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PastDueAmt_Type PastDueAmt {
            get {
                return this.pastDueAmtField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.pastDueAmtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CurDueAmt_Type CurDueAmt {
            get {
                return this.curDueAmtField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.curDueAmtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public LateChgDueAmt_Type LateChgDueAmt {
            get {
                return this.lateChgDueAmtField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.lateChgDueAmtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public RentAmt_Type RentAmt {
            get {
                return this.rentAmtField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rentAmtField = value;
            }
        }

        /// <summary>
        /// BrCode is written fifth, after the four amount members; keeping these numbers unique and
        /// increasing is what fixes the written sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public BrCode_Type BrCode {
            get {
                return this.brCodeField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.brCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ProdCode_Type ProdCode {
            get {
                return this.prodCodeField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.prodCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public AcctStat_Type AcctStat {
            get {
                return this.acctStatField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.acctStatField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public OffCode_Type OffCode {
            get {
                return this.offCodeField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.offCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public AcctClsfCode_Type AcctClsfCode {
            get {
                return this.acctClsfCodeField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.acctClsfCodeField = value;
            }
        }

        /// <summary>
        /// NxtPayDt and LastPayDt come next in sequence, at positions 9 and 10, just before Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public NxtPayDt_Type NxtPayDt {
            get {
                return this.nxtPayDtField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.nxtPayDtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public LastPayDt_Type LastPayDt {
            get {
                return this.lastPayDtField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.lastPayDtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.ver_1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public ARGOProdCode_Type ARGOProdCode {
            get {
                return this.aRGOProdCodeField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.aRGOProdCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public CustId_Type CustId {
            get {
                return this.custIdField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.custIdField = value;
            }
        }

        /// <summary>
        /// XmlArray writes a wrapper element named AcctTitleArray with one AcctTitleInfo child per
        /// entry; a null array leaves out the wrapper, while an empty array writes an empty wrapper
        /// that reads back as a zero-length array.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AcctTitleInfo")]
        public AcctTitleInfo_CType[] AcctTitleArray {
            get {
                return this.acctTitleArrayField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.acctTitleArrayField = value;
            }
        }

        /// <summary>
        /// SafeDepBoxRef follows the array at position 15, so it is written after the closing
        /// AcctTitleArray wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public SafeDepBoxRef_Type SafeDepBoxRef {
            get {
                return this.safeDepBoxRefField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.safeDepBoxRefField = value;
            }
        }

        /// <summary>
        /// Placed after SafeDepBoxRef and before Ver_2; its value is parsed as a decimal, so
        /// non-numeric text in this element fails the whole read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public SalesTaxDueAmt_Type SalesTaxDueAmt {
            get {
                return this.salesTaxDueAmtField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.salesTaxDueAmtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.ver_2Field = value;
            }
        }

        /// <summary>
        /// Reuses PersonName_CType, the same type x_SafeDepInfoRec_CType uses for PersonName; the
        /// property name AliasCustName sets the element name, so the two are told apart only by
        /// name and position.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public PersonName_CType AliasCustName {
            get {
                return this.aliasCustNameField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.aliasCustNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.ver_3Field = value;
            }
        }

        /// <summary>
        /// BrandCode is the last data member before Ver_4 in the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public BrandCode_Type BrandCode {
            get {
                return this.brandCodeField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.brandCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.ver_4Field = value;
            }
        }

        /// <summary>
        /// Only unknown elements in the given namespace are captured here; unknown elements from
        /// any other namespace are not kept in this object and vanish on a round trip. Order=22
        /// writes the captured elements after Ver_4, at the end of the record.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=22)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.anyField = value;
            }
        }
    }

    /// <summary>
    /// A date carried as element text with the same optional JHANull and Rstr attributes as the
    /// amount wrappers.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastPayDt_Type {
        
        /// <summary>
        /// Null when the JHANull attribute is absent; a null value writes no attribute.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// DateTime is a value type, so a new instance holds DateTime.MinValue rather than null,
        /// and that value is written if nothing is assigned.
        /// </summary>
        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
            }
        }

        /// <summary>
        /// DataType="date" reads and writes only the calendar date in yyyy-MM-dd form; any time of
        /// day on Value is dropped when written, and a value read back has midnight as its time.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Wraps a SafeDepInfoRec_CType as its first child and adds name, description, address,
    /// notification and custom members around it; it has its own AcctTitleArray, separate from the
    /// one inside SafeDepInfoRec, and nothing here keeps the two in step.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_SafeDepInfoRec_CType {
        
        /// <summary>
        /// The nested record; when null, the SafeDepInfoRec element is omitted and only the members
        /// of this wrapper are written.
        /// </summary>
        private SafeDepInfoRec_CType safeDepInfoRecField;
        
        private AccountId_CType safeDepAcctIdField;
        
        private PersonName_CType personNameField;
        
        private BrDesc_Type brDescField;
        
        /// <summary>
        /// A second, independent title array; replacing one does not affect the other.
        /// </summary>
        private AcctTitleInfo_CType[] acctTitleArrayField;
        
        private ProdDesc_Type prodDescField;
        
        private AcctStatDesc_Type acctStatDescField;
        
        private OffDesc_Type offDescField;
        
        private AcctClsfDesc_Type acctClsfDescField;
        
        private Addr_CType addrField;
        
        /// <summary>
        /// Held by reference like the title arrays; the getter exposes the stored array itself.
        /// </summary>
        private CondNotfInfo_CType[] condNotfArrayField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private ARGOProdDesc_Type aRGOProdDescField;
        
        private Ver_2_CType ver_2Field;
        
        private BrandDesc_Type brandDescField;
        
        private Ver_3_CType ver_3Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Order=0 places the nested SafeDepInfoRec element ahead of every descriptive member of
        /// this wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SafeDepInfoRec_CType SafeDepInfoRec {
            get {
                return this.safeDepInfoRecField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.safeDepInfoRecField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AccountId_CType SafeDepAcctId {
            get {
                return this.safeDepAcctIdField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.safeDepAcctIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PersonName_CType PersonName {
            get {
                return this.personNameField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.personNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public BrDesc_Type BrDesc {
            get {
                return this.brDescField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.brDescField = value;
            }
        }

        /// <summary>
        /// Same wrapper rules as in SafeDepInfoRec_CType: an AcctTitleArray element holding
        /// AcctTitleInfo children, omitted when null and written empty when the array has zero
        /// entries.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AcctTitleInfo")]
        public AcctTitleInfo_CType[] AcctTitleArray {
            get {
                return this.acctTitleArrayField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.acctTitleArrayField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ProdDesc_Type ProdDesc {
            get {
                return this.prodDescField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.prodDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public AcctStatDesc_Type AcctStatDesc {
            get {
                return this.acctStatDescField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.acctStatDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public OffDesc_Type OffDesc {
            get {
                return this.offDescField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.offDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public AcctClsfDesc_Type AcctClsfDesc {
            get {
                return this.acctClsfDescField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.acctClsfDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Addr_CType Addr {
            get {
                return this.addrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.addrField = value;
            }
        }

        /// <summary>
        /// Written as a CondNotfArray element with one CondNotfInfo child per entry; an empty array
        /// writes an empty wrapper, and a null array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CondNotfInfo")]
        public CondNotfInfo_CType[] CondNotfArray {
            get {
                return this.condNotfArrayField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.condNotfArrayField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.customField = value;
            }
        }

        /// <summary>
        /// Ver_1 here is at position 12, after Custom; it is a separate field from the Ver_1 inside
        /// the nested SafeDepInfoRec, so each level has its own value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.ver_1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public ARGOProdDesc_Type ARGOProdDesc {
            get {
                return this.aRGOProdDescField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.aRGOProdDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.ver_2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public BrandDesc_Type BrandDesc {
            get {
                return this.brandDescField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.brandDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.ver_3Field = value;
            }
        }

        /// <summary>
        /// Captures unknown elements in the shared namespace and writes them last, after Ver_3.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=17)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.anyField = value;
            }
        }
    }

    /// <summary>
    /// The outermost type in this chain: it holds the x_SafeDepInfoRec wrapper, then account and
    /// identity members, and carries Rstr as an attribute on its own element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SafeDepAcctInqRec_CType {
        
        /// <summary>
        /// Entry point to the nested safe-deposit data; a reader must null-check this and then
        /// SafeDepInfoRec before reaching a leaf such as RentAmt.
        /// </summary>
        private x_SafeDepInfoRec_CType x_SafeDepInfoRecField;
        
        private x_SafeDepAcctInfo_CType x_SafeDepAcctInfoField;
        
        private Ver_1_CType ver_1Field;
        
        private x_IdVerify_CType x_IdVerifyField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Backs an attribute, so it carries no Order; attributes are not part of the element
        /// sequence that Order controls.
        /// </summary>
        private string rstrField;

        /// <summary>
        /// The element name is taken literally from the property name, including the x_ prefix.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public x_SafeDepInfoRec_CType x_SafeDepInfoRec {
            get {
                return this.x_SafeDepInfoRecField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.x_SafeDepInfoRecField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public x_SafeDepAcctInfo_CType x_SafeDepAcctInfo {
            get {
                return this.x_SafeDepAcctInfoField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.x_SafeDepAcctInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.ver_1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public x_IdVerify_CType x_IdVerify {
            get {
                return this.x_IdVerifyField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.x_IdVerifyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.ver_2Field = value;
            }
        }

        /// <summary>
        /// Order=5 keeps captured unknown elements after Ver_2 when the record is written.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.anyField = value;
            }
        }

        /// <summary>
        /// The only attribute on this type; null leaves it off the element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
            }
        }
    }

    /// <summary>
    /// Groups federal and state withholding children with a Ver_1 slot and a catch-all Any array;
    /// all four members are optional, and a null one is omitted.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TimeDepTaxInfo_CType {
        
        /// <summary>
        /// Holds the federal withholding details; its own members decide which nulls are written as
        /// nil elements.
        /// </summary>
        private FedWith_CType fedWithField;
        
        private StateWith_CType stateWithField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FedWith_CType FedWith {
            get {
                return this.fedWithField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public StateWith_CType StateWith {
            get {
                return this.stateWithField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.stateWithField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.ver_1Field = value;
            }
        }

        /// <summary>
        /// Order=3 writes captured unknown elements after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.anyField = value;
            }
        }
    }

    /// <summary>
    /// Holds federal withholding details. Its first eleven members use IsNullable=true, while
    /// Ver_1, FedWithCycleAmt and Ver_2 do not, so null is handled differently on each side of that
    /// split.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FedWith_CType {
        
        private FedWithCode_Type fedWithCodeField;
        
        private FedWithDesc_Type fedWithDescField;
        
        private FedWithEffDt_Type fedWithEffDtField;
        
        private FedWithAltAcctId_Type fedWithAltAcctIdField;
        
        private FedWithAltAcctType_Type fedWithAltAcctTypeField;
        
        private FedWithAltRate_Type fedWithAltRateField;
        
        private FedWithFixAmt_Type fedWithFixAmtField;
        
        private FedWithMTD_Type fedWithMTDField;
        
        private FedWithQTD_Type fedWithQTDField;
        
        private FedWithYTD_Type fedWithYTDField;
        
        private FedWithLastYR_Type fedWithLastYRField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// FedWithCycleAmt sits between Ver_1 and Ver_2 in element order, after all the
        /// nullable-flagged members.
        /// </summary>
        private FedWithCycleAmt_Type fedWithCycleAmtField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// IsNullable=true writes a null FedWithCode as an empty element marked xsi:nil="true"
        /// instead of leaving it out, and an element marked that way reads back as null; the other
        /// flagged members below act the same.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public FedWithCode_Type FedWithCode {
            get {
                return this.fedWithCodeField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public FedWithDesc_Type FedWithDesc {
            get {
                return this.fedWithDescField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithDescField = value;
            }
        }

        /// <summary>
        /// The effective date follows the code and description, at position 2 in the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public FedWithEffDt_Type FedWithEffDt {
            get {
                return this.fedWithEffDtField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithEffDtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public FedWithAltAcctId_Type FedWithAltAcctId {
            get {
                return this.fedWithAltAcctIdField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithAltAcctIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public FedWithAltAcctType_Type FedWithAltAcctType {
            get {
                return this.fedWithAltAcctTypeField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithAltAcctTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public FedWithAltRate_Type FedWithAltRate {
            get {
                return this.fedWithAltRateField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithAltRateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public FedWithFixAmt_Type FedWithFixAmt {
            get {
                return this.fedWithFixAmtField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithFixAmtField = value;
            }
        }

        /// <summary>
        /// The MTD, QTD, YTD and LastYR members keep the flag too, so with all four null the output
        /// still carries four nil elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public FedWithMTD_Type FedWithMTD {
            get {
                return this.fedWithMTDField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithMTDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public FedWithQTD_Type FedWithQTD {
            get {
                return this.fedWithQTDField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithQTDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public FedWithYTD_Type FedWithYTD {
            get {
                return this.fedWithYTDField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithYTDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public FedWithLastYR_Type FedWithLastYR {
            get {
                return this.fedWithLastYRField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithLastYRField = value;
            }
        }

        /// <summary>
        /// Without IsNullable, a null Ver_1 is omitted entirely rather than written as a nil
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.ver_1Field = value;
            }
        }

        /// <summary>
        /// Not nullable-flagged either, so a null FedWithCycleAmt is left out, unlike the members
        /// before Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public FedWithCycleAmt_Type FedWithCycleAmt {
            get {
                return this.fedWithCycleAmtField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithCycleAmtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.ver_2Field = value;
            }
        }

        /// <summary>
        /// Order=14 places captured unknown elements after Ver_2, at the end of FedWith.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=14)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.anyField = value;
            }
        }
    }

    /// <summary>
    /// String element text with JHANull and Rstr attributes, the same layout as SafeDepBoxRef_Type;
    /// here it serves as the FedWithCode child of FedWith_CType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FedWithCode_Type {
        
        /// <summary>
        /// When the JHANull attribute is absent this stays null, and a null value writes no
        /// attribute.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
            }
        }

        /// <summary>
        /// Kept as a string, so the code text is passed through as-is with no parsing or validation
        /// in this class.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
    }
}
