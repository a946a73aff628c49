/*
 * Maps part of an inquiry message to and from XML through XmlSerializer. It has two kinds of
 * types: small wrappers that carry one text value, most of them with two string attributes, and
 * composite types that arrange those wrappers into an ordered element sequence. On reading, the
 * serializer creates each object with its implicit public parameterless constructor and fills it
 * through the setters, following the declared Order. On writing, it walks the getters in that same
 * Order. x_DepAcctInfo_CType nests a DepAcctInfo_CType as its first element, and DepAcctInfo_CType
 * nests an EFTCardInfo_CType, so one wrapper element carries the whole tree.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;


    /// <summary>
    /// Shared shape for the code types below: the element text is the code, and JHANull and Rstr
    /// travel as attributes on the same element. Here each member has a getter and a setter, so
    /// XmlSerializer can both read and write them.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTSCCode_Type
    {
        /// <summary>
        /// These backing fields are written only by the setters and read only by the getters.
        /// </summary>
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// Holds the element's character content as a raw string; nothing here trims, validates or
        /// limits its length, so whatever text the serializer reads arrives unchanged.
        /// </summary>
        private string valueField;

        /// <summary>
        /// Attribute members are written only when their value is non-null, so leaving JHANull or
        /// Rstr null drops the attribute from the element entirely rather than writing it empty.
        /// </summary>
        [XmlAttribute()]
        public string JHANull { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.jHANullField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.jHANullField = value; } }

        [XmlAttribute()]
        public string Rstr { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.rstrField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.rstrField = value; } }

        /// <summary>
        /// XmlText makes Value the element body rather than a child element; a null Value yields an
        /// empty element that can still carry the two attributes.
        /// </summary>
        [XmlText()]
        public string Value { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.valueField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.valueField = value; } }
    }

    /// <summary>
    /// Groups a code, its description and a list of card records into one element, followed by a
    /// Ver_1 element and an Any catch-all; the Order values 0 to 4 fix that sequence on output.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTCardInfo_CType
    {
        /// <summary>
        /// Each field holds exactly one serialized member and starts null until the serializer or a
        /// caller sets it.
        /// </summary>
        private EFTSCCode_Type eFTSCCodeField;
        private EFTSCDesc_Type eFTSCDescField;
        private EFTCardInfoRec_CType[] eFTCardInfoArrayField;
        private Ver_1_CType ver_1Field;
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// IsNullable=true means a null EFTSCCode is still written, as an empty element marked
        /// xsi:nil, instead of being left out; readers therefore see the element present even when
        /// no code is set.
        /// </summary>
        [XmlElement(IsNullable=true, Order=0)]
        public EFTSCCode_Type EFTSCCode { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.eFTSCCodeField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.eFTSCCodeField = value; } }

        /// <summary>
        /// Same nil rule as EFTSCCode, so code and description both appear on output even when both
        /// are null.
        /// </summary>
        [XmlElement(IsNullable=true, Order=1)]
        public EFTSCDesc_Type EFTSCDesc { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.eFTSCDescField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.eFTSCDescField = value; } }

        /// <summary>
        /// The array is written as an EFTCardInfoArray wrapper holding one EFTCardInfoRec element
        /// per entry; a null array becomes a nil wrapper, and because items are not nullable, a
        /// null entry inside the array is skipped rather than written as a nil record.
        /// </summary>
        [XmlArray(IsNullable=true, Order=2)]
        [XmlArrayItem("EFTCardInfoRec", IsNullable=false)]
        public EFTCardInfoRec_CType[] EFTCardInfoArray { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.eFTCardInfoArrayField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.eFTCardInfoArrayField = value; } }

        /// <summary>
        /// Without IsNullable, a null Ver_1 is simply omitted from the output, unlike the three
        /// members above it.
        /// </summary>
        [XmlElement(Order=3)]
        public Ver_1_CType Ver_1 { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.ver_1Field; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.ver_1Field = value; } }

        /// <summary>
        /// Elements in the given namespace that match no named member are collected here on read
        /// and written back after every named member on write, so unknown content survives a
        /// read-then-write cycle; elements in other namespaces are not captured.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public System.Xml.XmlElement[] Any { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.anyField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.anyField = value; } }
    }

    /// <summary>
    /// Same text-plus-two-attributes layout as EFTSCCode_Type; like every wrapper of this shape
    /// here, it relies on the implicit public constructor that XmlSerializer needs.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FltSchedCode_Type
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute()]
        public string JHANull { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.jHANullField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.jHANullField = value; } }

        [XmlAttribute()]
        public string Rstr { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.rstrField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.rstrField = value; } }

        [XmlText()]
        public string Value { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.valueField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.valueField = value; } }
    }

    /// <summary>
    /// Code wrapper with the shared layout; the serializer treats it independently of
    /// FltSchedCode_Type even though the members are identical, because each XmlType name maps to
    /// its own XML type.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctReOpenCode_Type
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute()]
        public string JHANull { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.jHANullField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.jHANullField = value; } }

        [XmlAttribute()]
        public string Rstr { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.rstrField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.rstrField = value; } }

        [XmlText()]
        public string Value { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.valueField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.valueField = value; } }
    }

    /// <summary>
    /// Code wrapper with the shared layout, used by DepAcctInfo_CType at Order 15.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrtACHNotCode_Type
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute()]
        public string JHANull { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.jHANullField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.jHANullField = value; } }

        [XmlAttribute()]
        public string Rstr { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.rstrField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.rstrField = value; } }

        [XmlText()]
        public string Value { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.valueField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.valueField = value; } }
    }

    /// <summary>
    /// Code wrapper with the shared layout, used at Order 14 right after ClubPlnAcctId_Type.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ClubPlnAcctType_Type
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute()]
        public string JHANull { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.jHANullField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.jHANullField = value; } }

        [XmlAttribute()]
        public string Rstr { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.rstrField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.rstrField = value; } }

        [XmlText()]
        public string Value { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.valueField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.valueField = value; } }
    }

    /// <summary>
    /// Code wrapper with the shared layout; it appears at Order 13, so it is written after the
    /// Ver_1 element even though related club-plan data sits earlier at Order 3.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ClubPlnAcctId_Type
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute()]
        public string JHANull { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.jHANullField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.jHANullField = value; } }

        [XmlAttribute()]
        public string Rstr { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.rstrField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.rstrField = value; } }

        [XmlText()]
        public string Value { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.valueField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.valueField = value; } }
    }

    /// <summary>
    /// Code wrapper with the shared layout, used at Order 10 in DepAcctInfo_CType; its description
    /// counterpart is held by x_DepAcctInfo_CType.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LstPostAcctCode_Type
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute()]
        public string JHANull { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.jHANullField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.jHANullField = value; } }

        [XmlAttribute()]
        public string Rstr { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.rstrField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.rstrField = value; } }

        [XmlText()]
        public string Value { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.valueField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.valueField = value; } }
    }

    /// <summary>
    /// Code wrapper with the shared layout, used at Order 9; the matching HighVolAcctDesc member
    /// lives in x_DepAcctInfo_CType.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class HighVolAcctCode_Type
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute()]
        public string JHANull { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.jHANullField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.jHANullField = value; } }

        [XmlAttribute()]
        public string Rstr { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.rstrField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.rstrField = value; } }

        [XmlText()]
        public string Value { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.valueField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.valueField = value; } }
    }

    /// <summary>
    /// Code wrapper with the shared layout; ChkGuar sits at Order 4 as a nil-able element.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChkGuar_Type
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute()]
        public string JHANull { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.jHANullField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.jHANullField = value; } }

        [XmlAttribute()]
        public string Rstr { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.rstrField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.rstrField = value; } }

        [XmlText()]
        public string Value { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.valueField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.valueField = value; } }
    }

    /// <summary>
    /// Code wrapper with the shared layout, written at Order 3 in DepAcctInfo_CType.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ClubPln_Type
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute()]
        public string JHANull { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.jHANullField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.jHANullField = value; } }

        [XmlAttribute()]
        public string Rstr { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.rstrField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.rstrField = value; } }

        [XmlText()]
        public string Value { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.valueField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.valueField = value; } }
    }

    /// <summary>
    /// Holds per-account code values as a 29-member element sequence. The Ver_1 to Ver_5 elements
    /// sit between groups of members, and the serializer writes and expects members in ascending
    /// Order. Once any member carries Order, XmlSerializer requires Order on every element, array
    /// and any-element member, so a new member without one makes the serializer fail to build for
    /// this type.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DepAcctInfo_CType
    {
        /// <summary>
        /// The fields mirror the properties one for one; their declaration order does not affect
        /// output, which follows only the Order values.
        /// </summary>
        private HldMailCode_Type hldMailCodeField;
        private RelAcctId_Type relAcctIdField;
        private RelAcctType_Type relAcctTypeField;
        private ClubPln_Type clubPlnField;
        private ChkGuar_Type chkGuarField;
        private ATMCard_Type aTMCardField;
        private ClsOnZeroBal_Type clsOnZeroBalField;
        private RepoBlkId_Type repoBlkIdField;
        private AcctLvlSecCode_Type acctLvlSecCodeField;
        private HighVolAcctCode_Type highVolAcctCodeField;
        private LstPostAcctCode_Type lstPostAcctCodeField;
        /// <summary>
        /// Stays null unless a UserDefInfoArray wrapper was present in the input; an empty wrapper
        /// element reads as a zero-length array, which tells "present but empty" apart from
        /// "absent".
        /// </summary>
        private UserDefInfo_CType[] userDefInfoArrayField;
        private Ver_1_CType ver_1Field;
        private ClubPlnAcctId_Type clubPlnAcctIdField;
        private ClubPlnAcctType_Type clubPlnAcctTypeField;
        private PrtACHNotCode_Type prtACHNotCodeField;
        private AcctReOpenCode_Type acctReOpenCodeField;
        private FltSchedCode_Type fltSchedCodeField;
        private EFTCardInfo_CType eFTCardInfoField;
        private Ver_2_CType ver_2Field;
        private AllowTrnActInfo_CType[] allowTrnActArrayField;
        private LangType_Type langTypeField;
        private Ver_3_CType ver_3Field;
        private CrBureauRptCode_Type crBureauRptCodeField;
        private Ver_4_CType ver_4Field;
        private PersonName_CType estbPersonNameField;
        private EmplTitle_Type estbPersonTitleField;
        private Ver_5_CType ver_5Field;
        /// <summary>
        /// Receives elements in the shared namespace that no named member claims, so any such
        /// element read from input is kept here instead of being dropped.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Orders 0 to 10 are all IsNullable, so each null code among them is written as an xsi:nil
        /// element rather than left out, keeping those element positions present in every output.
        /// </summary>
        [XmlElement(IsNullable=true, Order=0)]
        public HldMailCode_Type HldMailCode { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.hldMailCodeField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.hldMailCodeField = value; } }

        [XmlElement(IsNullable=true, Order=1)]
        public RelAcctId_Type RelAcctId { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.relAcctIdField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.relAcctIdField = value; } }

        [XmlElement(IsNullable=true, Order=2)]
        public RelAcctType_Type RelAcctType { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.relAcctTypeField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.relAcctTypeField = value; } }

        [XmlElement(IsNullable=true, Order=3)]
        public ClubPln_Type ClubPln { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.clubPlnField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.clubPlnField = value; } }

        [XmlElement(IsNullable=true, Order=4)]
        public ChkGuar_Type ChkGuar { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.chkGuarField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.chkGuarField = value; } }

        [XmlElement(IsNullable=true, Order=5)]
        public ATMCard_Type ATMCard { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.aTMCardField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.aTMCardField = value; } }

        [XmlElement(IsNullable=true, Order=6)]
        public ClsOnZeroBal_Type ClsOnZeroBal { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.clsOnZeroBalField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.clsOnZeroBalField = value; } }

        [XmlElement(IsNullable=true, Order=7)]
        public RepoBlkId_Type RepoBlkId { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.repoBlkIdField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.repoBlkIdField = value; } }

        [XmlElement(IsNullable=true, Order=8)]
        public AcctLvlSecCode_Type AcctLvlSecCode { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.acctLvlSecCodeField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.acctLvlSecCodeField = value; } }

        [XmlElement(IsNullable=true, Order=9)]
        public HighVolAcctCode_Type HighVolAcctCode { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.highVolAcctCodeField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.highVolAcctCodeField = value; } }

        [XmlElement(IsNullable=true, Order=10)]
        public LstPostAcctCode_Type LstPostAcctCode { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.lstPostAcctCodeField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.lstPostAcctCodeField = value; } }

        /// <summary>
        /// No IsNullable on the array, so a null UserDefInfoArray writes nothing, while an empty
        /// array writes an empty wrapper; unlike AllowTrnActArray at Order 20, the item setting is
        /// left at its default.
        /// </summary>
        [XmlArray(Order=11)]
        [XmlArrayItem("UserDefInfo")]
        public UserDefInfo_CType[] UserDefInfoArray { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.userDefInfoArrayField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.userDefInfoArrayField = value; } }

        /// <summary>
        /// Ver_1 is the first member without IsNullable, so here a null value means the element is
        /// absent, not nil.
        /// </summary>
        [XmlElement(Order=12)]
        public Ver_1_CType Ver_1 { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.ver_1Field; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.ver_1Field = value; } }

        [XmlElement(IsNullable=true, Order=13)]
        public ClubPlnAcctId_Type ClubPlnAcctId { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.clubPlnAcctIdField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.clubPlnAcctIdField = value; } }

        [XmlElement(IsNullable=true, Order=14)]
        public ClubPlnAcctType_Type ClubPlnAcctType { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.clubPlnAcctTypeField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.clubPlnAcctTypeField = value; } }

        [XmlElement(IsNullable=true, Order=15)]
        public PrtACHNotCode_Type PrtACHNotCode { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.prtACHNotCodeField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.prtACHNotCodeField = value; } }

        [XmlElement(IsNullable=true, Order=16)]
        public AcctReOpenCode_Type AcctReOpenCode { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.acctReOpenCodeField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.acctReOpenCodeField = value; } }

        [XmlElement(IsNullable=true, Order=17)]
        public FltSchedCode_Type FltSchedCode { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.fltSchedCodeField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.fltSchedCodeField = value; } }

        /// <summary>
        /// A nested composite marked nullable: a null EFTCardInfo writes a nil element, and a
        /// non-null one writes its own five-member sequence inside this element.
        /// </summary>
        [XmlElement(IsNullable=true, Order=18)]
        public EFTCardInfo_CType EFTCardInfo { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.eFTCardInfoField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.eFTCardInfoField = value; } }

        [XmlElement(Order=19)]
        public Ver_2_CType Ver_2 { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.ver_2Field; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.ver_2Field = value; } }

        /// <summary>
        /// Items are explicitly not nullable, so null entries in the array are skipped on write and
        /// the wrapper holds only real AllowTrnActInfo elements.
        /// </summary>
        [XmlArray(Order=20)]
        [XmlArrayItem("AllowTrnActInfo", IsNullable=false)]
        public AllowTrnActInfo_CType[] AllowTrnActArray { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.allowTrnActArrayField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.allowTrnActArrayField = value; } }

        [XmlElement(IsNullable=true, Order=21)]
        public LangType_Type LangType { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.langTypeField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.langTypeField = value; } }

        [XmlElement(Order=22)]
        public Ver_3_CType Ver_3 { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.ver_3Field; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.ver_3Field = value; } }

        /// <summary>
        /// From here on no member sets IsNullable, so a null CrBureauRptCode, EstbPersonName or
        /// EstbPersonTitle is omitted instead of written as nil, which differs from the earlier
        /// code members.
        /// </summary>
        [XmlElement(Order=23)]
        public CrBureauRptCode_Type CrBureauRptCode { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.crBureauRptCodeField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.crBureauRptCodeField = value; } }

        [XmlElement(Order=24)]
        public Ver_4_CType Ver_4 { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.ver_4Field; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.ver_4Field = value; } }

        /// <summary>
        /// EstbPersonName and EstbPersonTitle are adjacent at Orders 25 and 26, so on output the
        /// title always follows the name when both are set.
        /// </summary>
        [XmlElement(Order=25)]
        public PersonName_CType EstbPersonName { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.estbPersonNameField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.estbPersonNameField = value; } }

        [XmlElement(Order=26)]
        public EmplTitle_Type EstbPersonTitle { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.estbPersonTitleField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.estbPersonTitleField = value; } }

        [XmlElement(Order=27)]
        public Ver_5_CType Ver_5 { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.ver_5Field; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.ver_5Field = value; } }

        /// <summary>
        /// At Order 28 the catch-all is written last, after Ver_5; moving it earlier would change
        /// where preserved unknown elements appear in the output.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=28)]
        public System.Xml.XmlElement[] Any { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.anyField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.anyField = value; } }
    }

    /// <summary>
    /// Wraps a DepAcctInfo_CType as its first element and follows it with description members whose
    /// names pair with codes inside it, for example HldMailDesc beside HldMailCode and
    /// LstPostAcctDesc beside LstPostAcctCode. No member here sets IsNullable, so every null member
    /// is omitted on write.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_DepAcctInfo_CType
    {
        /// <summary>
        /// The nested code record is owned by this wrapper; a null value drops the whole inner
        /// DepAcctInfo element from the output.
        /// </summary>
        private DepAcctInfo_CType depAcctInfoField;
        private HldMailDesc_Type hldMailDescField;
        private AcctLvlSecDesc_Type acctLvlSecDescField;
        private HighVolAcctDesc_Type highVolAcctDescField;
        private LstPostAcctDesc_Type lstPostAcctDescField;
        private Custom_CType customField;
        private Ver_1_CType ver_1Field;
        private PrtACHNotDesc_Type prtACHNotDescField;
        private AcctReOpenDesc_Type acctReOpenDescField;
        private FltSchedDesc_Type fltSchedDescField;
        private Ver_2_CType ver_2Field;
        private CrBureauRptDesc_Type crBureauRptDescField;
        private Ver_3_CType ver_3Field;
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Order 0 places the code record before all descriptions, so a reader sees the codes first
        /// and then the descriptions that follow.
        /// </summary>
        [XmlElement(Order=0)]
        public DepAcctInfo_CType DepAcctInfo { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.depAcctInfoField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.depAcctInfoField = value; } }

        [XmlElement(Order=1)]
        public HldMailDesc_Type HldMailDesc { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.hldMailDescField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.hldMailDescField = value; } }

        [XmlElement(Order=2)]
        public AcctLvlSecDesc_Type AcctLvlSecDesc { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.acctLvlSecDescField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.acctLvlSecDescField = value; } }

        [XmlElement(Order=3)]
        public HighVolAcctDesc_Type HighVolAcctDesc { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.highVolAcctDescField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.highVolAcctDescField = value; } }

        [XmlElement(Order=4)]
        public LstPostAcctDesc_Type LstPostAcctDesc { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.lstPostAcctDescField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.lstPostAcctDescField = value; } }

        /// <summary>
        /// Custom sits between the description groups, at Order 5, just before Ver_1.
        /// </summary>
        [XmlElement(Order=5)]
        public Custom_CType Custom { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.customField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.customField = value; } }

        [XmlElement(Order=6)]
        public Ver_1_CType Ver_1 { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.ver_1Field; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.ver_1Field = value; } }

        /// <summary>
        /// PrtACHNotDesc, AcctReOpenDesc and FltSchedDesc at Orders 7 to 9 pair with the codes that
        /// DepAcctInfo_CType holds at Orders 15 to 17.
        /// </summary>
        [XmlElement(Order=7)]
        public PrtACHNotDesc_Type PrtACHNotDesc { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.prtACHNotDescField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.prtACHNotDescField = value; } }

        [XmlElement(Order=8)]
        public AcctReOpenDesc_Type AcctReOpenDesc { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.acctReOpenDescField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.acctReOpenDescField = value; } }

        [XmlElement(Order=9)]
        public FltSchedDesc_Type FltSchedDesc { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.fltSchedDescField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.fltSchedDescField = value; } }

        [XmlElement(Order=10)]
        public Ver_2_CType Ver_2 { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.ver_2Field; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.ver_2Field = value; } }

        /// <summary>
        /// CrBureauRptDesc pairs with CrBureauRptCode at Order 23 of the nested record, and like
        /// that code member it is omitted when null.
        /// </summary>
        [XmlElement(Order=11)]
        public CrBureauRptDesc_Type CrBureauRptDesc { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.crBureauRptDescField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.crBureauRptDescField = value; } }

        [XmlElement(Order=12)]
        public Ver_3_CType Ver_3 { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.ver_3Field; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.ver_3Field = value; } }

        /// <summary>
        /// Catch-all for elements in the shared namespace that no named member claims, always
        /// written after Ver_3 at Order 13.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        public System.Xml.XmlElement[] Any { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.anyField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.anyField = value; } }
    }

    /// <summary>
    /// Same attribute pair as the code wrappers, but the text body is parsed as a decimal. Reading
    /// therefore converts the element text with the standard XML decimal rules, and text that does
    /// not parse makes deserialization fail.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AvlCashBal_Type
    {
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// Being a decimal value type, this field can never be null; an unset instance holds 0 and
        /// writes a body of "0", not an empty element.
        /// </summary>
        private decimal valueField;

        [XmlAttribute()]
        public string JHANull { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.jHANullField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.jHANullField = value; } }

        [XmlAttribute()]
        public string Rstr { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.rstrField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.rstrField = value; } }

        /// <summary>
        /// On write the decimal is formatted invariantly, so 1234.50m is written as "1234.50"
        /// whatever the culture of the process; JHANull is the only separate slot beside this
        /// number for marking a value as absent.
        /// </summary>
        [XmlText()]
        public decimal Value { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.valueField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.valueField = value; } }
    }

    /// <summary>
    /// Text-only wrapper with no attributes, unlike the code types above; a null Value writes an
    /// empty element, and any text read in is kept as given.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AvlBalCalcDesc_Type
    {
        private string valueField;

        [XmlText()]
        public string Value { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.valueField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.valueField = value; } }
    }

    /// <summary>
    /// Text-only wrapper with no attributes, serialized as a single element whose body is Value.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgWavRsnDesc_Type
    {
        private string valueField;

        [XmlText()]
        public string Value { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.valueField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.valueField = value; } }
    }

    /// <summary>
    /// Text-only wrapper with no attributes; its XmlType namespace makes the element qualified in
    /// the same namespace as the composites.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TellerSICDesc_Type
    {
        private string valueField;

        [XmlText()]
        public string Value { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.valueField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.valueField = value; } }
    }

    /// <summary>
    /// Text-only wrapper whose Value is a plain string, so the body is carried as given without
    /// conversion to a boolean or number.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntBearAcct_Type
    {
        private string valueField;

        [XmlText()]
        public string Value { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.valueField; } [MethodImpl(MethodImplOptions.NoInlining)] set { this.valueField = value; } }
    }
}
