/*
 * Defines the serializable types for a general-ledger history search exchanged with a jXchange
 * endpoint in the TPG/2008 XML namespace. GLHistSrchRequest carries the search criteria as a
 * wrapped message body, and GLHistSrchResponse returns the same criteria plus a GLHistSrchRecArray
 * with one GLHistSrchRec_CType per matching entry. Each record is a fixed-order sequence of small
 * wrapper types such as TrnEntryTime_Type, GLInterfaceCode_Type and RefDescCode_Type. Each wrapper
 * holds one text value and, for most of them, optional attributes. The types only hold data;
 * serializers read and write them through the attributes placed on each member.
 */
using System;
using System.Xml;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// One history entry inside the response's GLHistSrchRecArray. Every public member is an
    /// auto-property, so the serializer reads and writes the properties themselves. The explicit
    /// Order values, not the order of declaration, decide the sequence of child elements.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class GLHistSrchRec_CType
    {
        private AcctId_Type acctIdField;

        private AcctType_Type acctTypeField;

        private AcctTitle_Type acctTitleField;

        private BrCode_Type brCodeField;

        private BrDesc_Type brDescField;

        private GLCostCtr_Type gLCostCtrField;

        private GLCostCtrDesc_Type gLCostCtrDescField;

        private GLProdCode_Type gLProdCodeField;

        private GLProdDesc_Type gLProdDescField;

        private TrnUsrId_Type trnUsrIdField;

        private TrnUsrId_Type trnApprvUsrIdField;

        private TrnEntryTime_Type trnEntryTimeField;

        private TrnCodeCode_Type trnCodeCodeField;

        private TrnCodeDesc_Type trnCodeDescField;

        private PostDt_Type postDtField;

        private Amt_Type amtField;

        private BatchNum_Type batchNumField;

        private SeqNum_Type seqNumField;

        private SrcCodeDesc_Type srcCodeDescField;

        private TrnType_Type trnTypeField;

        private AffCode_Type affCodeField;

        private ImgNum_Type imgNumField;

        private EffDt_Type effDtField;

        private OffCode_Type offCodeField;

        private OffDesc_Type offDescField;

        private GLInterfaceCode_Type gLInterfaceCodeField;

        private GroupCode_Type groupCodeField;

        private GroupDesc_Type groupDescField;

        private RefDescCode_Type refDescCodeField;

        private MemoPost_Type memoPostField;

        private RmkInfo_CType[] trnDescArrayField;

        private x_ACHHistSrchRec_CType x_ACHHistSrchRecField;

        private Ver_1_CType ver_1Field;

        private Custom_CType customField;

        private Ver_2_CType ver_2Field;

        private EFTTrnId_Type eFTTrnIdField;

        private Ver_3_CType ver_3Field;

        private TrnRcptId_Type trnRcptIdField;

        private Ver_4_CType ver_4Field;

        private XmlElement[] anyField;

        /// <summary>
        /// XmlSerializer requires that, once any member of a type carries an Order, every
        /// serialized member does. Elements are then written in ascending Order (0 through 39 here)
        /// and are expected in that sequence when read. A new member therefore needs its own Order
        /// value chosen for where it must appear.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AcctId_Type AcctId
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AcctType_Type AcctType
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AcctTitle_Type AcctTitle
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public BrCode_Type BrCode
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public BrDesc_Type BrDesc
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public GLCostCtr_Type GLCostCtr
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public GLCostCtrDesc_Type GLCostCtrDesc
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public GLProdCode_Type GLProdCode
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public GLProdDesc_Type GLProdDesc
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public TrnUsrId_Type TrnUsrId
        {
            get;
            set;
        }

        /// <summary>
        /// Uses the same TrnUsrId_Type wrapper as TrnUsrId. The element name comes from the
        /// property name, so the XML holds a separate TrnApprvUsrId element of identical shape.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public TrnUsrId_Type TrnApprvUsrId
        {
            get;
            set;
        }

        /// <summary>
        /// Holds a time-of-day wrapper, because TrnEntryTime_Type serializes its DateTime with the
        /// XML "time" data type, while PostDt and EffDt use their own wrapper types.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public TrnEntryTime_Type TrnEntryTime
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public TrnCodeCode_Type TrnCodeCode
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public TrnCodeDesc_Type TrnCodeDesc
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public PostDt_Type PostDt
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Amt_Type Amt
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public BatchNum_Type BatchNum
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public SeqNum_Type SeqNum
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public SrcCodeDesc_Type SrcCodeDesc
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public TrnType_Type TrnType
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public AffCode_Type AffCode
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public ImgNum_Type ImgNum
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public EffDt_Type EffDt
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public OffCode_Type OffCode
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public OffDesc_Type OffDesc
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public GLInterfaceCode_Type GLInterfaceCode
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public GroupCode_Type GroupCode
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public GroupDesc_Type GroupDesc
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public RefDescCode_Type RefDescCode
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public MemoPost_Type MemoPost
        {
            get;
            set;
        }

        /// <summary>
        /// Serialized as a TrnDescArray wrapper element containing one RmkInfo child per array
        /// item. Because the item IsNullable is false, null entries are skipped rather than written
        /// with xsi:nil. A null array leaves out the wrapper element entirely.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=30)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo", IsNullable=false)]
        public RmkInfo_CType[] TrnDescArray
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public x_ACHHistSrchRec_CType x_ACHHistSrchRec
        {
            get;
            set;
        }

        /// <summary>
        /// The Ver_1 through Ver_4 elements are interleaved with ordinary fields: Custom sits
        /// between Ver_1 and Ver_2, EFTTrnId between Ver_2 and Ver_3, and TrnRcptId between Ver_3
        /// and Ver_4. Those positions are fixed only by the Order numbers, so renumbering any of
        /// them changes where that element is expected.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public Ver_1_CType Ver_1
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public Custom_CType Custom
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public Ver_2_CType Ver_2
        {
            get;
            set;
        }

        /// <summary>
        /// Placed at Order 35, after Ver_2 and before Ver_3, and the XML must keep it in that
        /// position.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public EFTTrnId_Type EFTTrnId
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public Ver_3_CType Ver_3
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public TrnRcptId_Type TrnRcptId
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public Ver_4_CType Ver_4
        {
            get;
            set;
        }

        /// <summary>
        /// Collects any element in the TPG/2008 namespace that no other member matches and writes
        /// it back last, after Ver_4. This lets content the class does not model survive a
        /// read-then-write round trip. Elements from other namespaces are not captured here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=39)]
        public XmlElement[] Any
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Wraps a transaction entry time: the XML element's text is the time and an optional Rstr
    /// attribute accompanies it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnEntryTime_Type
    {
        private string rstrField;

        private DateTime valueField;

        /// <summary>
        /// Written as an XML attribute on the same element; a null value leaves the attribute out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get;
            set;
        }

        /// <summary>
        /// With DataType "time", only the time-of-day part of the DateTime goes into the element
        /// text, and the date part is not written. Because Value is a non-nullable DateTime, the
        /// element always carries a time when serialized, even if Value was never set.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="time")]
        public DateTime Value
        {
            get;
            set;
        }
    }

    /// <summary>
    /// String-valued wrapper for the GL interface code, with the code as element text and JHANull
    /// and Rstr as optional attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class GLInterfaceCode_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// Kept as a plain string attribute. Whatever text the XML carries is stored unchanged, and
        /// null leaves the attribute out on write.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get;
            set;
        }

        /// <summary>
        /// The element's text content; unlike the DateTime wrappers it is a string, so no parsing
        /// or format check happens on read.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Same shape as GLInterfaceCode_Type: string text with optional JHANull and Rstr attributes,
    /// used for the record's RefDescCode element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RefDescCode_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Request message for the search. With IsWrapped true, all body members are placed inside one
    /// GLHistSrch element in the TPG/2008 namespace, in the order given by each member's Order
    /// value. The members are public fields rather than properties, and the serializer reads them
    /// directly.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GLHistSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class GLHistSrchRequest
    {
        /// <summary>
        /// When the XmlSerializer is in use, IsNullable true means a null member is written as an
        /// empty element marked xsi:nil instead of being left out. The same applies to every
        /// criteria field below.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AcctId_Type AcctId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BatchNum_Type BatchNum;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BrCode_Type BrCode;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public GLCostCtr_Type GLCostCtr;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public GLProdCode_Type GLProdCode;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public StartDt_Type StartDt;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EndDt_Type EndDt;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LowAmt_Type LowAmt;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public HighAmt_Type HighAmt;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SrtMthd_Type SrtMthd;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public MemoPostInc_Type MemoPostInc;

        /// <summary>
        /// Serialized as an IncXtendElemArray wrapper with IncXtendElemInfo children. The request
        /// has this array where the response has GLHistSrchRecArray at the same Order 12.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IncXtendElemInfo", IsNullable=false)]
        public IncXtendElemInfo_CType[] IncXtendElemArray;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;

        /// <summary>
        /// Order values only set relative position, so jumping from 13 to 15 still places Any last
        /// in the body. It gathers unmatched TPG/2008 elements at the end of the request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=15)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Response message wrapped in a GLHistSrchResponse element. It echoes the request's criteria
    /// fields with the same names and Order values 1 to 11 and 13, so code that copies criteria
    /// between the two can match them member for member.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GLHistSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class GLHistSrchResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AcctId_Type AcctId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BatchNum_Type BatchNum;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BrCode_Type BrCode;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public GLCostCtr_Type GLCostCtr;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public GLProdCode_Type GLProdCode;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public StartDt_Type StartDt;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EndDt_Type EndDt;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LowAmt_Type LowAmt;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public HighAmt_Type HighAmt;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SrtMthd_Type SrtMthd;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public MemoPostInc_Type MemoPostInc;

        /// <summary>
        /// The search results. Each GLHistSrchRec_CType becomes a GLHistSrchRec child of a
        /// GLHistSrchRecArray wrapper; null items are skipped. The wrapper itself is nillable, so a
        /// null array appears as an xsi:nil element rather than an empty list.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("GLHistSrchRec", IsNullable=false)]
        public GLHistSrchRec_CType[] GLHistSrchRecArray;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;

        /// <summary>
        /// As in the request, this catches trailing TPG/2008 elements that no named member matches.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=15)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
