/*
 * Describes a record as a flat sequence of 35 XML members, Orders 0 through 34, which
 * XmlSerializer writes in that order and maps back on reading. Most values sit in small element
 * types; SerChgWav_Type, for example, carries body text plus JHANull and Rstr attributes.
 * Repeating data sits in four wrapped arrays of record types, such as ODPrvlgOptInfoRec_CType and
 * ApprvOffInfoRec_CType. Ver_1 to Ver_9 elements are interleaved between the other fields, and a
 * final Any array keeps unmapped elements from the type's namespace. The class holds no logic;
 * callers set or read properties and the serializer does the rest.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using Jalvitor.Integration.Jxchange;
    
    /// <summary>
    /// XmlSerializer requires every serialized member to have an Order once any member has one, so
    /// adding a member without an Order makes serializer construction throw
    /// InvalidOperationException. Renumbering the members changes the element order in the written
    /// XML.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DepInfoRec_CType {
        
        /// <summary>
        /// Each private field backs exactly one public property. XmlSerializer works only through
        /// the public properties, so these field names never appear in the XML.
        /// </summary>
        private BrCode_Type brCodeField;
        
        private AcctTitleInfo_CType[] acctTitleArrayField;
        
        private ProdCode_Type prodCodeField;
        
        private AcctStat_Type acctStatField;
        
        private OpenDt_Type openDtField;
        
        private ClsDt_Type clsDtField;
        
        private OffCode_Type offCodeField;
        
        private AcctClsfCode_Type acctClsfCodeField;
        
        private LastConDt_Type lastConDtField;
        
        private SerChgWav_Type serChgWavField;
        
        private SigVerifyCode_Type sigVerifyCodeField;
        
        private CustId_Type custIdField;
        
        private TellerSICCode_Type tellerSICCodeField;
        
        private SalesPerson_Type salesPersonField;
        
        private Ver_1_CType ver_1Field;
        
        private SerChgWavRsnCode_Type serChgWavRsnCodeField;
        
        private TINInfo_CType tINInfoField;
        
        private Ver_2_CType ver_2Field;
        
        private MICRAcctId_Type mICRAcctIdField;
        
        private AliasAcctName_Type aliasAcctNameField;
        
        private DormantChgWav_Type dormantChgWavField;
        
        private Ver_3_CType ver_3Field;
        
        private ODPrvlgOptInfoRec_CType[] oDPrvlgOptInfoArrayField;
        
        private Ver_4_CType ver_4Field;
        
        private ApprvOffInfoRec_CType[] apprvOffInfoArrayField;
        
        private Ver_5_CType ver_5Field;
        
        private OffInfoRec_CType[] offInfoArrayField;
        
        private Ver_6_CType ver_6Field;
        
        private PersonName_CType aliasCustNameField;
        
        private Ver_7_CType ver_7Field;
        
        private ClsRsnCode_Type clsRsnCodeField;
        
        private Ver_8_CType ver_8Field;
        
        private BrandCode_Type brandCodeField;
        
        private Ver_9_CType ver_9Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable=true makes a null BrCode serialize as an empty BrCode element with
        /// xsi:nil="true" instead of being left out. The same holds for every member marked
        /// IsNullable here, which are Orders 0, 2 through 13, 15 and 18 through 20.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public BrCode_Type BrCode {
            get {
                return this.brCodeField;
            }
            set {
                this.brCodeField = value;
            }
        }
        
        /// <summary>
        /// Written as an AcctTitleArray wrapper element holding one AcctTitleInfo child per entry.
        /// A null array writes no wrapper, and when the wrapper is absent on reading the property
        /// stays null. Item IsNullable is left at its default, so a null entry is written as a nil
        /// AcctTitleInfo item.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AcctTitleInfo")]
        public AcctTitleInfo_CType[] AcctTitleArray {
            get {
                return this.acctTitleArrayField;
            }
            set {
                this.acctTitleArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public ProdCode_Type ProdCode {
            get {
                return this.prodCodeField;
            }
            set {
                this.prodCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public AcctStat_Type AcctStat {
            get {
                return this.acctStatField;
            }
            set {
                this.acctStatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public OpenDt_Type OpenDt {
            get {
                return this.openDtField;
            }
            set {
                this.openDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public ClsDt_Type ClsDt {
            get {
                return this.clsDtField;
            }
            set {
                this.clsDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public OffCode_Type OffCode {
            get {
                return this.offCodeField;
            }
            set {
                this.offCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public AcctClsfCode_Type AcctClsfCode {
            get {
                return this.acctClsfCodeField;
            }
            set {
                this.acctClsfCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public LastConDt_Type LastConDt {
            get {
                return this.lastConDtField;
            }
            set {
                this.lastConDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public SerChgWav_Type SerChgWav {
            get {
                return this.serChgWavField;
            }
            set {
                this.serChgWavField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public SigVerifyCode_Type SigVerifyCode {
            get {
                return this.sigVerifyCodeField;
            }
            set {
                this.sigVerifyCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public CustId_Type CustId {
            get {
                return this.custIdField;
            }
            set {
                this.custIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public TellerSICCode_Type TellerSICCode {
            get {
                return this.tellerSICCodeField;
            }
            set {
                this.tellerSICCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public SalesPerson_Type SalesPerson {
            get {
                return this.salesPersonField;
            }
            set {
                this.salesPersonField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 has no IsNullable setting, so a null Ver_1 is simply omitted rather than written
        /// as a nil element. The same applies to Ver_2 through Ver_9.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public SerChgWavRsnCode_Type SerChgWavRsnCode {
            get {
                return this.serChgWavRsnCodeField;
            }
            set {
                this.serChgWavRsnCodeField = value;
            }
        }
        
        /// <summary>
        /// Unlike SerChgWavRsnCode just before it, TINInfo is not marked IsNullable, so leaving it
        /// null drops the element from the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public TINInfo_CType TINInfo {
            get {
                return this.tINInfoField;
            }
            set {
                this.tINInfoField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public MICRAcctId_Type MICRAcctId {
            get {
                return this.mICRAcctIdField;
            }
            set {
                this.mICRAcctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public AliasAcctName_Type AliasAcctName {
            get {
                return this.aliasAcctNameField;
            }
            set {
                this.aliasAcctNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public DormantChgWav_Type DormantChgWav {
            get {
                return this.dormantChgWavField;
            }
            set {
                this.dormantChgWavField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        /// <summary>
        /// Wraps ODPrvlgOptInfoRec_CType items under ODPrvlgOptInfoArray; each item carries its own
        /// type, value and date elements. As with AcctTitleArray, item IsNullable stays at its
        /// default.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=22)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ODPrvlgOptInfoRec")]
        public ODPrvlgOptInfoRec_CType[] ODPrvlgOptInfoArray {
            get {
                return this.oDPrvlgOptInfoArrayField;
            }
            set {
                this.oDPrvlgOptInfoArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
            }
        }
        
        /// <summary>
        /// IsNullable=false on the item means a null entry in this array is skipped when writing.
        /// For example, an array of three entries with one null writes two ApprvOffInfoRec items,
        /// and reading them back gives a two-element array.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=24)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ApprvOffInfoRec", IsNullable=false)]
        public ApprvOffInfoRec_CType[] ApprvOffInfoArray {
            get {
                return this.apprvOffInfoArrayField;
            }
            set {
                this.apprvOffInfoArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public Ver_5_CType Ver_5 {
            get {
                return this.ver_5Field;
            }
            set {
                this.ver_5Field = value;
            }
        }
        
        /// <summary>
        /// Follows the same rule as ApprvOffInfoArray: null entries are not written. An empty but
        /// non-null array still writes an empty OffInfoArray wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=26)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OffInfoRec", IsNullable=false)]
        public OffInfoRec_CType[] OffInfoArray {
            get {
                return this.offInfoArrayField;
            }
            set {
                this.offInfoArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public Ver_6_CType Ver_6 {
            get {
                return this.ver_6Field;
            }
            set {
                this.ver_6Field = value;
            }
        }
        
        /// <summary>
        /// AliasCustName reuses PersonName_CType. From this Order onward no member is marked
        /// IsNullable, so null values past Order 20 are left out of the XML entirely.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public PersonName_CType AliasCustName {
            get {
                return this.aliasCustNameField;
            }
            set {
                this.aliasCustNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public Ver_7_CType Ver_7 {
            get {
                return this.ver_7Field;
            }
            set {
                this.ver_7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public ClsRsnCode_Type ClsRsnCode {
            get {
                return this.clsRsnCodeField;
            }
            set {
                this.clsRsnCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public Ver_8_CType Ver_8 {
            get {
                return this.ver_8Field;
            }
            set {
                this.ver_8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public BrandCode_Type BrandCode {
            get {
                return this.brandCodeField;
            }
            set {
                this.brandCodeField = value;
            }
        }
        
        /// <summary>
        /// Ver_9 is the last named member. A new named element must take an Order below Any's, so
        /// that Any stays in the final position.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public Ver_9_CType Ver_9 {
            get {
                return this.ver_9Field;
            }
            set {
                this.ver_9Field = value;
            }
        }
        
        /// <summary>
        /// Placed last at Order 34. On reading, elements from the type's namespace that match no
        /// named member are gathered here instead of being dropped; on writing, they are emitted
        /// after Ver_9. Elements in other namespaces are not captured.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=34)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
}
