using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// The members run in the order 0 to 28, with Ver_1 through Ver_5 marking each extension step.
    /// Each VerN block follows the fields added at that level and comes before the next level's
    /// fields. Reordering or renumbering changes the element sequence on the wire, and messages
    /// that follow the schema would then read incorrectly.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DepAcctInfo_CType
    {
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
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Orders 0 to 10 belong to the base set; every one may arrive as an explicit nil element.
        /// </summary>
        [XmlElement(IsNullable=true, Order=0)]
        public HldMailCode_Type HldMailCode { [MethodImpl(MethodImplOptions.NoInlining)] set { this.hldMailCodeField = value; } }

        [XmlElement(IsNullable=true, Order=1)]
        public RelAcctId_Type RelAcctId { [MethodImpl(MethodImplOptions.NoInlining)] set { this.relAcctIdField = value; } }

        [XmlElement(IsNullable=true, Order=2)]
        public RelAcctType_Type RelAcctType { [MethodImpl(MethodImplOptions.NoInlining)] set { this.relAcctTypeField = value; } }

        [XmlElement(IsNullable=true, Order=3)]
        public ClubPln_Type ClubPln { [MethodImpl(MethodImplOptions.NoInlining)] set { this.clubPlnField = value; } }

        [XmlElement(IsNullable=true, Order=4)]
        public ChkGuar_Type ChkGuar { [MethodImpl(MethodImplOptions.NoInlining)] set { this.chkGuarField = value; } }

        [XmlElement(IsNullable=true, Order=5)]
        public ATMCard_Type ATMCard { [MethodImpl(MethodImplOptions.NoInlining)] set { this.aTMCardField = value; } }

        [XmlElement(IsNullable=true, Order=6)]
        public ClsOnZeroBal_Type ClsOnZeroBal { [MethodImpl(MethodImplOptions.NoInlining)] set { this.clsOnZeroBalField = value; } }

        [XmlElement(IsNullable=true, Order=7)]
        public RepoBlkId_Type RepoBlkId { [MethodImpl(MethodImplOptions.NoInlining)] set { this.repoBlkIdField = value; } }

        [XmlElement(IsNullable=true, Order=8)]
        public AcctLvlSecCode_Type AcctLvlSecCode { [MethodImpl(MethodImplOptions.NoInlining)] set { this.acctLvlSecCodeField = value; } }

        [XmlElement(IsNullable=true, Order=9)]
        public HighVolAcctCode_Type HighVolAcctCode { [MethodImpl(MethodImplOptions.NoInlining)] set { this.highVolAcctCodeField = value; } }

        [XmlElement(IsNullable=true, Order=10)]
        public LstPostAcctCode_Type LstPostAcctCode { [MethodImpl(MethodImplOptions.NoInlining)] set { this.lstPostAcctCodeField = value; } }

        /// <summary>
        /// Unlike the other arrays, this one has neither a nullable wrapper nor a non-nullable item
        /// setting. A null array omits UserDefInfoArray entirely, and a null item is written as a
        /// nil UserDefInfo.
        /// </summary>
        [XmlArray(Order=11)]
        [XmlArrayItem("UserDefInfo")]
        public UserDefInfo_CType[] UserDefInfoArray { [MethodImpl(MethodImplOptions.NoInlining)] set { this.userDefInfoArrayField = value; } }

        [XmlElement(Order=12)]
        public Ver_1_CType Ver_1 { [MethodImpl(MethodImplOptions.NoInlining)] set { this.ver_1Field = value; } }

        /// <summary>
        /// Orders 13 to 18 are the fields added under the Ver_1 extension and must stay between
        /// Ver_1 and Ver_2.
        /// </summary>
        [XmlElement(IsNullable=true, Order=13)]
        public ClubPlnAcctId_Type ClubPlnAcctId { [MethodImpl(MethodImplOptions.NoInlining)] set { this.clubPlnAcctIdField = value; } }

        [XmlElement(IsNullable=true, Order=14)]
        public ClubPlnAcctType_Type ClubPlnAcctType { [MethodImpl(MethodImplOptions.NoInlining)] set { this.clubPlnAcctTypeField = value; } }

        [XmlElement(IsNullable=true, Order=15)]
        public PrtACHNotCode_Type PrtACHNotCode { [MethodImpl(MethodImplOptions.NoInlining)] set { this.prtACHNotCodeField = value; } }

        [XmlElement(IsNullable=true, Order=16)]
        public AcctReOpenCode_Type AcctReOpenCode { [MethodImpl(MethodImplOptions.NoInlining)] set { this.acctReOpenCodeField = value; } }

        [XmlElement(IsNullable=true, Order=17)]
        public FltSchedCode_Type FltSchedCode { [MethodImpl(MethodImplOptions.NoInlining)] set { this.fltSchedCodeField = value; } }

        [XmlElement(IsNullable=true, Order=18)]
        public EFTCardInfo_CType EFTCardInfo { [MethodImpl(MethodImplOptions.NoInlining)] set { this.eFTCardInfoField = value; } }

        [XmlElement(Order=19)]
        public Ver_2_CType Ver_2 { [MethodImpl(MethodImplOptions.NoInlining)] set { this.ver_2Field = value; } }

        /// <summary>
        /// Null entries are not allowed inside AllowTrnActArray, and a null array omits the wrapper
        /// element.
        /// </summary>
        [XmlArray(Order=20)]
        [XmlArrayItem("AllowTrnActInfo", IsNullable=false)]
        public AllowTrnActInfo_CType[] AllowTrnActArray { [MethodImpl(MethodImplOptions.NoInlining)] set { this.allowTrnActArrayField = value; } }

        [XmlElement(IsNullable=true, Order=21)]
        public LangType_Type LangType { [MethodImpl(MethodImplOptions.NoInlining)] set { this.langTypeField = value; } }

        [XmlElement(Order=22)]
        public Ver_3_CType Ver_3 { [MethodImpl(MethodImplOptions.NoInlining)] set { this.ver_3Field = value; } }

        /// <summary>
        /// From here onward the members are not nullable, so null means the element is absent and
        /// xsi:nil is never written for them.
        /// </summary>
        [XmlElement(Order=23)]
        public CrBureauRptCode_Type CrBureauRptCode { [MethodImpl(MethodImplOptions.NoInlining)] set { this.crBureauRptCodeField = value; } }

        [XmlElement(Order=24)]
        public Ver_4_CType Ver_4 { [MethodImpl(MethodImplOptions.NoInlining)] set { this.ver_4Field = value; } }

        /// <summary>
        /// EstbPersonName and EstbPersonTitle come after Ver_4 and before Ver_5, making them the
        /// fields of the fourth extension level.
        /// </summary>
        [XmlElement(Order=25)]
        public PersonName_CType EstbPersonName { [MethodImpl(MethodImplOptions.NoInlining)] set { this.estbPersonNameField = value; } }

        [XmlElement(Order=26)]
        public EmplTitle_Type EstbPersonTitle { [MethodImpl(MethodImplOptions.NoInlining)] set { this.estbPersonTitleField = value; } }

        [XmlElement(Order=27)]
        public Ver_5_CType Ver_5 { [MethodImpl(MethodImplOptions.NoInlining)] set { this.ver_5Field = value; } }

        /// <summary>
        /// Order 28 is the last position; any element inserted after Ver_5 has to take an order
        /// below this one.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=28)]
        public System.Xml.XmlElement[] Any { [MethodImpl(MethodImplOptions.NoInlining)] set { this.anyField = value; } }
    }
}
