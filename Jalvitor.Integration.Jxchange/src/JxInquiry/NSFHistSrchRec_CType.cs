/*
 * Defines the XML shapes for the AcctSweepInq and AcctCombStmtInq message pairs and for an NSF
 * history-search record, as plain data holders with no logic. Request and response classes are WCF
 * message contracts. Each one wraps its body members in a single named element and sends them in
 * ascending Order. Their members point at complex _CType records, whose properties become ordered
 * child elements, and those records point at small _Type leaf classes. A leaf class carries a text
 * Value and sometimes JHANull and Rstr attributes. The serializer builds every class through its
 * public parameterless constructor and then fills it through the setters.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    /// <summary>
    /// Leaf value with two attributes. A property of this type is written as an element named after
    /// that property, with JHANull and Rstr as XML attributes and Value as the element's text. For
    /// example, JHANull "a", Rstr "b" and Value "c" give &lt;Elem JHANull="a"
    /// Rstr="b"&gt;c&lt;/Elem&gt;. An attribute whose string is null is left off the element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepResetCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// Written as an XML attribute, not a child element. No explicit name is given, so renaming
        /// this property also renames the attribute that is sent and matched.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            // NoInlining keeps the JIT from folding this setter into its callers, so each
            // assignment stays a separate call. The getter has no such mark and may be inlined.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        /// <summary>
        /// Becomes the element's character content. XmlSerializer allows only one XmlText member
        /// per class, so Value is the only place text inside the element can go.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create the object before it
        /// assigns properties from parsed XML. Removing it, or keeping only constructors that take
        /// parameters, makes the type unusable for deserialization.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SweepResetCode_Type() {
        }
    }
    
    /// <summary>
    /// Text-only leaf. Value maps to the element's content and no attributes are declared, so any
    /// attributes on an incoming element have no member to fill and are ignored on read.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepClassDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SweepClassDesc_Type() {
        }
    }
    
    /// <summary>
    /// Same text-only shape. On read, the element's text becomes Value. Child elements nested
    /// inside have no member to land in, so they are skipped and are not written back out.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepChgDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SweepChgDesc_Type() {
        }
    }
    
    /// <summary>
    /// Same shape as the other description leaves, but XmlSerializer maps each class as its own
    /// type. An instance of one cannot be assigned to a property declared as another, even though
    /// the XML looks the same.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepNotDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SweepNotDesc_Type() {
        }
    }
    
    /// <summary>
    /// Sealed like every class here, so no derived type can be substituted for it. The serializer
    /// therefore never needs to emit or read an xsi:type for this element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepRstrDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SweepRstrDesc_Type() {
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepPayoffDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SweepPayoffDesc_Type() {
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepFltXferDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SweepFltXferDesc_Type() {
        }
    }
    
    /// <summary>
    /// Text-only, unlike SweepResetCode_Type, which pairs the same kind of Value with JHANull and
    /// Rstr attributes. Values that arrive with those attributes on this element are read as plain
    /// text only.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepResetDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SweepResetDesc_Type() {
        }
    }
    
    /// <summary>
    /// With IsWrapped true, the body members are nested in one AcctSweepInq element in the shared
    /// namespace instead of being sent as siblings directly in the SOAP body. Members go out by
    /// ascending Order, so Custom (2) comes before Any (4). Only the relative order matters, and
    /// gaps between numbers are allowed.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcctSweepInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class AcctSweepInqRequest {
        
        /// <summary>
        /// IsNullable true means a null Custom is sent as an empty element marked xsi:nil="true"
        /// rather than left out. An incoming nil element sets the field back to null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Catch-all for extra elements in the shared namespace that no other member maps. On read
        /// they are collected here, and on write they are emitted after Custom, so unmapped content
        /// from that namespace survives a read and resend. Elements from other namespaces are not
        /// captured.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public System.Xml.XmlElement[] Any;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AcctSweepInqRequest() {
        }
    }
    
    /// <summary>
    /// Response counterpart, wrapped in an AcctSweepInqResponse element. Members are written in
    /// Order 1, 2, 3, 4 and 6, so the sweep array always leads and Any always trails.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcctSweepInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class AcctSweepInqResponse {
        
        /// <summary>
        /// Sent as an AcctSweepInqArray wrapper holding one AcctSweepInqInfo child per entry. A
        /// null array gives a nil wrapper, and an empty array gives an empty wrapper. Items are not
        /// nullable, so null entries are skipped. For example, three entries with a null middle one
        /// produce two AcctSweepInqInfo children.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AcctSweepInqInfo", IsNullable=false)]
        public AcctSweepInqInfo_CType[] AcctSweepInqArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntent_Type ActIntent;
        
        /// <summary>
        /// The element name comes from the field name ActIntenKey, not from the type
        /// ActIntentKey_Type. Renaming this field changes both what is sent and which incoming
        /// element is matched.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntentKey_Type ActIntenKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Highest Order in this contract, so any captured extra elements are written last inside
        /// the wrapper, after Custom.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AcctSweepInqResponse() {
        }
    }
    
    /// <summary>
    /// Complex record whose properties become child elements in Order 0 to 4. Once one member uses
    /// Order, XmlSerializer requires every serialized member to use it. A property added here
    /// without an Order makes serializer construction fail with InvalidOperationException.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ErrOvrRd_CType {
        
        private ErrCode_Type errCodeField;
        
        private Ver_1_CType ver_1Field;
        
        private BusSvcType_Type busSvcTypeField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// No IsNullable here, so a null ErrCode is left out of the output instead of being written
        /// as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ErrCode_Type ErrCode {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        /// <summary>
        /// Ver_1 at Order 1 sits between ErrCode and BusSvcType, and Ver_2 at Order 3 follows
        /// BusSvcType. These markers split the child sequence into groups, and changing any Order
        /// moves that element relative to them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1 {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public BusSvcType_Type BusSvcType {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_2_CType Ver_2 {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        /// <summary>
        /// Property-level catch-all at the last Order. Leftover children from the shared namespace
        /// are kept on read and written back after Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public System.Xml.XmlElement[] Any {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ErrOvrRd_CType() {
        }
    }
    
    /// <summary>
    /// Same attribute-plus-text layout as SweepResetCode_Type. ErrOvrRd_CType.BusSvcType places it
    /// at Order 2, so it appears as a BusSvcType element carrying JHANull and Rstr when those are
    /// set.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BusSvcType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BusSvcType_Type() {
        }
    }
    
    /// <summary>
    /// Mixes nullable and non-nullable children. CombAccountId and Ver_1 are left out when null,
    /// while StmtSerChg, StmtCrInt, IncEFTStmt and ForceComb are written as nil elements. Those
    /// four therefore always appear in the XML. On read, both a nil element and a missing element
    /// leave the property null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctCombStmtInfo_CType {
        
        private AccountId_CType combAccountIdField;
        
        private StmtSerChg_Type stmtSerChgField;
        
        private StmtCrInt_Type stmtCrIntField;
        
        private IncEFTStmt_Type incEFTStmtField;
        
        private ForceComb_Type forceCombField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// First child at Order 0. Because it is not nullable, a record with no CombAccountId
        /// starts directly with the StmtSerChg element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AccountId_CType CombAccountId {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public StmtSerChg_Type StmtSerChg {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public StmtCrInt_Type StmtCrInt {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public IncEFTStmt_Type IncEFTStmt {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public ForceComb_Type ForceComb {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_1_CType Ver_1 {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        /// <summary>
        /// Last Order, after Ver_1. Unmapped children from the shared namespace found while reading
        /// an AcctCombStmtInfo element are kept here and re-emitted in that trailing position.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AcctCombStmtInfo_CType() {
        }
    }
    
    /// <summary>
    /// Attribute-plus-text leaf used by AcctCombStmtInfo_CType.IncEFTStmt. That property is
    /// nullable, so when it is null the parent writes a nil element instead of one of these.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IncEFTStmt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IncEFTStmt_Type() {
        }
    }
    
    /// <summary>
    /// Same layout as IncEFTStmt_Type. Setting only Value and leaving JHANull and Rstr null yields
    /// a plain text element with no attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ForceComb_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ForceComb_Type() {
        }
    }
    
    /// <summary>
    /// Request wrapped in an AcctCombStmtInq element. ErrOvrRdInfoArray (Order 1), Custom (3) and
    /// Any (5) are emitted in that sequence.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcctCombStmtInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class AcctCombStmtInqRequest {
        
        /// <summary>
        /// Sent as an ErrOvrRdInfoArray wrapper with one ErrOvrRd child per entry, each laid out as
        /// ErrOvrRd_CType. For example, two entries yield two ErrOvrRd children inside the wrapper.
        /// Null entries are skipped, and a null array is sent as a nil wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AcctCombStmtInqRequest() {
        }
    }
    
    /// <summary>
    /// Response wrapped in an AcctCombStmtInqResponse element. AccountId goes first, then
    /// AcctCombStmtArray, Custom and Any, in ascending Order.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcctCombStmtInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class AcctCombStmtInqResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType AccountId;
        
        /// <summary>
        /// Wrapper named AcctCombStmtArray, with one AcctCombStmtInfo child per non-null entry.
        /// Each child follows the AcctCombStmtInfo_CType layout, including its nil rules for the
        /// four nullable members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AcctCombStmtInfo", IsNullable=false)]
        public AcctCombStmtInfo_CType[] AcctCombStmtArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AcctCombStmtInqResponse() {
        }
    }
    
    /// <summary>
    /// Text-only leaf used as the first child (Order 0) of NSFHistSrchRec_CType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NSFStat_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public NSFStat_Type() {
        }
    }
    
    /// <summary>
    /// Text-only leaf with no attributes. Its content is carried entirely by Value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UnResolveOnly_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UnResolveOnly_Type() {
        }
    }
    
    /// <summary>
    /// Largest record, with 32 serialized properties at Order 0 through 31. Ver_1 sits at 15, Ver_2
    /// at 24, Ver_3 at 27 and Ver_4 at 30, and Any is last at 31. The numbers are contiguous, so
    /// inserting a field between two existing ones means shifting the Order of every later
    /// property.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NSFHistSrchRec_CType {
        
        private NSFStat_Type nSFStatField;
        
        private TrnCodeCode_Type trnCodeCodeField;
        
        private TrnCodeDesc_Type trnCodeDescField;
        
        private PostDt_Type postDtField;
        
        private Amt_Type amtField;
        
        private ImgNum_Type imgNumField;
        
        private ChkNum_Type chkNumField;
        
        private NSFFeeAmt_Type nSFFeeAmtField;
        
        private NSFChgWav_Type nSFChgWavField;
        
        private OffCode_Type offCodeField;
        
        private OffDesc_Type offDescField;
        
        private RetRsnCode_Type retRsnCodeField;
        
        private RetRsnDesc_Type retRsnDescField;
        
        private EftDescInfo_CType[] eftDescArrayField;
        
        private Custom_CType customNSFHistSrchRecField;
        
        private Ver_1_CType ver_1Field;
        
        private AccountId_CType accountId_CTypeField;
        
        private NSFItemId_Type nSFItemIdField;
        
        private NSFPdUnCol_Type nSFPdUnColField;
        
        private ExcDispCode_Type excDispCodeField;
        
        private ExcDispDesc_Type excDispDescField;
        
        private BrCode_Type brCodeField;
        
        private BrDesc_Type brDescField;
        
        private ExcResolveType_Type excResolveTypeField;
        
        private Ver_2_CType ver_2Field;
        
        private CustId_Type custIdField;
        
        private ComName_Type comNameField;
        
        private Ver_3_CType ver_3Field;
        
        private x_EFTCardHistSrchRec_CType x_EFTCardHistSrchRecField;
        
        private x_ACHHistSrchRec_CType x_ACHHistSrchRecField;
        
        private Ver_4_CType ver_4Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// None of this record's elements set IsNullable, so any property left null is simply
        /// absent from the output. For example, a record with only NSFStat and Amt set serializes
        /// to those two children, NSFStat first (Order 0) and then Amt (Order 4).
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public NSFStat_Type NSFStat {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TrnCodeCode_Type TrnCodeCode {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TrnCodeDesc_Type TrnCodeDesc {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public PostDt_Type PostDt {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Amt_Type Amt {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ImgNum_Type ImgNum {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ChkNum_Type ChkNum {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public NSFFeeAmt_Type NSFFeeAmt {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public NSFChgWav_Type NSFChgWav {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public OffCode_Type OffCode {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public OffDesc_Type OffDesc {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public RetRsnCode_Type RetRsnCode {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public RetRsnDesc_Type RetRsnDesc {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        /// <summary>
        /// Written as an EftDescArray wrapper with one EftDescInfo child per entry. XmlArray is not
        /// nullable by default, so a null array omits the wrapper entirely, while an empty array
        /// writes an empty wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EftDescInfo")]
        public EftDescInfo_CType[] EftDescArray {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        /// <summary>
        /// The element name is CustomNSFHistSrchRec, taken from the property, even though its type
        /// is the same Custom_CType that the message contracts send under the name Custom.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Custom_CType CustomNSFHistSrchRec {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Ver_1_CType Ver_1 {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        /// <summary>
        /// The property shares its name with its type, so the element is named AccountId_CType
        /// rather than AccountId.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public AccountId_CType AccountId_CType {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        /// <summary>
        /// Follows AccountId_CType at Order 17, in the group between Ver_1 and Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public NSFItemId_Type NSFItemId {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public NSFPdUnCol_Type NSFPdUnCol {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public ExcDispCode_Type ExcDispCode {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public ExcDispDesc_Type ExcDispDesc {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public BrCode_Type BrCode {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public BrDesc_Type BrDesc {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public ExcResolveType_Type ExcResolveType {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public Ver_2_CType Ver_2 {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        /// <summary>
        /// CustId and ComName at Orders 25 and 26 form the group between Ver_2 and Ver_3.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public CustId_Type CustId {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public ComName_Type ComName {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public Ver_3_CType Ver_3 {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        /// <summary>
        /// Element names keep the x_ prefix of the property names. This property and
        /// x_ACHHistSrchRec fill Orders 28 and 29, between Ver_3 and Ver_4.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public x_EFTCardHistSrchRec_CType x_EFTCardHistSrchRec {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public x_ACHHistSrchRec_CType x_ACHHistSrchRec {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public Ver_4_CType Ver_4 {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        /// <summary>
        /// Final Order, after Ver_4. Unmapped children from the shared namespace are captured here
        /// on read and written last on output.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=31)]
        public System.Xml.XmlElement[] Any {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public NSFHistSrchRec_CType() {
        }
    }
    
    /// <summary>
    /// Text-only leaf used by NSFHistSrchRec_CType.NSFChgWav at Order 8, directly after NSFFeeAmt.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NSFChgWav_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public NSFChgWav_Type() {
        }
    }
    
    /// <summary>
    /// Text-only leaf used by NSFHistSrchRec_CType.RetRsnCode at Order 11, so its element is
    /// written just before RetRsnDesc at Order 12.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RetRsnCode_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RetRsnCode_Type() {
        }
    }
}


#pragma warning restore 1591
