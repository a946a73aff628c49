/*
 * Defines XmlSerializer data classes for one account-information record and several of the element
 * types it uses, all bound to one schema namespace. Each class only holds data: its public
 * properties read and write private fields with no checks, and the serializer attributes alone
 * decide the XML shape. Scalar values sit in small wrapper classes. In each wrapper, the Value
 * property becomes the element text and the string properties become attributes, so a missing
 * element shows up as a null wrapper rather than as a default number or date. Order numbers fix
 * the sequence in which child elements are written, and a trailing catch-all array keeps
 * unrecognised elements from the same namespace.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// Binds the type to the schema namespace, so its child elements are written qualified in that
    /// namespace and are matched in it when read; the same element names in another namespace will
    /// not fill these properties.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrckAcctInfo_CType
    {
        
        /// <summary>
        /// Each backing field holds whatever the serializer or a caller assigns. For members marked
        /// IsNullable=true, null means the element was either absent or sent as nil, and the two
        /// cases cannot be told apart afterwards.
        /// </summary>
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
        /// When the wrapper element is absent, an array field stays null; an empty wrapper element
        /// gives an empty array instead, so callers should test for both.
        /// </summary>
        private AcctTitleInfo_CType[] acctTitleArrayField;
        
        private UserDefInfo_CType[] userDefInfoArrayField;
        
        private CurBal_Type curBalField;
        
        private OffInfoRec_CType[] offInfoArrayField;
        
        private Addr_CType propAddrField;
        
        private EscrwCurBal_Type escrwCurBalField;
        
        private EscrwPmtAmt_Type escrwPmtAmtField;
        
        private PIAmt_Type pIAmtField;
        
        private LateChgDueAmt_Type lateChgDueAmtField;
        
        private OrigBal_Type origBalField;
        
        private PurpCode_Type purpCodeField;
        
        private Term_CType termField;
        
        private ProdCode_Type prodCodeField;
        
        private OpenDt_Type openDtField;
        
        private IntRate_Type intRateField;
        
        private CurLnToValRatio_Type curLnToValRatioField;
        
        private AvailCr_Type availCrField;
        
        private LOCLmt_Type lOCLmtField;
        
        private MatDt_Type matDtField;
        
        private Ver_1_CType ver_1Field;
        
        private PersonName_CType aliasCustNameField;
        
        private Ver_2_CType ver_2Field;
        
        private BrandCode_Type brandCodeField;
        
        private Ver_3_CType ver_3Field;
        
        /// <summary>
        /// Filled only through the XmlAnyElement member at the end of the class. It holds raw DOM
        /// elements that no typed property claimed.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable=true makes a null property go out as an empty element flagged xsi:nil instead
        /// of being left out. Once any member has an Order, XmlSerializer requires one on every
        /// element member of the class, so a new property needs its own number or building the
        /// serializer throws.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public CustId_Type CustId { get { return this.custIdField; } set { this.custIdField = value; } }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public BrCode_Type BrCode { get { return this.brCodeField; } set { this.brCodeField = value; } }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public PmtAmt_Type PmtAmt { get { return this.pmtAmtField; } set { this.pmtAmtField = value; } }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public NxtPayDt_Type NxtPayDt { get { return this.nxtPayDtField; } set { this.nxtPayDtField = value; } }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public PmtAmtDue_Type PmtAmtDue { get { return this.pmtAmtDueField; } set { this.pmtAmtDueField = value; } }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public LastPmtDt_Type LastPmtDt { get { return this.lastPmtDtField; } set { this.lastPmtDtField = value; } }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public LastPmtAmt_Type LastPmtAmt { get { return this.lastPmtAmtField; } set { this.lastPmtAmtField = value; } }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public SalesPerson_Type SalesPerson { get { return this.salesPersonField; } set { this.salesPersonField = value; } }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public MailDirCode_Type MailDirCode { get { return this.mailDirCodeField; } set { this.mailDirCodeField = value; } }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public IncCombStmt_Type IncCombStmt { get { return this.incCombStmtField; } set { this.incCombStmtField = value; } }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public AcctLvlSecCode_Type AcctLvlSecCode { get { return this.acctLvlSecCodeField; } set { this.acctLvlSecCodeField = value; } }

        /// <summary>
        /// Written as an AcctTitleArray wrapper element with one AcctTitleInfo child per entry.
        /// XmlArray sets no IsNullable here, so a null array leaves out the wrapper entirely.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AcctTitleInfo")]
        public AcctTitleInfo_CType[] AcctTitleArray { get { return this.acctTitleArrayField; } set { this.acctTitleArrayField = value; } }

        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
        [System.Xml.Serialization.XmlArrayItemAttribute("UserDefInfo")]
        public UserDefInfo_CType[] UserDefInfoArray { get { return this.userDefInfoArrayField; } set { this.userDefInfoArrayField = value; } }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public CurBal_Type CurBal { get { return this.curBalField; } set { this.curBalField = value; } }

        /// <summary>
        /// IsNullable=false on the item means a null entry writes no OffInfoRec element. An array
        /// that holds nulls therefore comes back shorter after a round trip.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OffInfoRec", IsNullable=false)]
        public OffInfoRec_CType[] OffInfoArray { get { return this.offInfoArrayField; } set { this.offInfoArrayField = value; } }

        /// <summary>
        /// Unlike its neighbours, this member has no IsNullable, so a null address is simply
        /// omitted rather than sent as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Addr_CType PropAddr { get { return this.propAddrField; } set { this.propAddrField = value; } }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public EscrwCurBal_Type EscrwCurBal { get { return this.escrwCurBalField; } set { this.escrwCurBalField = value; } }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public EscrwPmtAmt_Type EscrwPmtAmt { get { return this.escrwPmtAmtField; } set { this.escrwPmtAmtField = value; } }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public PIAmt_Type PIAmt { get { return this.pIAmtField; } set { this.pIAmtField = value; } }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public LateChgDueAmt_Type LateChgDueAmt { get { return this.lateChgDueAmtField; } set { this.lateChgDueAmtField = value; } }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public OrigBal_Type OrigBal { get { return this.origBalField; } set { this.origBalField = value; } }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public PurpCode_Type PurpCode { get { return this.purpCodeField; } set { this.purpCodeField = value; } }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public Term_CType Term { get { return this.termField; } set { this.termField = value; } }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public ProdCode_Type ProdCode { get { return this.prodCodeField; } set { this.prodCodeField = value; } }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public OpenDt_Type OpenDt { get { return this.openDtField; } set { this.openDtField = value; } }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public IntRate_Type IntRate { get { return this.intRateField; } set { this.intRateField = value; } }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public CurLnToValRatio_Type CurLnToValRatio { get { return this.curLnToValRatioField; } set { this.curLnToValRatioField = value; } }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public AvailCr_Type AvailCr { get { return this.availCrField; } set { this.availCrField = value; } }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public LOCLmt_Type LOCLmt { get { return this.lOCLmtField; } set { this.lOCLmtField = value; } }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public MatDt_Type MatDt { get { return this.matDtField; } set { this.matDtField = value; } }

        /// <summary>
        /// Ver_1, Ver_2 and Ver_3 have no IsNullable, so each is omitted when null. AliasCustName
        /// and BrandCode sit between them by Order, and renumbering any of these members changes
        /// the sequence of written elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public Ver_1_CType Ver_1 { get { return this.ver_1Field; } set { this.ver_1Field = value; } }

        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public PersonName_CType AliasCustName { get { return this.aliasCustNameField; } set { this.aliasCustNameField = value; } }

        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public Ver_2_CType Ver_2 { get { return this.ver_2Field; } set { this.ver_2Field = value; } }

        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public BrandCode_Type BrandCode { get { return this.brandCodeField; } set { this.brandCodeField = value; } }

        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public Ver_3_CType Ver_3 { get { return this.ver_3Field; } set { this.ver_3Field = value; } }

        /// <summary>
        /// Collects child elements from the schema namespace that no typed member matched, and
        /// writes them back in this final position. Elements from other namespaces are not gathered
        /// here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=35)]
        public System.Xml.XmlElement[] Any { get { return this.anyField; } set { this.anyField = value; } }
    }
    
    /// <summary>
    /// Wraps a customer identifier string: Value becomes the element text and the three string
    /// properties become attributes. An attribute property left null is not written, so only the
    /// ones set appear on the element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CustId_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Among the wrappers in this file, only this one has OvrrdInstRtId. The other scalar
        /// wrappers carry JHANull with either Rstr or, in AcctTitle_Type, SrchType.
        /// </summary>
        private string ovrrdInstRtIdField;

        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get { return this.jHANullField; } set { this.jHANullField = value; } }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get { return this.rstrField; } set { this.rstrField = value; } }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OvrrdInstRtId { get { return this.ovrrdInstRtIdField; } set { this.ovrrdInstRtIdField = value; } }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get { return this.valueField; } set { this.valueField = value; } }
    }

    /// <summary>
    /// String wrapper with the same JHANull and Rstr attribute pair and the text as Value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BrCode_Type
    {
        
        private string jHANullField;
        
        private string rstrField;

        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get { return this.jHANullField; } set { this.jHANullField = value; } }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get { return this.rstrField; } set { this.rstrField = value; } }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get { return this.valueField; } set { this.valueField = value; } }
    }

    /// <summary>
    /// Decimal amount wrapper. Value is a value type, so a wrapper whose Value was never set still
    /// writes 0; only a null wrapper in the parent keeps the amount out of the message.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtAmt_Type
    {
        
        private string jHANullField;
        
        private string rstrField;

        /// <summary>
        /// Text is parsed with XML number rules rather than the current culture. For example,
        /// 125.50 becomes 125.50m with its scale kept, and text that is not a valid decimal makes
        /// deserialization fail.
        /// </summary>
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get { return this.jHANullField; } set { this.jHANullField = value; } }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get { return this.rstrField; } set { this.rstrField = value; } }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value { get { return this.valueField; } set { this.valueField = value; } }
    }

    /// <summary>
    /// Date wrapper: DataType="date" makes the serializer write only the year-month-day part of
    /// Value in xs:date form, so any time of day in the DateTime is dropped on output.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NxtPayDt_Type
    {
        
        private string jHANullField;
        
        private string rstrField;

        /// <summary>
        /// When never set, this field holds DateTime.MinValue, and that value is written like any
        /// other date whenever the wrapper itself is present.
        /// </summary>
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get { return this.jHANullField; } set { this.jHANullField = value; } }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get { return this.rstrField; } set { this.rstrField = value; } }

        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value { get { return this.valueField; } set { this.valueField = value; } }
    }

    /// <summary>
    /// Same decimal wrapper shape as PmtAmt_Type, bound as its own XML type; the same zero-default
    /// rule applies to Value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtAmtDue_Type
    {
        
        private string jHANullField;
        
        private string rstrField;

        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get { return this.jHANullField; } set { this.jHANullField = value; } }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get { return this.rstrField; } set { this.rstrField = value; } }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value { get { return this.valueField; } set { this.valueField = value; } }
    }

    /// <summary>
    /// Same date wrapper shape as NxtPayDt_Type. Only the date part survives serialization.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastPmtDt_Type
    {
        
        private string jHANullField;
        
        private string rstrField;

        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get { return this.jHANullField; } set { this.jHANullField = value; } }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get { return this.rstrField; } set { this.rstrField = value; } }

        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value { get { return this.valueField; } set { this.valueField = value; } }
    }

    /// <summary>
    /// Decimal wrapper matching PmtAmt_Type. An unset Value writes 0 unless the parent leaves the
    /// wrapper null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastPmtAmt_Type
    {
        
        private string jHANullField;
        
        private string rstrField;

        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get { return this.jHANullField; } set { this.jHANullField = value; } }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get { return this.rstrField; } set { this.rstrField = value; } }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value { get { return this.valueField; } set { this.valueField = value; } }
    }

    /// <summary>
    /// String wrapper with JHANull and Rstr attributes, and the element text held in Value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SalesPerson_Type
    {
        
        private string jHANullField;
        
        private string rstrField;

        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get { return this.jHANullField; } set { this.jHANullField = value; } }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get { return this.rstrField; } set { this.rstrField = value; } }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get { return this.valueField; } set { this.valueField = value; } }
    }

    /// <summary>
    /// String wrapper of the same shape. Value carries the raw text exactly as sent, with no
    /// parsing or checking.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IncCombStmt_Type
    {
        
        private string jHANullField;
        
        private string rstrField;

        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get { return this.jHANullField; } set { this.jHANullField = value; } }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get { return this.rstrField; } set { this.rstrField = value; } }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get { return this.valueField; } set { this.valueField = value; } }
    }

    /// <summary>
    /// String wrapper of the same shape. Value is text, so no conversion can fail on read.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctLvlSecCode_Type
    {
        
        private string jHANullField;
        
        private string rstrField;

        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get { return this.jHANullField; } set { this.jHANullField = value; } }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get { return this.rstrField; } set { this.rstrField = value; } }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get { return this.valueField; } set { this.valueField = value; } }
    }

    /// <summary>
    /// One entry of the parent's AcctTitleArray. It holds a title plus extra name, TIN, birth date
    /// and phone details, with its own Ver_1 to Ver_3 elements and a catch-all array; Order again
    /// fixes their sequence.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctTitleInfo_CType
    {
        
        private AcctTitle_Type acctTitleField;
        
        private Ver_1_CType ver_1Field;
        
        private PersonName_CType addlNameField;
        
        private TINInfo_CType addlTINField;
        
        private BirthDt_Type addlBirthDtField;
        
        private PhoneInfo_CType[] addlPhoneArrayField;
        
        private Ver_2_CType ver_2Field;
        
        private AddlNameStat_Type addlNameStatField;
        
        private Ver_3_CType ver_3Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public AcctTitle_Type AcctTitle { get { return this.acctTitleField; } set { this.acctTitleField = value; } }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1 { get { return this.ver_1Field; } set { this.ver_1Field = value; } }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PersonName_CType AddlName { get { return this.addlNameField; } set { this.addlNameField = value; } }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TINInfo_CType AddlTIN { get { return this.addlTINField; } set { this.addlTINField = value; } }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public BirthDt_Type AddlBirthDt { get { return this.addlBirthDtField; } set { this.addlBirthDtField = value; } }

        /// <summary>
        /// Here XmlArray sets IsNullable=true, so a null phone list is sent as a nil AddlPhoneArray
        /// wrapper. The parent's arrays, by contrast, are omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PhoneInfo")]
        public PhoneInfo_CType[] AddlPhoneArray { get { return this.addlPhoneArrayField; } set { this.addlPhoneArrayField = value; } }

        /// <summary>
        /// Omitted when null, since no IsNullable is set. AddlNameStat follows it by Order, ahead
        /// of Ver_3.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_2_CType Ver_2 { get { return this.ver_2Field; } set { this.ver_2Field = value; } }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public AddlNameStat_Type AddlNameStat { get { return this.addlNameStatField; } set { this.addlNameStatField = value; } }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_3_CType Ver_3 { get { return this.ver_3Field; } set { this.ver_3Field = value; } }

        /// <summary>
        /// Keeps unmatched elements from the schema namespace that follow Ver_3, so they survive a
        /// read and write cycle of this entry.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        public System.Xml.XmlElement[] Any { get { return this.anyField; } set { this.anyField = value; } }
    }

    /// <summary>
    /// Title text wrapper. It differs from the other string wrappers here by carrying SrchType
    /// instead of Rstr alongside JHANull.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctTitle_Type
    {
        
        private string jHANullField;
        
        private string srchTypeField;

        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get { return this.jHANullField; } set { this.jHANullField = value; } }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SrchType { get { return this.srchTypeField; } set { this.srchTypeField = value; } }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get { return this.valueField; } set { this.valueField = value; } }
    }

    /// <summary>
    /// Has no members, so it serializes as an empty element, and any content inside it on input is
    /// ignored. Whether the element appears at all depends only on whether the parent holds an
    /// instance or null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Ver_1_CType
    {
    }

    /// <summary>
    /// Name record holding a common-name element and first, middle and last parts, each marked
    /// nullable. These are followed by x_PersonName, Ver_1 and a catch-all array for unmatched
    /// elements in the schema namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PersonName_CType
    {
        
        private ComName_Type comNameField;
        
        private FirstName_Type firstNameField;
        
        private MiddleName_Type middleNameField;
        
        private LastName_Type lastNameField;
        
        private x_PersonName_CType x_PersonNameField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public ComName_Type ComName { get { return this.comNameField; } set { this.comNameField = value; } }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public FirstName_Type FirstName { get { return this.firstNameField; } set { this.firstNameField = value; } }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public MiddleName_Type MiddleName { get { return this.middleNameField; } set { this.middleNameField = value; } }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public LastName_Type LastName { get { return this.lastNameField; } set { this.lastNameField = value; } }

        /// <summary>
        /// No IsNullable here, so a null value leaves the element out instead of sending nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public x_PersonName_CType x_PersonName { get { return this.x_PersonNameField; } set { this.x_PersonNameField = value; } }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_1_CType Ver_1 { get { return this.ver_1Field; } set { this.ver_1Field = value; } }

        /// <summary>
        /// Last by Order, so unmatched elements after Ver_1 are captured here and written back at
        /// the end of the name element.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any { get { return this.anyField; } set { this.anyField = value; } }
    }
}
