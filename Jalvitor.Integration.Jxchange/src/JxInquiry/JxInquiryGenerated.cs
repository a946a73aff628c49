/*
 * Describes, through System.Xml.Serialization attributes, sealed classes bound to one XML
 * namespace. The records x_DepInfoRec_CType and DepAcctInqRec_CType fix their child elements to an
 * Order sequence. MsgRsHdr_CType holds an array of MsgRec_CType entries, and each entry nests six
 * one-string types. AvlBalCalcCode_Type pairs element text with two XML attributes. Every class
 * keeps its data in private fields that only set-only public properties reach, so the shown code
 * writes values but never reads them back. No member depends on another, and no call order is
 * needed. Warning 1591, raised for public members without XML doc comments, stays off until the
 * restore at the end.
 */
#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Flat record of 33 declared members. Orders 0 through 31 are named child elements, and Order
    /// 32 is the XmlAnyElement catch-all. Every type in this file uses this same XmlType namespace
    /// string, and the Any member filters on that same string too.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_DepInfoRec_CType {
        
        /// <summary>
        /// Backing field, like every field in this class: only its property setter assigns it, no
        /// getter is declared over it, and it keeps its default value until that setter runs.
        /// </summary>
        private DepInfoRec_CType depInfoRecField;
        
        private AccountId_CType depAcctIdField;
        
        private PersonName_CType personNameField;
        
        private AvlBal_Type avlBalField;
        
        private CurBal_Type curBalField;
        
        private ColBal_Type colBalField;
        
        private BrDesc_Type brDescField;
        
        private ProdDesc_Type prodDescField;
        
        private AcctStatDesc_Type acctStatDescField;
        
        private OffDesc_Type offDescField;
        
        private AcctClsfDesc_Type acctClsfDescField;
        
        private LastActDt_Type lastActDtField;
        
        private IntBearAcct_Type intBearAcctField;
        
        private TellerSICDesc_Type tellerSICDescField;
        
        private SigVerifyDesc_Type sigVerifyDescField;
        
        private Addr_CType addrField;
        
        /// <summary>
        /// The setter stores whatever array reference the caller passes, so a later change to that
        /// array's items shows through this field as well.
        /// </summary>
        private CondNotfInfo_CType[] condNotfArrayField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;

        private SerChgWavRsnDesc_Type serChgWavRsnDescField;

        private Ver_2_CType ver_2Field;

        private AvlBalCalcCode_Type avlBalCalcCodeField;

        private AvlBalCalcDesc_Type avlBalCalcDescField;

        private Ver_3_CType ver_3Field;

        private SalesPersonDesc_Type salesPersonDescField;

        private Ver_4_CType ver_4Field;

        private AvlCashBal_Type avlCashBalField;

        private Ver_5_CType ver_5Field;

        private ClsRsnDesc_Type clsRsnDescField;

        private Ver_6_CType ver_6Field;

        private BrandDesc_Type brandDescField;

        private Ver_7_CType ver_7Field;

        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order values in this class run from 0 to 32 without gaps and fix where each element sits
        /// in the sequence. When one member of a type sets Order, XmlSerializer requires every
        /// serialized member of that type to set it, so a new member needs an Order number of its
        /// own.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DepInfoRec_CType DepInfoRec {
            // The setter assigns the field without any check, so null or any instance is accepted
            // as given and nothing else changes.
            set {
                this.depInfoRecField = value;
            }
        }
        
        /// <summary>
        /// With no name given in XmlElementAttribute, the element name comes from the property,
        /// DepAcctId, and not from AccountId_CType.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AccountId_CType DepAcctId {
            set {
                this.depAcctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PersonName_CType PersonName {
            set {
                this.personNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public AvlBal_Type AvlBal {
            set {
                this.avlBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public CurBal_Type CurBal {
            set {
                this.curBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ColBal_Type ColBal {
            set {
                this.colBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public BrDesc_Type BrDesc {
            set {
                this.brDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ProdDesc_Type ProdDesc {
            set {
                this.prodDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public AcctStatDesc_Type AcctStatDesc {
            set {
                this.acctStatDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public OffDesc_Type OffDesc {
            set {
                this.offDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public AcctClsfDesc_Type AcctClsfDesc {
            set {
                this.acctClsfDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public LastActDt_Type LastActDt {
            set {
                this.lastActDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public IntBearAcct_Type IntBearAcct {
            set {
                this.intBearAcctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public TellerSICDesc_Type TellerSICDesc {
            set {
                this.tellerSICDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public SigVerifyDesc_Type SigVerifyDesc {
            set {
                this.sigVerifyDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Addr_CType Addr {
            set {
                this.addrField = value;
            }
        }
        
        /// <summary>
        /// XmlArray declares a wrapper element named after the property, and XmlArrayItem names
        /// each child CondNotfInfo. For example, two entries give one CondNotfArray element holding
        /// two CondNotfInfo elements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=16)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CondNotfInfo")]
        public CondNotfInfo_CType[] CondNotfArray {
            set {
                this.condNotfArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public Custom_CType Custom {
            set {
                this.customField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 through Ver_7 are interleaved with later fields at Orders 18, 20, 23, 25, 27, 29
        /// and 31. A member added here has to be placed by its Order number relative to them, not
        /// simply at the end of the list.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public Ver_1_CType Ver_1 {
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public SerChgWavRsnDesc_Type SerChgWavRsnDesc {
            set {
                this.serChgWavRsnDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public Ver_2_CType Ver_2 {
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// AvlBalCalcCode and AvlBalCalcDesc sit between Ver_2 and Ver_3 at Orders 21 and 22.
        /// AvlBalCalcCode_Type is the only type in this file that declares XML attributes besides
        /// DepAcctInqRec_CType.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public AvlBalCalcCode_Type AvlBalCalcCode {
            set {
                this.avlBalCalcCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public AvlBalCalcDesc_Type AvlBalCalcDesc {
            set {
                this.avlBalCalcDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public Ver_3_CType Ver_3 {
            set {
                this.ver_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public SalesPersonDesc_Type SalesPersonDesc {
            set {
                this.salesPersonDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public Ver_4_CType Ver_4 {
            set {
                this.ver_4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public AvlCashBal_Type AvlCashBal {
            set {
                this.avlCashBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public Ver_5_CType Ver_5 {
            set {
                this.ver_5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public ClsRsnDesc_Type ClsRsnDesc {
            set {
                this.clsRsnDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public Ver_6_CType Ver_6 {
            set {
                this.ver_6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public BrandDesc_Type BrandDesc {
            set {
                this.brandDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public Ver_7_CType Ver_7 {
            set {
                this.ver_7Field = value;
            }
        }
        
        /// <summary>
        /// XmlAnyElement with a Namespace is declared to take elements from that namespace that no
        /// named member claims. At Order 32 it holds the last position, after Ver_7.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=32, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any {
            set {
                this.anyField = value;
            }
        }
    }

    /// <summary>
    /// Text-valued type. JHANull and Rstr are declared as attributes on the element, and Value as
    /// its character content, so one element carries all three members.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AvlBalCalcCode_Type {
        
        /// <summary>
        /// jHANullField and rstrField back the two attributes, and valueField backs the text. All
        /// three are plain strings with no format enforced here.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// Attribute members carry no Order, because XmlAttributeAttribute has no Order property.
        /// Their position among the element's attributes is therefore not part of the sequence
        /// rules above.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// XmlText binds Value to the text inside the element, while the two members above become
        /// attributes of that same element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Record of 20 declared members. Orders 0 to 18 are child elements, the last being the
    /// XmlAnyElement catch-all, and Rstr is an attribute outside the sequence. The first eight
    /// children are x_-prefixed complex types. Custom and Ver_1 to Ver_5 follow, with x_IdVerify,
    /// x_AcctBenf, x_ACHPmtInfo and x_TrnTotArray placed between the Ver_ members.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DepAcctInqRec_CType {
        
        /// <summary>
        /// Holds the x_DepInfoRec_CType record declared above. That makes it the one nested record
        /// here whose own members appear in this file.
        /// </summary>
        private x_DepInfoRec_CType x_DepInfoRecField;
        
        private x_DepAcctInfo_CType x_DepAcctInfoField;
        
        private x_DepBalDtInfo_CType x_DepBalDtInfoField;
        
        private x_DepNSFODInfo_CType x_DepNSFODInfoField;
        
        private x_DepRateIntInfo_CType x_DepRateIntInfoField;
        
        private x_DepRegRptInfo_CType x_DepRegRptInfoField;
        
        private x_DepStmtInfo_CType x_DepStmtInfoField;
        
        private x_DepTaxInfo_CType x_DepTaxInfoField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private x_IdVerify_CType x_IdVerifyField;
        
        private Ver_2_CType ver_2Field;
        
        private x_AcctBenf_CType x_AcctBenfField;
        
        private Ver_3_CType ver_3Field;
        
        private x_ACHPmtInfo_CType x_ACHPmtInfoField;
        
        private Ver_4_CType ver_4Field;
        
        /// <summary>
        /// The field and the property keep the x_ prefix, while the item type TrnTotInfo_CType has
        /// none. The array is stored by reference, as with the other arrays in this file.
        /// </summary>
        private TrnTotInfo_CType[] x_TrnTotArrayField;
        
        private Ver_5_CType ver_5Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// rstrField backs an XML attribute, not an element, so it takes no part in the Order
        /// numbering.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// Each child element takes its name from its property, x_DepInfoRec here. Renaming a
        /// property therefore changes the element name unless an ElementName is given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public x_DepInfoRec_CType x_DepInfoRec {
            set {
                this.x_DepInfoRecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public x_DepAcctInfo_CType x_DepAcctInfo {
            set {
                this.x_DepAcctInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public x_DepBalDtInfo_CType x_DepBalDtInfo {
            set {
                this.x_DepBalDtInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public x_DepNSFODInfo_CType x_DepNSFODInfo {
            set {
                this.x_DepNSFODInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public x_DepRateIntInfo_CType x_DepRateIntInfo {
            set {
                this.x_DepRateIntInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public x_DepRegRptInfo_CType x_DepRegRptInfo {
            set {
                this.x_DepRegRptInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public x_DepStmtInfo_CType x_DepStmtInfo {
            set {
                this.x_DepStmtInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public x_DepTaxInfo_CType x_DepTaxInfo {
            set {
                this.x_DepTaxInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Custom_CType Custom {
            set {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_1_CType Ver_1 {
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public x_IdVerify_CType x_IdVerify {
            set {
                this.x_IdVerifyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Ver_2_CType Ver_2 {
            set {
                this.ver_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public x_AcctBenf_CType x_AcctBenf {
            set {
                this.x_AcctBenfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Ver_3_CType Ver_3 {
            set {
                this.ver_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public x_ACHPmtInfo_CType x_ACHPmtInfo {
            set {
                this.x_ACHPmtInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Ver_4_CType Ver_4 {
            set {
                this.ver_4Field = value;
            }
        }
        
        /// <summary>
        /// x_TrnTotArray is declared as a wrapper element whose items are each named TrnTotInfo. No
        /// IsNullable argument is passed, unlike MsgRecInfoArray below, so the item attribute keeps
        /// its default.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=16)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TrnTotInfo")]
        public TrnTotInfo_CType[] x_TrnTotArray {
            set {
                this.x_TrnTotArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public Ver_5_CType Ver_5 {
            set {
                this.ver_5Field = value;
            }
        }
        
        /// <summary>
        /// At Order 18 this catch-all follows Ver_5. Inserting a named element ahead of it means
        /// renumbering this Order so the sequence stays ascending.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=18, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any {
            set {
                this.anyField = value;
            }
        }
        
        /// <summary>
        /// Rstr is the same attribute name declared on AvlBalCalcCode_Type, here placed on the
        /// record element itself.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }
    }

    /// <summary>
    /// ErrLoc_Type and the five types after it share one shape: a single string bound by XmlText to
    /// the element's content, with no attributes. MsgRec_CType uses each of them for one child
    /// element.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ErrLoc_Type {
        
        /// <summary>
        /// Only the setter below assigns this field. No getter is declared, so nothing in this file
        /// reads it back.
        /// </summary>
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Same single-text shape as ErrLoc_Type. As a separate type it keeps its own XmlType name
    /// within the shared namespace.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ErrElemVal_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Single-text type used for the ErrElem child of MsgRec_CType, at Order 3.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ErrElem_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Single-text type used for the ErrDesc child of MsgRec_CType, at Order 2.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ErrDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Single-text type used for the ErrCat child of MsgRec_CType, at Order 1.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ErrCat_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Single-text type used for the ErrCode child, which is first in MsgRec_CType at Order 0.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ErrCode_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// One message entry. Six text elements take Orders 0 to 5, Ver_1 takes 6 and the XmlAnyElement
    /// catch-all takes 7. Each text element uses its own wrapper type instead of a bare string.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MsgRec_CType {
        
        /// <summary>
        /// errCodeField through errLocField each hold one of the single-string types above,
        /// declared in the same order as their Order numbers.
        /// </summary>
        private ErrCode_Type errCodeField;
        
        private ErrCat_Type errCatField;
        
        private ErrDesc_Type errDescField;
        
        private ErrElem_Type errElemField;
        
        private ErrElemVal_Type errElemValField;
        
        private ErrLoc_Type errLocField;
        
        /// <summary>
        /// As in the records above, Ver_1 follows the named elements, so an element added before it
        /// must take an Order below 6 and shift the rest.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ErrCode_Type ErrCode {
            set {
                this.errCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ErrCat_Type ErrCat {
            set {
                this.errCatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ErrDesc_Type ErrDesc {
            set {
                this.errDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ErrElem_Type ErrElem {
            set {
                this.errElemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ErrElemVal_Type ErrElemVal {
            set {
                this.errElemValField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ErrLoc_Type ErrLoc {
            set {
                this.errLocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_1_CType Ver_1 {
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Last in this type's sequence. It is declared to take elements of the shared namespace
        /// that match none of the seven named members.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=7, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any {
            set {
                this.anyField = value;
            }
        }
    }

    /// <summary>
    /// Header shape: a jXchangeHdr element, then the wrapped MsgRecInfoArray list of MsgRec
    /// entries, then Ver_1 and the catch-all, at Orders 0 to 3.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MsgRsHdr_CType {
        
        /// <summary>
        /// The type jXchangeHdr_CType is used only here in this file, and its members appear
        /// nowhere in it.
        /// </summary>
        private jXchangeHdr_CType jXchangeHdrField;
        
        private MsgRec_CType[] msgRecInfoArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public jXchangeHdr_CType jXchangeHdr {
            set {
                this.jXchangeHdrField = value;
            }
        }
        
        /// <summary>
        /// The wrapper element is MsgRecInfoArray, and each item is named MsgRec. IsNullable=false
        /// tells the serializer not to write null items as xsi:nil elements. For example, three
        /// entries with one null give two MsgRec elements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("MsgRec", IsNullable=false)]
        public MsgRec_CType[] MsgRecInfoArray {
            set {
                this.msgRecInfoArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// The same namespace-filtered catch-all as in the other records, placed after Ver_1 at
        /// Order 3.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=3, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any {
            set {
                this.anyField = value;
            }
        }
    }
}

#pragma warning restore 1591
