/*
 * Defines the SOAP message contracts and XML-mapped record types for the PosPayItem inquiry and
 * search calls, the EFT card transaction history search, and the wire transaction inquiry, plus
 * small text-valued types used by those records and by ACH fields. The request and response
 * classes are flat bags of public fields: their attributes choose the wrapper element, the
 * namespace and the order of body elements. Response fields point into the record classes, which
 * nest further. PosPayItemInqResponse holds PosPayItemInqRec_CType, which holds
 * PosPayItemInfoRec_CType, which holds PosPayItemStatType_Type and IsLockType_Type.
 * WireTrnInqResponse holds WireTrnInqRec_CType, which holds WireIMAD_Type and WireOMAD_Type. None
 * of the types does any work beyond holding values, so all behaviour comes from the serialization
 * attributes.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// With IsWrapped=true, every body member below is written inside a single
    /// PosPayItemSrchResponse element in the TPG/2008 namespace. Renaming WrapperName or
    /// WrapperNamespace changes the XML shape that the other side must match.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="PosPayItemSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class PosPayItemSrchResponse {
        
        /// <summary>
        /// Body members are emitted in ascending Order: AccountId, then UnResolveOnly, the record
        /// array, Custom and Any. IsNullable=true means that, under XmlSerializer rules, a null
        /// field is written as an element marked nil instead of being left out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType AccountId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UnResolveOnly_Type UnResolveOnly;
        
        /// <summary>
        /// The array becomes one PosPayItemSrchArray container with one PosPayItemSrchRec child per
        /// entry. A null array gives a nil container. IsNullable=false on the items means a null
        /// entry is not written as a nil child.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PosPayItemSrchRec", IsNullable=false)]
        public PosPayItemSrchRec_CType[] PosPayItemSrchArray;
        
        /// <summary>
        /// Custom takes the same nullable element treatment as AccountId. Its content shape is set
        /// by Custom_CType, not here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Order jumps from 4 to 6, but only the relative order matters, so Any still comes last.
        /// On read, XmlAnyElement gathers TPG/2008 elements that match no named member. On write,
        /// it emits them again, so unexpected elements are kept rather than lost.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// The public parameterless constructor lets the serializer create an empty instance and
        /// then fill the public fields from the message.
        /// </summary>
        public PosPayItemSrchResponse() {
        }
    }
    
    /// <summary>
    /// Record returned in PosPayItemInqResponse.PosPayItemInqRec. Each value sits in a private
    /// field and arrives through a property whose Order fixes its XML position, from 0 to 16.
    /// XmlSerializer requires an Order on every serialized member once any member has one, so a new
    /// property here needs its own unique Order.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PosPayItemInqRec_CType {
        
        /// <summary>
        /// Holds the nested status record, which maps to the element at position 0.
        /// </summary>
        private PosPayItemInfoRec_CType posPayItemInfoRecField;
        
        private ChkNum_Type chkNumField;
        
        /// <summary>
        /// TrnAmt and IssAmt share Amt_Type. The element name comes from the property name, so they
        /// appear as two distinct elements with the same content shape.
        /// </summary>
        private Amt_Type trnAmtField;
        
        private Amt_Type issAmtField;
        
        private PayeeName_Type payeeNameField;
        
        private BatchNum_Type batchNumField;
        
        private SeqNum_Type seqNumField;
        
        private ChkDt_Type chkDtField;
        
        private SrcCode_Type srcCodeField;
        
        private SrcCodeDesc_Type srcCodeDescField;
        
        private TrnWsId_Type trnWsIdField;
        
        private TrnUsrId_Type trnUsrIdField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private ImgNum_Type imgNumField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order=0 puts the nested info record ahead of every scalar-like element in this record.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PosPayItemInfoRec_CType PosPayItemInfoRec {
            set {
                // Stores the caller's instance by reference with no check or copy, so later
                // changes to that object are seen through this record.
                this.posPayItemInfoRecField = value;
            }
        }
        
        /// <summary>
        /// ChkNum through TrnUsrId occupy positions 1 to 11 in the order listed. Reordering these
        /// properties in source does not change the XML, because Order governs it, but changing an
        /// Order value does.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ChkNum_Type ChkNum {
            set {
                this.chkNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Amt_Type TrnAmt {
            set {
                this.trnAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Amt_Type IssAmt {
            set {
                this.issAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public PayeeName_Type PayeeName {
            set {
                this.payeeNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public BatchNum_Type BatchNum {
            set {
                this.batchNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public SeqNum_Type SeqNum {
            set {
                this.seqNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ChkDt_Type ChkDt {
            set {
                this.chkDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public SrcCode_Type SrcCode {
            set {
                this.srcCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public SrcCodeDesc_Type SrcCodeDesc {
            set {
                this.srcCodeDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public TrnWsId_Type TrnWsId {
            set {
                this.trnWsIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public TrnUsrId_Type TrnUsrId {
            set {
                this.trnUsrIdField = value;
            }
        }
        
        /// <summary>
        /// Custom sits at position 12, before Ver_1, ImgNum and Ver_2. Elements after Custom must
        /// arrive in exactly this sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Custom_CType Custom {
            set {
                this.customField = value;
            }
        }
        
        /// <summary>
        /// Ver_1, ImgNum and Ver_2 take positions 13, 14 and 15. Any new named element belongs
        /// before Any, which is 16.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Ver_1_CType Ver_1 {
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public ImgNum_Type ImgNum {
            set {
                this.imgNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Ver_2_CType Ver_2 {
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// Catch-all for unmatched TPG/2008 elements. It is kept at the highest Order so it follows
        /// every named element.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=16)]
        public System.Xml.XmlElement[] Any {
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <summary>
    /// Info record nested at position 0 of PosPayItemInqRec_CType. It follows the same pattern on a
    /// smaller scale: three typed values, Custom, Ver_1 and a trailing Any, at Orders 0 to 5.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PosPayItemInfoRec_CType {
        
        /// <summary>
        /// Status value. Its attributes and text are defined by PosPayItemStatType_Type below.
        /// </summary>
        private PosPayItemStatType_Type posPayItemStatTypeField;
        
        private PosPayViolType_Type posPayViolTypeField;
        
        /// <summary>
        /// Holds an IsLockType_Type, which has the same attribute-plus-text shape as the status
        /// type.
        /// </summary>
        private IsLockType_Type isLockTypeField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PosPayItemStatType_Type PosPayItemStatType {
            set {
                this.posPayItemStatTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PosPayViolType_Type PosPayViolType {
            set {
                this.posPayViolTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public IsLockType_Type IsLockType {
            set {
                this.isLockTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Custom_CType Custom {
            set {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Order=5 keeps the wildcard after Ver_1. A new named member here would need an Order
        /// between 4 and 5, or Any moves up.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any {
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <summary>
    /// Single-value type. JHANull and Rstr become attributes on the element and Value becomes its
    /// text content. For example, Rstr set and Value set give one element carrying an Rstr
    /// attribute with Value as its inner text. Unset string members are left out of the XML.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PosPayItemStatType_Type {
        
        /// <summary>
        /// Backing store for the JHANull attribute. It is written only as an attribute, never as a
        /// child element.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
        /// XmlText makes Value the element's character content instead of a child element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Same three-part shape as PosPayItemStatType_Type: two attributes plus text content. It maps
    /// to the IsLockType element of the info record.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IsLockType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
        /// The text content of the IsLockType element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Another attribute-plus-text holder with the same layout, mapped to the SrcCode element at
    /// position 8 of PosPayItemInqRec_CType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SrcCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
        /// The SrcCode element's text content. The separate SrcCodeDesc_Type carries the
        /// description element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Request wrapped in a PosPayItemInq element. Its body members use Orders 3, 4 and 6, which
    /// still serialize as ActIntent, Custom, Any because only relative order is used.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="PosPayItemInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class PosPayItemInqRequest {
        
        /// <summary>
        /// ActIntent is written as a nil element when null, not omitted.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntent_Type ActIntent;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Wildcard for unmatched TPG/2008 elements, kept last by the highest Order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
        
        public PosPayItemInqRequest() {
        }
    }
    
    /// <summary>
    /// Response wrapped in PosPayItemInqResponse. Body order is AccountId, PosPayItemId, the item
    /// record, ActIntent, ActIntentKey, Custom, then Any at Order 8 after the gap at 7.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="PosPayItemInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class PosPayItemInqResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType AccountId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PosPayItemId_Type PosPayItemId;
        
        /// <summary>
        /// The item record is nested here. A null value produces a nil PosPayItemInqRec element, so
        /// readers must handle both an empty element and a populated record.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PosPayItemInqRec_CType PosPayItemInqRec;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntent_Type ActIntent;
        
        /// <summary>
        /// ActIntentKey follows ActIntent in the response. The request carries only ActIntent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntentKey_Type ActIntentKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
        
        public PosPayItemInqResponse() {
        }
    }
    
    /// <summary>
    /// Request wrapped in EFTCardTrnHistSrch. It carries the card number, its suffix, StartTimeDt,
    /// EndTimeDt and Custom at Orders 1 to 5, then Any at 7.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="EFTCardTrnHistSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class EFTCardTrnHistSrchRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EFTCardNum_Type EFTCardNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EFTCardSufxNum_Type EFTCardSufxNum;
        
        /// <summary>
        /// StartTimeDt precedes EndTimeDt by Order. Swapping their Order values would swap their
        /// elements on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public StartTimeDt_Type StartTimeDt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EndTimeDt_Type EndTimeDt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
        
        public EFTCardTrnHistSrchRequest() {
        }
    }
    
    /// <summary>
    /// Response wrapped in EFTCardTrnHistSrchResponse. The four leading members use the same types
    /// and Orders as the request, followed by the record array at 5, Custom at 6 and Any at 8.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="EFTCardTrnHistSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class EFTCardTrnHistSrchResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EFTCardNum_Type EFTCardNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EFTCardSufxNum_Type EFTCardSufxNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public StartTimeDt_Type StartTimeDt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EndTimeDt_Type EndTimeDt;
        
        /// <summary>
        /// Written as an EFTCardTrnHistSrchRecArray container whose children are named
        /// EFTCardHistSrchRec, as the XmlArrayItem name states. The container may be nil, but null
        /// entries are not written as nil children.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EFTCardHistSrchRec", IsNullable=false)]
        public EFTCardHistSrchRec_CType[] EFTCardTrnHistSrchRecArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
        
        public EFTCardTrnHistSrchResponse() {
        }
    }
    
    /// <summary>
    /// Wire transaction record returned in WireTrnInqResponse.WireTrnInqRec. It uses the same
    /// private-field-plus-ordered-property layout as the PosPayItem record, with Orders 0 to 9 and
    /// Any last.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireTrnInqRec_CType {
        
        /// <summary>
        /// Nested wire info record at position 0. Its type is defined elsewhere.
        /// </summary>
        private WireTrnInfoRec_CType wireTrnInfoRecField;
        
        private WireAcctId_Type wireAcctIdField;
        
        /// <summary>
        /// Uses the general AcctType_Type. The element is still named WireAcctType because the
        /// property name supplies it.
        /// </summary>
        private AcctType_Type wireAcctTypeField;
        
        /// <summary>
        /// Status description element at position 3.
        /// </summary>
        private WireStatDesc_Type wireStatDescField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private WireIMAD_Type wireIMADField;
        
        private WireOMAD_Type wireOMADField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public WireTrnInfoRec_CType WireTrnInfoRec {
            set {
                this.wireTrnInfoRecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public WireAcctId_Type WireAcctId {
            set {
                this.wireAcctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AcctType_Type WireAcctType {
            set {
                this.wireAcctTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public WireStatDesc_Type WireStatDesc {
            set {
                this.wireStatDescField = value;
            }
        }
        
        /// <summary>
        /// Custom is the only element in this record marked IsNullable=true. A null here is written
        /// as a nil element, while null values in the other properties are simply omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public Custom_CType Custom {
            set {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_1_CType Ver_1 {
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// WireIMAD at position 6 and WireOMAD at position 7 sit between Ver_1 and Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public WireIMAD_Type WireIMAD {
            set {
                this.wireIMADField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public WireOMAD_Type WireOMAD {
            set {
                this.wireOMADField = value;
            }
        }
        
        /// <summary>
        /// Ver_2 comes after the two message-id elements and before the trailing Any.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_2_CType Ver_2 {
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// Order=9 keeps the wildcard last.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        public System.Xml.XmlElement[] Any {
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <summary>
    /// Plain text-only element with no attributes. Unlike the attribute-bearing types above, Value
    /// has both get and set, so code can read the text back from an instance.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireIMAD_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                // Returns the stored text, which is null until set.
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Same text-only shape as WireIMAD_Type, used for the WireOMAD element at position 7.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireOMAD_Type {
        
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
    /// Request wrapped in WireTrnInq. Its body members use Orders 2, 3 and 5, which serialize as
    /// ActIntent, Custom, Any.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="WireTrnInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class WireTrnInqRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntent_Type ActIntent;
        
        /// <summary>
        /// Custom is written as a nil element when null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
        
        public WireTrnInqRequest() {
        }
    }
    
    /// <summary>
    /// Response wrapped in WireTrnInqResponse. Body order is TrnRcptId, the wire record, ActIntent,
    /// ActIntentKey, Custom, then Any at 7.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="WireTrnInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class WireTrnInqResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TrnRcptId_Type TrnRcptId;
        
        /// <summary>
        /// The wire record is nested here. A null record produces a nil element rather than an
        /// absent one.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public WireTrnInqRec_CType WireTrnInqRec;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntent_Type ActIntent;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntentKey_Type ActIntentKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
        
        public WireTrnInqResponse() {
        }
    }
    
    /// <summary>
    /// Text holder with only an Rstr attribute and text content. Unlike the three-member types, it
    /// has no JHANull attribute.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHTrnId_Type {
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// The element's character content.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Three-part holder with JHANull and Rstr attributes plus text content, the same layout as
    /// SrcCode_Type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHAddeFormatType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
        /// Text content of the element. A null Value means no text is written.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
}
