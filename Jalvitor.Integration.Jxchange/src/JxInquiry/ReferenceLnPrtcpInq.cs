/*
 * Defines the XML and message-contract shapes for the LnPrtcpInq inquiry. LnPrtcpInqRequest and
 * LnPrtcpInqResponse are wrapped message contracts, and the response's LnPrtcpInqRecArray holds
 * LnPrtcpInqRec_CType records built from small single-value types. Each class is tagged with one
 * shared XML namespace, so its element names resolve in that namespace. The record and contact
 * classes fix their child sequence with Order values and end with an XmlAnyElement member. That
 * member maps unlisted elements from the same namespace. The wrapper types put their value in
 * element text, and two of them also add JHANull and Rstr as XML attributes.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// One entry of the response's LnPrtcpInqRecArray. It maps a record element with up to 41 named
    /// children in a fixed sequence, followed by a catch-all for extra elements in the same
    /// namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnPrtcpInqRec_CType
    {
        
        /// <summary>
        /// The private fields match the public properties one for one, in the same order.
        /// XmlSerializer ignores private fields, so the wire shape comes only from the attributed
        /// public members below.
        /// </summary>
        private AcctId_Type acctIdField;
        
        private AcctType_Type acctTypeField;
        
        private PartIdNum_Type partIdNumField;
        
        private PrtcpInvName_Type prtcpInvNameField;
        
        private PrtcpPct_Type prtcpPctField;
        
        private CurBal_Type curBalField;
        
        private NxtPayDt_Type nxtPayDtField;
        
        private IntRate_Type intRateField;
        
        private Addr_CType invAddrField;
        
        private InvInstRtId_Type invInstRtIdField;
        
        private PhoneInfo_CType[] invPhoneArrayField;
        
        private EmailInfo_CType[] invEmailArrayField;
        
        private InvContactName_Type invContactNameField;
        
        private InvMailReciptId_Type invMailReciptIdField;
        
        private InvContactRec_CType[] invContactArrayField;
        
        private PrtcpAutoInterfaceType_Type prtcpAutoInterfaceTypeField;
        
        private AcctId_Type prtcpInterfaceAcctIdField;
        
        private AcctType_Type prtcpInterfaceAcctTypeField;
        
        private PrtcpAutoAdvType_Type prtcpAutoAdvTypeField;
        
        private BrCode_Type aflInterfaceBrCodeField;
        
        private BrDesc_Type aflInterfaceBrDescField;
        
        private PrtcpRemitType_Type prtcpRemitTypeField;
        
        private GLCostCtr_Type aflInterfaceGLCostCtrField;
        
        private ProdCode_Type aflInterfaceProdCodeField;
        
        private ProdDesc_Type aflInterfaceProdDescField;
        
        private AflFinInstId_Type aflFinInstIdField;
        
        private CustId_Type aflCustIdField;
        
        private BrCode_Type aflDftBrCodeField;
        
        private BrDesc_Type aflDftBrDescField;
        
        private OffCode_Type aflDftOffCodeField;
        
        private OffDesc_Type aflDftOffDescField;
        
        private AflDftPrtcpId_Type aflDftPrtcpIdField;
        
        private AflDftDataId_Type aflDftDataIdField;
        
        private Ver_1_CType ver_1Field;
        
        private AflCrtCustIdType_Type aflCrtCustIdTypeField;
        
        private AflCrtLnIdType_Type aflCrtLnIdTypeField;
        
        private Ver_2_CType ver_2Field;
        
        private TaxId_Type prtcpTaxIdField;
        
        private BrCode_Type prtcpBrCodeField;
        
        private CorrelId_Type prtcpCorrelIdField;
        
        private Ver_3_CType ver_3Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Order values run from 0 to 41 here and set the element sequence. XmlSerializer requires
        /// every serialized member of a type to carry Order once any member does. A new member
        /// therefore needs its own Order value, chosen to match where its element falls in the
        /// sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AcctId_Type AcctId {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AcctType_Type AcctType {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PartIdNum_Type PartIdNum {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public PrtcpInvName_Type PrtcpInvName {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public PrtcpPct_Type PrtcpPct {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public CurBal_Type CurBal {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public NxtPayDt_Type NxtPayDt {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public IntRate_Type IntRate {
            set {
            }
        }

        /// <summary>
        /// InvAddr uses the same Addr_CType as InvContactRec_CType.Addr, so the two address
        /// elements share one structure under different element names.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Addr_CType InvAddr {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public InvInstRtId_Type InvInstRtId {
            set {
            }
        }

        /// <summary>
        /// XmlArray with no name makes the wrapper element take the property name, InvPhoneArray.
        /// XmlArrayItem makes each entry a PhoneInfo child, so two phones serialize as one
        /// InvPhoneArray element containing two PhoneInfo elements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PhoneInfo", typeof(PhoneInfo_CType))]
        public PhoneInfo_CType[] InvPhoneArray {
            set {
            }
        }

        /// <summary>
        /// This follows the same wrapper-and-item pattern as InvPhoneArray, with an InvEmailArray
        /// container and one EmailInfo child per entry.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EmailInfo", typeof(EmailInfo_CType))]
        public EmailInfo_CType[] InvEmailArray {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public InvContactName_Type InvContactName {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public InvMailReciptId_Type InvMailReciptId {
            set {
            }
        }

        /// <summary>
        /// IsNullable=false on the item means a null entry in the array is not written as an
        /// xsi:nil element. Only non-null InvContactRec children appear inside the InvContactArray
        /// wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
        [System.Xml.Serialization.XmlArrayItemAttribute("InvContactRec", IsNullable=false)]
        public InvContactRec_CType[] InvContactArray {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public PrtcpAutoInterfaceType_Type PrtcpAutoInterfaceType {
            set {
            }
        }

        /// <summary>
        /// This property reuses AcctId_Type and AcctType_Type from Order 0 and 1. The serializer
        /// tells the pairs apart only by element name, so renaming either property changes which
        /// XML element it binds to.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public AcctId_Type PrtcpInterfaceAcctId {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public AcctType_Type PrtcpInterfaceAcctType {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public PrtcpAutoAdvType_Type PrtcpAutoAdvType {
            set {
            }
        }

        /// <summary>
        /// BrCode_Type and BrDesc_Type appear here and again at Orders 27, 28 and 38. Each use is
        /// distinguished purely by its element name and position.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public BrCode_Type AflInterfaceBrCode {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public BrDesc_Type AflInterfaceBrDesc {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public PrtcpRemitType_Type PrtcpRemitType {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public GLCostCtr_Type AflInterfaceGLCostCtr {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public ProdCode_Type AflInterfaceProdCode {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public ProdDesc_Type AflInterfaceProdDesc {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public AflFinInstId_Type AflFinInstId {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public CustId_Type AflCustId {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public BrCode_Type AflDftBrCode {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public BrDesc_Type AflDftBrDesc {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public OffCode_Type AflDftOffCode {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public OffDesc_Type AflDftOffDesc {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public AflDftPrtcpId_Type AflDftPrtcpId {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public AflDftDataId_Type AflDftDataId {
            set {
            }
        }

        /// <summary>
        /// Ver_1 sits at Order 33, Ver_2 at 36 and Ver_3 at 40. Elements between them keep their
        /// positions relative to these, so a member added after one of them must get an Order that
        /// places it at the matching point.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public AflCrtCustIdType_Type AflCrtCustIdType {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public AflCrtLnIdType_Type AflCrtLnIdType {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public Ver_2_CType Ver_2 {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public TaxId_Type PrtcpTaxId {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public BrCode_Type PrtcpBrCode {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public CorrelId_Type PrtcpCorrelId {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public Ver_3_CType Ver_3 {
            set {
            }
        }

        /// <summary>
        /// Order 41 puts the catch-all after every named element. Because Namespace is set, only
        /// elements in that namespace that match no named member bind here. Elements from other
        /// namespaces are not captured by this member.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=41)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
    }
    
    /// <summary>
    /// This is a single-value wrapper. XmlText maps Value to the element's character content, so
    /// the element has text and no child elements. The string wrappers below that follow this shape
    /// differ only in class name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrtcpInvName_Type
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// The text must parse as an xs:decimal. The serializer reads it with invariant formatting, so
    /// "12.5" becomes 12.5m, while a comma separator such as "12,5" fails and deserialization
    /// throws.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrtcpPct_Type
    {
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InvInstRtId_Type
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InvContactName_Type
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InvMailReciptId_Type
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// One InvContactArray entry. Its children follow Order 0 to 6, and the trailing Any catches
    /// extra same-namespace elements in the same way the parent record does.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InvContactRec_CType
    {
        
        private InvContactType_Type invContactTypeField;
        
        /// <summary>
        /// PersonName_CType and Addr_CType are shared structures. A change to either alters every
        /// element that uses them, including the record's InvAddr.
        /// </summary>
        private PersonName_CType personNameField;
        
        private Addr_CType addrField;
        
        private PhoneInfo_CType[] phoneArrayField;
        
        private EmailInfo_CType[] emailArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public InvContactType_Type InvContactType {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PersonName_CType PersonName {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Addr_CType Addr {
            set {
            }
        }

        /// <summary>
        /// The item names match the parent record's InvPhoneArray and InvEmailArray, so both levels
        /// hold PhoneInfo and EmailInfo children. Only the container names PhoneArray and
        /// EmailArray differ.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PhoneInfo", typeof(PhoneInfo_CType))]
        public PhoneInfo_CType[] PhoneArray {
            set {
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EmailInfo", typeof(EmailInfo_CType))]
        public EmailInfo_CType[] EmailArray {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }

        /// <summary>
        /// The Any member is placed last at Order 6 and binds only unlisted elements in the
        /// declared namespace.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InvContactType_Type
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrtcpAutoInterfaceType_Type
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrtcpAutoAdvType_Type
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrtcpRemitType_Type
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AflFinInstId_Type
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AflDftPrtcpId_Type
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AflDftDataId_Type
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// Unlike the plain wrappers, this type carries two XML attributes on the same element as its
    /// text. An instance serializes as one AflCrtCustIdType element with optional JHANull and Rstr
    /// attributes and the Value string as its content.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AflCrtCustIdType_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// XmlAttribute without a Namespace writes the attribute unqualified, not in the element's
        /// namespace. A null string attribute is omitted rather than written empty.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <summary>
        /// XmlText may be combined with XmlAttribute members, because the attributes occupy the
        /// start tag while Value fills the body.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// Same three-part shape as AflCrtCustIdType_Type: JHANull and Rstr as unqualified attributes
    /// and Value as text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AflCrtLnIdType_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// This is handled the same way as AflCrtCustIdType_Type.JHANull: it is unqualified and
        /// omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CorrelId_Type
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// This is a WCF message contract. IsWrapped=true places all body members inside a single
    /// LnPrtcpInq element in the shared namespace. Body members are sorted by Order ascending, so
    /// 2, 4 and 6 yield Custom, then IncXtendElemArray, then Any. The gaps between those numbers
    /// produce no elements.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="LnPrtcpInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class LnPrtcpInqRequest
    {
        
        /// <summary>
        /// IsNullable=true means a null Custom is written as an element with xsi:nil="true" instead
        /// of being left out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// A null array produces a nil IncXtendElemArray wrapper because of IsNullable=true. A
        /// non-null array produces one IncXtendElemInfo child per entry.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IncXtendElemInfo")]
        public IncXtendElemInfo_CType[] IncXtendElemArray;
        
        /// <summary>
        /// The trailing Any carries extra body elements in the shared namespace after the named
        /// members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// The response is wrapped in one LnPrtcpInqResponse element. Order values 1, 2, 3 and 5
    /// sequence the body as InAcctId, LnPrtcpInqRecArray, Custom, Any.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="LnPrtcpInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class LnPrtcpInqResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType InAcctId;
        
        /// <summary>
        /// The records wrapper is written as nil when the array is null. Entries appear as
        /// LnPrtcpInqRec children, and because of IsNullable=false on the item, null entries are
        /// skipped rather than emitted as nil. An empty array yields an empty wrapper element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LnPrtcpInqRec", IsNullable=false)]
        public LnPrtcpInqRec_CType[] LnPrtcpInqRecArray;
        
        /// <summary>
        /// Custom follows the records at Order 3 and is nil-marked when null, the same as in the
        /// request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// A decimal text wrapper like PrtcpPct_Type. The element content must be an invariant-format
    /// decimal such as "1500.00", which reads as 1500.00m.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PayoffAmt_Type
    {
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// A decimal text wrapper with the same parsing rule as PayoffAmt_Type: a non-numeric or
    /// comma-separated value makes deserialization throw.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrePmtPenAmt_Type
    {
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// A decimal text wrapper with the same shape. Value maps to the element text, and the element
    /// has no attributes or children.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InsurAmt_Type
    {
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
            }
        }
    }
}
