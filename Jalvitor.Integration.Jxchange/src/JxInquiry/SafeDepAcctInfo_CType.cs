/*
 * Maps one record's XML to and from objects through System.Xml.Serialization.XmlSerializer, in a
 * single XML namespace that every class names in its XmlType attribute. Most classes here are
 * small wrappers. Each holds one scalar as element text, plus two optional string attributes,
 * JHANull and Rstr. SafeDepAcctInfo_CType collects wrappers and other element types as children in
 * a fixed order. x_SafeDepAcctInfo_CType nests a SafeDepAcctInfo_CType first and then adds
 * description elements. No member holds logic: on read the serializer creates objects and fills
 * them through the public setters, and on write it reads the getters.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// Holds a date as element text together with the JHANull and Rstr attributes. There is no
    /// declared constructor, so XmlSerializer uses the implicit public parameterless one to create
    /// instances on read.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RentPaidToDt_Type {
        
        /// <summary>
        /// Stays null unless a JHANull attribute was read or a caller set it; a null attribute
        /// string is left out when the element is written, so null and absent mean the same thing
        /// here.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Backs the Rstr attribute and behaves like the JHANull field: null until read or set, and
        /// omitted from output while null.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// A value type with no matching Specified member, so the serializer always writes it. An
        /// instance whose Value was never set therefore goes out carrying DateTime.MinValue rather
        /// than being dropped.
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
        /// DataType date makes the serializer write only the date part in xs:date form, so a value
        /// carrying a time such as 14:30 loses that time on write and comes back at midnight on
        /// read.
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
    /// Same shape as RentPaidToDt_Type but the text is an xs:int. If the incoming text is not a
    /// whole number, XmlSerializer.Deserialize fails with an InvalidOperationException for the
    /// whole document, not just this element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RentalTerm_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0 and is always written, so an unset instance sends the text 0, and a reader
        /// cannot tell that apart from a real zero term.
        /// </summary>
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
        
        /// <summary>
        /// Written with invariant formatting, so 12 goes out as the text 12 whatever the current
        /// culture is.
        /// </summary>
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
    /// Integer wrapper with the same rules as RentalTerm_Type: unset means 0, and non-numeric text
    /// on read aborts deserialization.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AutoChgRateIdx_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Zero by default; because it is always serialized, a caller that creates this wrapper but
        /// leaves Value alone writes an index of 0.
        /// </summary>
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
    /// Text wrapper for a string value; unlike the numeric wrappers it can stay null, so an empty
    /// value and an unset one can differ in memory.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SalesTaxExmp_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Null until read or set; a null Value writes no text, leaving an element that carries
        /// only whatever attributes are set.
        /// </summary>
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
    /// String wrapper identical in layout to SalesTaxExmp_Type; SafeDepAcctInfo_CType places it at
    /// position 16 as the RstrEntryCode element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RstrEntryCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Holds the element text as-is; the serializer applies no trimming or validation to it.
        /// </summary>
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
    /// String wrapper serialized as the ChgAcctType child of SafeDepAcctInfo_CType, at position 13.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChgAcctType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Null by default; a null Value writes no text for the element.
        /// </summary>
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
    /// String wrapper used by SafeDepAcctInfo_CType at position 12 as the ChgAcctId element.
    /// Keeping the identifier as text preserves leading zeros that a numeric type would drop.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChgAcctId_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Read back exactly as sent, so any zero padding in the text survives a round trip.
        /// </summary>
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
    /// String wrapper for the ChgMthd element, which sits at position 11 in SafeDepAcctInfo_CType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChgMthd_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// No default other than null; nothing restricts which strings may be stored.
        /// </summary>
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
    /// Integer wrapper following the same rules as AutoChgRateIdx_Type; SafeDepAcctInfo_CType uses
    /// it at position 10.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RentalRateIdx_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Always serialized, so an untouched instance writes 0 as its text.
        /// </summary>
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
    /// Decimal wrapper. The text is read and written as xs:decimal with a period separator in every
    /// culture, so 12.5 is valid input and 12,5 fails deserialization.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DiscPct_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0m. The value is written with its stored scale, so 1.50m goes out as 1.50,
        /// not 1.5.
        /// </summary>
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
        /// XmlText on a decimal permits no exponent form, so input such as 1E2 is rejected on read.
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
    /// Decimal wrapper with the same parsing and formatting rules as DiscPct_Type, used at position
    /// 1 of SafeDepAcctInfo_CType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DiscAmt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// An unset instance writes 0, which a reader cannot tell apart from a deliberate zero
        /// amount.
        /// </summary>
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
    /// Decimal wrapper for the first child, at position 0, of SafeDepAcctInfo_CType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class KeyDepAmt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Zero unless set; decimal keeps up to 28 to 29 significant digits, so large amounts
        /// round-trip without the rounding a double would add.
        /// </summary>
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
    /// Groups the record's child elements. Every field is a reference that starts as null, and the
    /// serializer leaves a field null when its element is absent from the input. Callers must
    /// therefore null-check each property before touching its Value or other members. On write, any
    /// child that is still null is simply omitted.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SafeDepAcctInfo_CType {
        
        private KeyDepAmt_Type keyDepAmtField;
        
        private DiscAmt_Type discAmtField;
        
        private LastMainDt_Type lastMainDtField;
        
        private OpenDt_Type openDtField;
        
        private ClsDt_Type clsDtField;
        
        private GLCostCtr_Type gLCostCtrField;
        
        private GLProdCode_Type gLProdCodeField;
        
        private IncCombStmt_Type incCombStmtField;
        
        private HldMailCode_Type hldMailCodeField;
        
        private DiscPct_Type discPctField;
        
        private RentalRateIdx_Type rentalRateIdxField;
        
        private ChgMthd_Type chgMthdField;
        
        private ChgAcctId_Type chgAcctIdField;
        
        private ChgAcctType_Type chgAcctTypeField;
        
        private LateChgCode_Type lateChgCodeField;
        
        private SigVerifyCode_Type sigVerifyCodeField;
        
        private RstrEntryCode_Type rstrEntryCodeField;
        
        /// <summary>
        /// Null unless set; a null array writes no UserDefInfoArray wrapper at all, while an empty
        /// array writes an empty wrapper.
        /// </summary>
        private UserDefInfo_CType[] userDefInfoArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private AcctLvlSecCode_Type acctLvlSecCodeField;
        
        private SalesPerson_Type salesPersonField;
        
        private LangType_Type langTypeField;
        
        private SalesTaxExmp_Type salesTaxExmpField;
        
        private AutoChgRateIdx_Type autoChgRateIdxField;
        
        private RentalTerm_Type rentalTermField;
        
        private TermUnits_Type rentalTermUnitsField;
        
        private RentPaidToDt_Type rentPaidToDtField;
        
        private Ver_2_CType ver_2Field;
        
        private SalesTaxRate_Type salesTaxRateField;
        
        private Ver_3_CType ver_3Field;
        
        private PersonName_CType estbPersonNameField;
        
        private EmplTitle_Type estbPersonTitleField;
        
        private Ver_4_CType ver_4Field;
        
        /// <summary>
        /// Holds child elements that no named property matched; it stays null when there are none.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// The Order values 0 through 33 fix the sequence in which children are written. Once one
        /// member of a class carries an Order, XmlSerializer requires every serialized member to
        /// have one. A property added without an Order makes building the serializer throw.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public KeyDepAmt_Type KeyDepAmt {
            get {
                return this.keyDepAmtField;
            }
            set {
                this.keyDepAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DiscAmt_Type DiscAmt {
            get {
                return this.discAmtField;
            }
            set {
                this.discAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public LastMainDt_Type LastMainDt {
            get {
                return this.lastMainDtField;
            }
            set {
                this.lastMainDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public OpenDt_Type OpenDt {
            get {
                return this.openDtField;
            }
            set {
                this.openDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ClsDt_Type ClsDt {
            get {
                return this.clsDtField;
            }
            set {
                this.clsDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public GLCostCtr_Type GLCostCtr {
            get {
                return this.gLCostCtrField;
            }
            set {
                this.gLCostCtrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public GLProdCode_Type GLProdCode {
            get {
                return this.gLProdCodeField;
            }
            set {
                this.gLProdCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public IncCombStmt_Type IncCombStmt {
            get {
                return this.incCombStmtField;
            }
            set {
                this.incCombStmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public HldMailCode_Type HldMailCode {
            get {
                return this.hldMailCodeField;
            }
            set {
                this.hldMailCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public DiscPct_Type DiscPct {
            get {
                return this.discPctField;
            }
            set {
                this.discPctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public RentalRateIdx_Type RentalRateIdx {
            get {
                return this.rentalRateIdxField;
            }
            set {
                this.rentalRateIdxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ChgMthd_Type ChgMthd {
            get {
                return this.chgMthdField;
            }
            set {
                this.chgMthdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public ChgAcctId_Type ChgAcctId {
            get {
                return this.chgAcctIdField;
            }
            set {
                this.chgAcctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public ChgAcctType_Type ChgAcctType {
            get {
                return this.chgAcctTypeField;
            }
            set {
                this.chgAcctTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public LateChgCode_Type LateChgCode {
            get {
                return this.lateChgCodeField;
            }
            set {
                this.lateChgCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public SigVerifyCode_Type SigVerifyCode {
            get {
                return this.sigVerifyCodeField;
            }
            set {
                this.sigVerifyCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public RstrEntryCode_Type RstrEntryCode {
            get {
                return this.rstrEntryCodeField;
            }
            set {
                this.rstrEntryCodeField = value;
            }
        }
        
        /// <summary>
        /// XmlArray plus XmlArrayItem produces a UserDefInfoArray wrapper element with one
        /// UserDefInfo child per array item. The item elements are not written directly under the
        /// parent.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=17)]
        [System.Xml.Serialization.XmlArrayItemAttribute("UserDefInfo")]
        public UserDefInfo_CType[] UserDefInfoArray {
            get {
                return this.userDefInfoArrayField;
            }
            set {
                this.userDefInfoArrayField = value;
            }
        }
        
        /// <summary>
        /// Position 18 places this element between the UserDefInfoArray wrapper and AcctLvlSecCode;
        /// reordering Order values changes the XML sequence that is produced.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public AcctLvlSecCode_Type AcctLvlSecCode {
            get {
                return this.acctLvlSecCodeField;
            }
            set {
                this.acctLvlSecCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public SalesPerson_Type SalesPerson {
            get {
                return this.salesPersonField;
            }
            set {
                this.salesPersonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public LangType_Type LangType {
            get {
                return this.langTypeField;
            }
            set {
                this.langTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public SalesTaxExmp_Type SalesTaxExmp {
            get {
                return this.salesTaxExmpField;
            }
            set {
                this.salesTaxExmpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public AutoChgRateIdx_Type AutoChgRateIdx {
            get {
                return this.autoChgRateIdxField;
            }
            set {
                this.autoChgRateIdxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public RentalTerm_Type RentalTerm {
            get {
                return this.rentalTermField;
            }
            set {
                this.rentalTermField = value;
            }
        }
        
        /// <summary>
        /// The element name comes from the property, not the type, so this writes a RentalTermUnits
        /// element even though its content is a TermUnits_Type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public TermUnits_Type RentalTermUnits {
            get {
                return this.rentalTermUnitsField;
            }
            set {
                this.rentalTermUnitsField = value;
            }
        }
        
        /// <summary>
        /// RentPaidToDt_Type writes its Value as xs:date, so any time of day put into this child is
        /// dropped on write.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public RentPaidToDt_Type RentPaidToDt {
            get {
                return this.rentPaidToDtField;
            }
            set {
                this.rentPaidToDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public SalesTaxRate_Type SalesTaxRate {
            get {
                return this.salesTaxRateField;
            }
            set {
                this.salesTaxRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        /// <summary>
        /// Written as EstbPersonName; the element name follows the property while the content
        /// follows PersonName_CType.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public PersonName_CType EstbPersonName {
            get {
                return this.estbPersonNameField;
            }
            set {
                this.estbPersonNameField = value;
            }
        }
        
        /// <summary>
        /// Another case where element and type names differ: the element is EstbPersonTitle while
        /// its content is EmplTitle_Type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public EmplTitle_Type EstbPersonTitle {
            get {
                return this.estbPersonTitleField;
            }
            set {
                this.estbPersonTitleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
            }
        }
        
        /// <summary>
        /// XmlAnyElement limited to the record's own namespace catches child elements in that
        /// namespace that match no named property, and writes them back last at position 33.
        /// Elements from other namespaces are not captured here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=33)]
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
    /// String wrapper for the SigVerifyCode element at position 15 of SafeDepAcctInfo_CType, with
    /// the same attribute pair as the other wrappers.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SigVerifyCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Null until set or read; a null Value writes no element text.
        /// </summary>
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
    /// Nests a full SafeDepAcctInfo_CType as its first child and follows it with description
    /// elements, version slots and a catch-all. Its own Ver_1, Ver_2 and Ver_3 are separate
    /// elements at this level, independent of the same-named children inside the nested
    /// SafeDepAcctInfo.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_SafeDepAcctInfo_CType {
        
        /// <summary>
        /// Null when the input has no SafeDepAcctInfo child; code reading the nested record must
        /// check for that first.
        /// </summary>
        private SafeDepAcctInfo_CType safeDepAcctInfoField;
        
        private HldMailDesc_Type hldMailDescField;
        
        private LateChgDesc_Type lateChgDescField;
        
        private GLProdDesc_Type gLProdDescField;
        
        private RstrEntryDesc_Type rstrEntryDescField;
        
        private SigVerifyDesc_Type sigVerifyDescField;
        
        /// <summary>
        /// Like the other fields, left null when its element is missing and omitted from output
        /// while null.
        /// </summary>
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private AcctLvlSecDesc_Type acctLvlSecDescField;
        
        private RentalRateIdxDesc_Type rentalRateIdxDescField;
        
        private AutoChgRateIdxDesc_Type autoChgRateIdxDescField;
        
        private Ver_2_CType ver_2Field;
        
        private SalesPersonDesc_Type salesPersonDescField;
        
        private Ver_3_CType ver_3Field;
        
        /// <summary>
        /// Receives unmatched elements of the same namespace at this level only; unknown elements
        /// inside the nested SafeDepAcctInfo go to that object's own Any array.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order 0 makes the nested record the first child written, ahead of all description
        /// elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SafeDepAcctInfo_CType SafeDepAcctInfo {
            get {
                return this.safeDepAcctInfoField;
            }
            set {
                this.safeDepAcctInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public HldMailDesc_Type HldMailDesc {
            get {
                return this.hldMailDescField;
            }
            set {
                this.hldMailDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public LateChgDesc_Type LateChgDesc {
            get {
                return this.lateChgDescField;
            }
            set {
                this.lateChgDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public GLProdDesc_Type GLProdDesc {
            get {
                return this.gLProdDescField;
            }
            set {
                this.gLProdDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public RstrEntryDesc_Type RstrEntryDesc {
            get {
                return this.rstrEntryDescField;
            }
            set {
                this.rstrEntryDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public SigVerifyDesc_Type SigVerifyDesc {
            get {
                return this.sigVerifyDescField;
            }
            set {
                this.sigVerifyDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public AcctLvlSecDesc_Type AcctLvlSecDesc {
            get {
                return this.acctLvlSecDescField;
            }
            set {
                this.acctLvlSecDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public RentalRateIdxDesc_Type RentalRateIdxDesc {
            get {
                return this.rentalRateIdxDescField;
            }
            set {
                this.rentalRateIdxDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public AutoChgRateIdxDesc_Type AutoChgRateIdxDesc {
            get {
                return this.autoChgRateIdxDescField;
            }
            set {
                this.autoChgRateIdxDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public SalesPersonDesc_Type SalesPersonDesc {
            get {
                return this.salesPersonDescField;
            }
            set {
                this.salesPersonDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        /// <summary>
        /// Position 14 is the last child, so captured unknown elements are written after every
        /// named element of this class.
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
    /// Text-only wrapper with no JHANull or Rstr attributes, unlike the wrappers above. Attributes
    /// of those names on this element are not mapped to any property.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class GLProdDesc_Type {
        
        /// <summary>
        /// Null by default; when null the element is written with no text content.
        /// </summary>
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
}
