/*
 * Declares XML-serializable record types and WCF message contracts for the PmtHubCrXferAdd and
 * AcctReconItemMod operations, all placed in the same TPG 2008 XML namespace. Each request and
 * response class is a wrapped message contract. Its public fields become ordered body elements,
 * and those fields point at the small _Type and _CType classes declared here or elsewhere.
 * ImmedInfoRec_CType is the deepest tree: it nests DrCustInfoRec_CType, CrCustInfoRec_CType and an
 * array of RemitPmtInfo_CType, and PmtHubCrXferModRec_CType holds it as one child. Every class has
 * a public parameterless constructor marked NoInlining, as is each set accessor.
 */
namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// Maps one XML element whose character content is Value, with JHANull and Rstr carried as
    /// attributes on that same element. The XmlType namespace sets the qualified name the
    /// serializer reads and writes for this type, so it has to stay equal to the namespace used by
    /// the message contracts below.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UserDefDesc_Type
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        /// <summary>
        /// An XmlAttribute with no name takes the member name, so this maps to an attribute
        /// literally named JHANull; renaming the property renames the attribute on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public string JHANull
        {
            // NoInlining stops the JIT from folding this accessor into its callers, so it stays a
            // separate method frame in stack traces and profilers.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        
        [System.Xml.Serialization.XmlAttribute]
        public string Rstr
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        
        /// <summary>
        /// XmlText maps Value to the element's text node instead of a child element; XmlSerializer
        /// accepts at most one XmlText member per type, so a second text member here would make
        /// serializer construction fail.
        /// </summary>
        [System.Xml.Serialization.XmlText]
        public string Value
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// XmlSerializer creates instances through a parameterless constructor, so removing this
        /// one stops the type from being deserialized.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UserDefDesc_Type() { }
    }
    
    /// <summary>
    /// Same JHANull and Rstr attribute layout as UserDefDesc_Type, but the text content is a
    /// DateTime rather than a string.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UserDefDt_Type
    {
        private string jHANullField;
        private string rstrField;
        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttribute]
        public string JHANull
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        
        [System.Xml.Serialization.XmlAttribute]
        public string Rstr
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        
        /// <summary>
        /// DataType date writes Value as an xs:date, year-month-day only, so any time-of-day part
        /// of the DateTime is dropped on output; because DateTime is a value type, an unset Value
        /// maps to DateTime.MinValue rather than to an absent element.
        /// </summary>
        [System.Xml.Serialization.XmlText(DataType = "date")]
        public System.DateTime Value
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UserDefDt_Type() { }
    }
    
    /// <summary>
    /// Same shape as UserDefDesc_Type, a string text value with JHANull and Rstr attributes,
    /// declared as a separate XML type so schema elements of this name bind to it.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UserDefInfo_Type
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [System.Xml.Serialization.XmlAttribute]
        public string JHANull
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        
        [System.Xml.Serialization.XmlAttribute]
        public string Rstr
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        
        [System.Xml.Serialization.XmlText]
        public string Value
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UserDefInfo_Type() { }
    }
    
    /// <summary>
    /// IsWrapped with WrapperName puts every body member inside a single AcctReconItemMod element
    /// in the TPG namespace, so that wrapper is the root element of the operation's request body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcctReconItemMod", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class AcctReconItemModRequest
    {
        /// <summary>
        /// Order sets the sequence of body elements inside the wrapper; only relative order counts,
        /// so the gaps (3 to 9, then 11, then 13) create no placeholder elements, and a member that
        /// must sit between ModRmkArray (9) and Custom (11) can take 10. IsNullable=true writes a
        /// null field as an element marked xsi:nil="true" instead of leaving it out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public IssItemCrtDt_Type IssItemCrtDt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ChkNum_Type ChkNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BatchNum_Type BatchNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SeqNum_Type SeqNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AcctReconItemRec_CType AcctReconItemRec;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Dlt_Type Dlt;
        
        /// <summary>
        /// XmlArray with XmlArrayItem writes a ModRmkArray wrapper holding one RmkInfo child per
        /// entry, so a two-entry array yields one ModRmkArray with two RmkInfo children; with
        /// IsNullable=true a null array becomes a nil ModRmkArray, while an empty array becomes an
        /// empty wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] ModRmkArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// XmlAnyElement limited to the TPG namespace receives, on read, elements of that namespace
        /// that no named member maps, and on write emits the XmlElement nodes it holds; Order 13
        /// places them after Custom (11).
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AcctReconItemModRequest() { }
    }
    
    /// <summary>
    /// Wraps the reply in an AcctReconItemModResponse element; RsStat at Order 1 comes first,
    /// Custom at 2 follows, and Any at 4 trails both, the missing 3 producing no element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcctReconItemModResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class AcctReconItemModResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RsStat_Type RsStat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AcctReconItemModResponse() { }
    }
    
    /// <summary>
    /// Text-valued element with only a JHANull attribute, lacking the Rstr attribute of the UserDef
    /// types; it backs DrCustInfoRec_CType.UsrToken and PmtHubCrXferAddRequest.CrUsrToken.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UsrToken_Type
    {
        private string jHANullField;
        private string valueField;

        [System.Xml.Serialization.XmlAttribute]
        public string JHANull
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        
        [System.Xml.Serialization.XmlText]
        public string Value
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UsrToken_Type() { }
    }
    
    /// <summary>
    /// Text-valued element with a JHANull attribute; it backs both RemitPmtInfo_CType.RemitPmtId
    /// and PmtHubCrXferAddRequest.PmtRqId, so a change to its mapping affects both messages.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtId_Type
    {
        private string jHANullField;
        private string valueField;

        [System.Xml.Serialization.XmlAttribute]
        public string JHANull
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        
        [System.Xml.Serialization.XmlText]
        public string Value
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PmtId_Type() { }
    }

    /// <summary>
    /// XmlSerializer requires that once one element member of a type has an Order, every element,
    /// array and any-element member of that type has one too; a new member here without an Order
    /// makes serializer construction throw an InvalidOperationException.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ImmedInfoRec_CType
    {

        private PmtRailType_Type pmtRailTypeField;

        private UsrIPAddr_Type usrIPAddrField;

        private MobDevId_Type mobDevIdField;

        private DrCustInfoRec_CType drCustInfoRecField;

        private CrCustInfoRec_CType crCustInfoRecField;
        
        private RemitPmtInfo_CType[] remitPmtArrayField;
        
        private RmkInfo_CType[] pmtRmkArrayField;

        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Orders 0 through 8 follow declaration order, PmtRailType first and Any last; inserting a
        /// member in the middle means renumbering the members after it to keep a strict sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public PmtRailType_Type PmtRailType
        {
            // MethodImplAttribute and MethodImpl name the same attribute, the suffix being
            // optional in C#, so these accessors behave exactly like the NoInlining accessors
            // above.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public UsrIPAddr_Type UsrIPAddr
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public MobDevId_Type MobDevId
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// DrCustInfoRec at Order 3 precedes CrCustInfoRec at Order 4, so the Dr record always
        /// comes before the Cr record in the serialized element sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public DrCustInfoRec_CType DrCustInfoRec
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public CrCustInfoRec_CType CrCustInfoRec
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// Writes a RemitPmtArray wrapper holding RemitPmtInfo children; IsNullable=false on the
        /// item means a null entry in the array is left out entirely instead of appearing as a nil
        /// RemitPmtInfo element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RemitPmtInfo", IsNullable = false)]
        public RemitPmtInfo_CType[] RemitPmtArray
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// Items are named RmkInfo, the same item name AcctReconItemModRequest.ModRmkArray uses, so
        /// both arrays hold RmkInfo_CType entries under different wrapper element names.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 6)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] PmtRmkArray
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public Ver_1_CType Ver_1
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// Ordered last at 8, so extension elements of the TPG namespace are expected after Ver_1;
        /// the Namespace filter limits which unknown elements land here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        public System.Xml.XmlElement[] Any
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ImmedInfoRec_CType() { }
    }

    /// <summary>
    /// Holds only text content, with no JHANull or other attributes, unlike the attribute-bearing
    /// types such as UsrIPAddr_Type; PmtCustType_Type, UsrTokenType_Type and PmtBatchId_Type share
    /// this text-only shape.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtRailType_Type
    {
        private string valueField;

        [System.Xml.Serialization.XmlText]
        public string Value
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PmtRailType_Type() { }
    }
    
    /// <summary>
    /// Same JHANull-plus-text shape as UsrToken_Type; it backs ImmedInfoRec_CType.UsrIPAddr at
    /// Order 1.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UsrIPAddr_Type
    {
        private string jHANullField;
        private string valueField;

        [System.Xml.Serialization.XmlAttribute]
        public string JHANull
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        
        [System.Xml.Serialization.XmlText]
        public string Value
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UsrIPAddr_Type() { }
    }
    
    /// <summary>
    /// Same JHANull-plus-text shape as UsrToken_Type; it backs ImmedInfoRec_CType.MobDevId at Order
    /// 2.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MobDevId_Type
    {
        private string jHANullField;
        private string valueField;

        [System.Xml.Serialization.XmlAttribute]
        public string JHANull
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        
        [System.Xml.Serialization.XmlText]
        public string Value
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MobDevId_Type() { }
    }

    /// <summary>
    /// Record with eleven ordered members, Order 0 to 10, covering name, type, address, birth
    /// details, account id, UsrToken with its UsrTokenType, Ver_1 and Any. CrCustInfoRec_CType
    /// repeats the name, address and birth members under Cr-prefixed names but has no type, account
    /// or token members.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DrCustInfoRec_CType
    {

        private PersonName_CType custNameField;

        private PmtCustType_Type custTypeField;

        private Addr_CType custAddrField;

        private BirthDt_Type custBirthDtField;

        private City_Type custBirthCityField;

        private Cntry_Type custBirthCntryField;

        private AccountId_CType drAccountIdField;

        private UsrToken_Type usrTokenField;

        private UsrTokenType_Type usrTokenTypeField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public PersonName_CType CustName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public PmtCustType_Type CustType
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public Addr_CType CustAddr
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// Uses BirthDt_Type, so this element can carry a MaskVal attribute in addition to JHANull
        /// and Rstr, and its text is written as an xs:date.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public BirthDt_Type CustBirthDt
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public City_Type CustBirthCity
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public Cntry_Type CustBirthCntry
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public AccountId_CType DrAccountId
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// UsrToken at Order 7 and UsrTokenType at Order 8 are adjacent, so the type element always
        /// directly follows the token element when both are set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public UsrToken_Type UsrToken
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public UsrTokenType_Type UsrTokenType
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public Ver_1_CType Ver_1
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 10)]
        public System.Xml.XmlElement[] Any
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DrCustInfoRec_CType() { }
    }

    /// <summary>
    /// Text-only element with no attributes; it maps the CustType member of DrCustInfoRec_CType at
    /// Order 1.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtCustType_Type
    {
        private string valueField;

        [System.Xml.Serialization.XmlText]
        public string Value
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PmtCustType_Type() { }
    }
    
    /// <summary>
    /// Extends the JHANull and Rstr attribute pair with a third MaskVal attribute and carries a
    /// DateTime as text; both customer record types use it for their birth-date members.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BirthDt_Type
    {
        private string jHANullField;
        private string rstrField;
        private string maskValField;
        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttribute]
        public string JHANull
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        
        [System.Xml.Serialization.XmlAttribute]
        public string Rstr
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        
        [System.Xml.Serialization.XmlAttribute]
        public string MaskVal
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        
        /// <summary>
        /// As in UserDefDt_Type, DataType date keeps only the date part of Value, so the time of
        /// day is lost on write and an unset Value maps to DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlText(DataType = "date")]
        public System.DateTime Value
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BirthDt_Type() { }
    }

    /// <summary>
    /// Text-only element; it maps DrCustInfoRec_CType.UsrTokenType, which follows UsrToken in
    /// element order.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UsrTokenType_Type
    {
        private string valueField;

        [System.Xml.Serialization.XmlText]
        public string Value
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UsrTokenType_Type() { }
    }

    /// <summary>
    /// Cr-side counterpart of DrCustInfoRec_CType with seven members, Order 0 to 6. Its element
    /// names carry a Cr prefix, so the two records do not collide even though they reuse
    /// PersonName_CType, Addr_CType, BirthDt_Type, City_Type and Cntry_Type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrCustInfoRec_CType
    {

        private PersonName_CType crCustNameField;

        private Addr_CType crCustAddrField;

        private BirthDt_Type crCustBirthDtField;

        private City_Type crCustBirthCityField;

        private Cntry_Type crCustBirthCntryField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public PersonName_CType CrCustName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public Addr_CType CrCustAddr
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public BirthDt_Type CrCustBirthDt
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public City_Type CrCustBirthCity
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public Cntry_Type CrCustBirthCntry
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public Ver_1_CType Ver_1
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        public System.Xml.XmlElement[] Any
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CrCustInfoRec_CType() { }
    }

    /// <summary>
    /// One entry of ImmedInfoRec_CType.RemitPmtArray, holding a PmtId_Type, an EmailArray, Ver_1
    /// and Any in Order 0 to 3.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RemitPmtInfo_CType
    {

        private PmtId_Type remitPmtIdField;

        private EmailInfo_CType[] emailArrayField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public PmtId_Type RemitPmtId
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// Writes an EmailArray wrapper with one EmailInfo child per entry; no IsNullable is set on
        /// the item, unlike RemitPmtInfo in ImmedInfoRec_CType.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EmailInfo")]
        public EmailInfo_CType[] EmailArray
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public Ver_1_CType Ver_1
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        public System.Xml.XmlElement[] Any
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RemitPmtInfo_CType() { }
    }

    /// <summary>
    /// Text-only element with no attributes; it carries PmtHubCrXferAddResponse.PmtBatchId.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtBatchId_Type
    {
        private string valueField;

        [System.Xml.Serialization.XmlText]
        public string Value
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PmtBatchId_Type() { }
    }

    /// <summary>
    /// Wraps the request body in a PmtHubCrXferAdd element. The body order is CrAcctId (2),
    /// CrUsrToken (3), PmtRqId (4), CrXferFinInstId (5), then Any (8), so a member meant to fall
    /// between CrXferFinInstId and Any can take 6 or 7 without renumbering.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="PmtHubCrXferAdd", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class PmtHubCrXferAddRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AcctId_Type CrAcctId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UsrToken_Type CrUsrToken;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PmtId_Type PmtRqId;

        /// <summary>
        /// Uses the same InstRtId_Type as PmtHubCrXferModRec_CType.CrXferFinInstId, so both places
        /// share one element mapping for this identifier.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public InstRtId_Type CrXferFinInstId;

        /// <summary>
        /// Any at Order 8 comes after every named member; on read it receives TPG-namespace
        /// elements not mapped by a named member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PmtHubCrXferAddRequest() { }
    }

    /// <summary>
    /// Wraps the reply in a PmtHubCrXferAddResponse element with TrnRcptId first (1), PmtBatchId
    /// second (2) and Any last (4).
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="PmtHubCrXferAddResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class PmtHubCrXferAddResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TrnRcptId_Type TrnRcptId;

        /// <summary>
        /// IsNullable=true means a null PmtBatchId is still written, as a nil element, so a reader
        /// sees the element present but empty rather than absent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PmtBatchId_Type PmtBatchId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PmtHubCrXferAddResponse() { }
    }

    /// <summary>
    /// Record of six ordered members, Order 0 to 5: XferAmt, CrXferFinInstId, PmtHubActStat, an
    /// ImmedInfoRec_CType, Ver_1 and Any. The same Order rule as in ImmedInfoRec_CType applies, so
    /// any new element member needs its own Order value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtHubCrXferModRec_CType
    {

        private Amt_Type xferAmtField;

        private InstRtId_Type crXferFinInstIdField;

        private PmtHubActStat_Type pmtHubActStatField;

        private ImmedInfoRec_CType immedInfoRecField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Amt_Type XferAmt
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public InstRtId_Type CrXferFinInstId
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public PmtHubActStat_Type PmtHubActStat
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// ImmedInfoRec pulls in the whole nested tree of rail, device, Dr and Cr customer records,
        /// remittances and remarks as a single child element at Order 3.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public ImmedInfoRec_CType ImmedInfoRec
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public Ver_1_CType Ver_1
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        public System.Xml.XmlElement[] Any
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// Like every class here, the parameterless NoInlining constructor is the one XmlSerializer
        /// uses to create instances on deserialization.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PmtHubCrXferModRec_CType() { }
    }
}
