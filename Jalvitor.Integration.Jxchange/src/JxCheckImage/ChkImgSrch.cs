/*
 * Declares the XML-serializable data types and WCF message contracts for a check-image search
 * exchange, plus a document batch search record, all bound to the jxchange TPG 2008 XML namespace.
 * Small value wrappers pair an element's text with two optional attributes, JHANull and Rstr.
 * Composite types such as ChkImgSrchInfo_CType and DocBatchSrchInfo_CType fix the order of their
 * child elements through Order values. ChkImgSrchRequest and ChkImgSrchResponse arrange these
 * types inside SOAP body wrapper elements, and the response repeats the request's criteria and
 * adds an array of ChkImgSrchInfo_CType results. XmlSerializer and WCF read these types through
 * their attributes; none of them has methods.
 */
namespace JxCheckImage
{
    /// <summary>
    /// Binds the type to the jxchange TPG 2008 namespace, so XmlSerializer writes and expects its
    /// elements there. Every type and message member in this file uses the same URI, so changing it
    /// on one would stop that part matching the others on the wire.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChkNumEnd_Type {
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// An unnamed XmlAttribute makes this an attribute called JHANull on the enclosing element
        /// rather than a child element; when the value is null the attribute is left out.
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
        /// XmlText makes this property the element's text content, so an instance serializes as
        /// &lt;ChkNumEnd JHANull="..." Rstr="..."&gt;text&lt;/ChkNumEnd&gt;, with the tag name
        /// taken from the referencing member.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
        }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RtNum_Type {
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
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
        /// The text is read as an xsd:int, so non-numeric content fails deserialization and leading
        /// zeros do not survive a round trip: the text "0123" reads as 123 and is written back as
        /// "123".
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            set {
        }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChkImgSrcCode_Type {
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
    public sealed class ChkImgSubSrcCode_Type {
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
    public sealed class ChkImgSrchInfo_CType {
        private ChkImgId_Type chkImgIdField;
        
        private AccountId_CType accountIdField;
        
        private ChkImgProcDt_Type chkImgProcDtField;
        
        private Amt_Type amtField;
        
        private TrnCodeCode_Type trnCodeCodeField;
        
        private TrnType_Type trnTypeField;
        
        private ChkNum_Type chkNumField;
        
        private RtNum_Type rtNumField;
        
        private ChkImgSrcCode_Type chkImgSrcCodeField;
        
        private ChkImgSrcCodeDesc_Type chkImgSrcCodeDescField;
        
        private ChkImgSubSrcCode_Type chkImgSubSrcCodeField;
        
        private ChkImgSubSrcCodeDesc_Type chkImgSubSrcCodeDescField;
        
        private ItemProcEndor_Type itemProcEndorField;
        
        private ProcCntlFld_Type procCntlFldField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Backing store for the Any property, which holds elements from the namespace that no
        /// named member maps.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Once any member of a type has an Order value, XmlSerializer requires every serialized
        /// member of that type to have one and throws otherwise. A new member here therefore needs
        /// an Order, and the values after it need renumbering if it goes in the middle.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ChkImgId_Type ChkImgId {
            set {
        }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AccountId_CType AccountId {
            set {
        }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ChkImgProcDt_Type ChkImgProcDt {
            set {
        }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Amt_Type Amt {
            set {
        }
        }
        
        /// <summary>
        /// IsNullable=true writes a null value as an empty element marked xsi:nil="true" instead of
        /// leaving it out. Orders 0 to 3, 14 and 15 lack this, so a null in those members drops the
        /// element entirely.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public TrnCodeCode_Type TrnCodeCode {
            set {
        }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public TrnType_Type TrnType {
            set {
        }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public ChkNum_Type ChkNum {
            set {
        }
        }
        
        /// <summary>
        /// Reuses RtNum_Type, so the integer parsing and loss of leading zeros described there
        /// apply to results as well as to search criteria.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public RtNum_Type RtNum {
            set {
        }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public ChkImgSrcCode_Type ChkImgSrcCode {
            set {
        }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public ChkImgSrcCodeDesc_Type ChkImgSrcCodeDesc {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public ChkImgSubSrcCode_Type ChkImgSubSrcCode {
            set {
        }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public ChkImgSubSrcCodeDesc_Type ChkImgSubSrcCodeDesc {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public ItemProcEndor_Type ItemProcEndor {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public ProcCntlFld_Type ProcCntlFld {
            set {
            }
        }
        
        /// <summary>
        /// Custom and Ver_1 are not nullable, so a null here leaves the element out of the output
        /// rather than writing it as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Custom_CType Custom {
            set {
        }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        /// <summary>
        /// XmlAnyElement collects any elements from this namespace that match no named member
        /// during deserialization. With Order=16 they are written after every named child on
        /// output.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=16)]
        public System.Xml.XmlElement[] Any {
            set {
        }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChkImgProcDt_Type {
        private System.DateTime valueField;
        
        /// <summary>
        /// DataType="date" writes the value as an xsd:date (year-month-day) with no time part, so
        /// any time of day stored in the DateTime is dropped on write and reads back as midnight.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            set {
        }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Amt_Type {
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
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
        /// Parsed as xsd:decimal, and decimal keeps the scale of the text: "125.50" reads as 125.50
        /// with two decimal places. Exponent notation such as "1E2" is not accepted.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChkNum_Type {
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
    public sealed class ChkImgSrcCodeDesc_Type {
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
        }
    }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChkImgSubSrcCodeDesc_Type {
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
        }
    }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ItemProcEndor_Type {
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
        }
    }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ProcCntlFld_Type {
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
        }
    }
    }
    
    /// <summary>
    /// IsWrapped=true puts all body members inside one ChkImgSrch element in this namespace.
    /// WrapperName and WrapperNamespace must match what the service expects, or the operation will
    /// not recognise the message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChkImgSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class ChkImgSrchRequest {
        
        /// <summary>
        /// WCF sorts body members by ascending Order, and gaps are ignored: Any uses 15 right after
        /// Custom's 13, and no element is emitted for the unused 14.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType AccountId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public StartDt_Type StartDt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EndDt_Type EndDt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LowAmt_Type LowAmt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public HighAmt_Type HighAmt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TrnCodeCode_Type TrnCodeCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TrnType_Type TrnType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ChkNumStart_Type ChkNumStart;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ChkNumEnd_Type ChkNumEnd;
        
        /// <summary>
        /// Sends the criterion through RtNum_Type, so its Value travels as an integer and a value
        /// that needs leading zeros cannot be expressed.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RtNum_Type RtNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ChkImgSrcCode_Type ChkImgSrcCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ChkImgSubSrcCode_Type ChkImgSubSrcCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Catches extra elements from this namespace in the request body; WCF orders it last
        /// because its Order of 15 is the highest on this contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=15)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Explicit public parameterless constructor, which the serializer uses to create the
        /// message before filling its fields.
        /// </summary>
        public ChkImgSrchRequest() {
        }
    }
    
    /// <summary>
    /// Wraps the response body in a ChkImgSrchResponse element in the same namespace as the request
    /// wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChkImgSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class ChkImgSrchResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType AccountId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public StartDt_Type StartDt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EndDt_Type EndDt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LowAmt_Type LowAmt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public HighAmt_Type HighAmt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TrnCodeCode_Type TrnCodeCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TrnType_Type TrnType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ChkNumStart_Type ChkNumStart;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ChkNumEnd_Type ChkNumEnd;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RtNum_Type RtNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ChkImgSrcCode_Type ChkImgSrcCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ChkImgSubSrcCode_Type ChkImgSubSrcCode;
        
        /// <summary>
        /// XmlArray writes the results inside a single ChkImgSrchArray element. A null array
        /// becomes an xsi:nil element, while an empty array becomes an empty ChkImgSrchArray
        /// element with no children.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ChkImgSrchInfo", IsNullable=false)]
        public ChkImgSrchInfo_CType[] ChkImgSrchArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=14)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Uses Order 16 after Custom's 14, leaving 15 unused; only relative order matters to WCF.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=16)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Public parameterless constructor so the serializer can create the response before
        /// reading its body members into the fields.
        /// </summary>
        public ChkImgSrchResponse() {
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BatchId_Type {
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
        }
    }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DocBatchSrchInfo_CType {
        private CustId_Type custIdField;
        
        private AcctId_Type acctIdField;
        
        private AcctType_Type acctTypeField;
        
        private IntnetFinInstId_Type intnetFinInstIdField;
        
        private DocDtId_Type docDtIdField;
        
        private ElecDocCode_Type elecDocCodeField;
        
        private ElecDocDesc_Type elecDocDescField;
        
        private StmtId_Type stmtIdField;
        
        private ElecDocStat_Type elecDocStatField;
        
        private DocPgCnt_Type docPgCntField;
        
        private ImgCnt_Type imgCntField;
        
        private ImgMissingType_Type imgMissingTypeField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order=0 starts the sequence here; as with ChkImgSrchInfo_CType, every serialized member
        /// of this type needs an Order value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CustId_Type CustId {
            set {
        }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AcctId_Type AcctId {
            set {
        }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AcctType_Type AcctType {
            set {
        }
        }
        
        /// <summary>
        /// Refers to IntnetFinInstId_Type, which is declared in this file with text content and the
        /// two optional attributes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public IntnetFinInstId_Type IntnetFinInstId {
            set {
        }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public DocDtId_Type DocDtId {
            set {
        }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ElecDocCode_Type ElecDocCode {
            set {
        }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ElecDocDesc_Type ElecDocDesc {
            set {
        }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public StmtId_Type StmtId {
            set {
        }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ElecDocStat_Type ElecDocStat {
            set {
        }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public DocPgCnt_Type DocPgCnt {
            set {
        }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ImgCnt_Type ImgCnt {
            set {
        }
        }
        
        /// <summary>
        /// ImgMissingType at Order 11 comes before Custom and Ver_1, so reordering these numbers
        /// changes where the element sits on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ImgMissingType_Type ImgMissingType {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Custom_CType Custom {
            set {
        }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        /// <summary>
        /// Gathers unmapped elements from this namespace and writes them after Ver_1, the last
        /// named member, because 14 is the highest Order on this type.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=14)]
        public System.Xml.XmlElement[] Any {
            set {
        }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntnetFinInstId_Type {
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
        /// Element text content; the two attributes above sit on the same element as this text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
        }
    }
}
}
