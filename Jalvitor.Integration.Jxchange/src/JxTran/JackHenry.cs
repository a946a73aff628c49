/*
 * Declares the XML and message shapes for three operations, TrnAdd, XferMod and TrnMod, each as a
 * request and response pair of message contracts built from small value types in one shared XML
 * namespace. Every message contract is wrapped, so its body members are written as children of one
 * element named by WrapperName, in ascending Order. The simple types put their value in the
 * element's text and may add JHANull or Rstr attributes. TrnModInfo_CType is the one complex type
 * here, and its explicit Order values fix the child sequence inside the TrnMod request.
 * TrnAddResponse and TrnModRequest share the BatchNum, SeqNum and TrnRcptId types.
 */
namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// Maps to an element whose text comes from Value and which may carry the JHANull and Rstr
    /// attributes, so under XmlSerializer it reads like &lt;SrcFundsCode JHANull=".."
    /// Rstr=".."&gt;text&lt;/SrcFundsCode&gt; once placed inside a parent.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SrcFundsCode_Type
    {
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// XmlAttribute with no name uses the property name, so renaming this property renames the
        /// attribute on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
            }
        }
        
        /// <summary>
        /// Also written as an attribute, not a child element; its order relative to JHANull has no
        /// effect, because XML attribute order carries no meaning.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
            }
        }
        
        /// <summary>
        /// XmlText makes this the element's character content, so this type can hold no child
        /// elements and the text sits beside the two attributes.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }
    
    /// <summary>
    /// Same text-plus-JHANull shape as SrcFundsCode_Type but without an Rstr attribute, so an Rstr
    /// attribute on this element does not bind to any member.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChkDlvryMthd_Type
    {
        private string jHANullField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }
    
    /// <summary>
    /// Has the same three-part shape as SrcFundsCode_Type: text content plus the JHANull and Rstr
    /// attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MemoPostHldOvr_Type 
    {
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }
    
    /// <summary>
    /// Has the same text, JHANull and Rstr layout as the other code types in this namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnSvcTrnCode_Type
    {
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }
    
    /// <summary>
    /// Holds a 64-bit integer as element text with no attributes; XmlSerializer reads and writes it
    /// as plain decimal digits, so text "42" maps to 42, and text that is empty or not a number
    /// fails deserialization instead of giving zero.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SeqNum_Type
    {
        private long valueField;
        
        /// <summary>
        /// Being a value type, this long has no null form of its own; a missing SeqNum is shown by
        /// a null SeqNum_Type reference in the containing message.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public long Value
        {
            set
            {
            }
        }
    }

    /// <summary>
    /// Text content with an Rstr attribute but no JHANull attribute, unlike most of the code types
    /// above.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnRcptId_Type
    {
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }

    /// <summary>
    /// Wrapped contract: the body members below become children of a TrnAdd element, sorted by
    /// Order; the gaps (1, 4, 6, 8) are allowed because only the relative order counts.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="TrnAdd", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class TrnAddRequest
    {
        
        /// <summary>
        /// Under XmlSerializer this becomes a wrapper element named ErrOvrRdInfoArray with one
        /// ErrOvrRd child per entry; a null array is written as a nil wrapper, and IsNullable=false
        /// on the item means null entries are left out instead of written as nil.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        [System.Xml.Serialization.XmlArray(IsNullable=true)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        /// <summary>
        /// IsNullable=true means a null Custom is written as an element marked xsi:nil="true"
        /// instead of being left out, so a reader sees it as present and empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Sits between Custom and Any in the body because 4 &lt; 6 &lt; 8.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AvlBalCalcCode_Type AvlBalCalcCode;
        
        /// <summary>
        /// XmlAnyElement gathers child elements in the shared namespace that bind to no other
        /// member, so extra elements survive a read and are written again; elements in other
        /// namespaces are not captured here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Response wrapper named TrnAddResponse; its members are written in Order 1, 2, 4, 6, 8.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="TrnAddResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class TrnAddResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BatchNum_Type BatchNum;
        
        /// <summary>
        /// Together with BatchNum, SeqNum comes back as its own nil-able element; both use the same
        /// types as the BatchNum and SeqNum members of TrnModRequest, so values can be assigned
        /// across without conversion.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SeqNum_Type SeqNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Uses the same TrnRcptId_Type as TrnModRequest.TrnRcptId, so the Rstr attribute and text
        /// go with it when reassigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TrnRcptId_Type TrnRcptId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// A single string of element text with no attributes; it is used as the Dlt member of both
    /// XferModRequest and TrnModRequest.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed  class Dlt_Type 
    {
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }

    /// <summary>
    /// Wrapped in an XferMod element; body Order runs 1 through 7, then 9, 10, 12 and 14, and a new
    /// member needs an Order value that puts it at the intended place in that sequence.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="XferMod", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class XferModRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        [System.Xml.Serialization.XmlArray(IsNullable=true)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        /// <summary>
        /// From and to accounts are separate members with separate types, placed at Order 2 and 3
        /// so they appear in that order in the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AcctIdFrom_CType AcctIdFrom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AcctIdTo_CType AcctIdTo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public XferKey_Type XferKey;
        
        /// <summary>
        /// Placed after XferKey and before XferRec; a null value is sent as a nil element because
        /// of IsNullable=true.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Dlt_Type Dlt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public XferRec_CType XferRec;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// XferType at Order 9, followed by ACHXferRec (10) and FutXferRec (12); leaving any of
        /// these null still writes a nil element for it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public XferType_Type XferType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ACHXferRec_CType ACHXferRec;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public FutXferRec_CType FutXferRec;
        
        /// <summary>
        /// Order 14 keeps the catch-all element list after every named member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=14)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Response wrapper named XferModResponse, holding only Custom and the catch-all elements.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="XferModResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed  class XferModResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Complex type whose 32 members carry Order 0 to 31 with no gaps; XmlSerializer requires that
    /// when any member sets Order, every serialized member does, so a new member must get its own
    /// Order value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnModInfo_CType
    {
        private Amt_Type amtField;
        
        private TrnCodeCode_Type trnCodeCodeField;
        
        private EftType_Type eftTypeField;
        
        private EffDt_Type effDtField;
        
        private SrcCode_Type srcCodeField;
        
        private ChkNum_Type chkNumField;
        
        private DrCr_Type drCrField;
        
        private RmkInfo_CType[] trnDescField;
        
        private RefDescCode_Type refDescCodeField;
        
        private OffCode_Type offCodeField;
        
        private BrCode_Type brCodeField;
        
        private GLCostCtr_Type gLCostCtrField;
        
        private GLProdCode_Type gLProdCodeField;
        
        private GLInterfaceCode_Type gLInterfaceCodeField;
        
        private RunNum_Type runNumField;
        
        private RtNum_Type rtNumField;
        
        private FltSchedCode_Type fltSchedCodeField;
        
        private FltDays_Type fltDaysField;
        
        private ImgNum_Type imgNumField;
        
        private ColBalAmt_Type colBalAmtField;
        
        private AvlBalAmt_Type avlBalAmtField;
        
        private LdgrBalAmt_Type ldgrBalAmtField;
        
        private SrcFundsCode_Type srcFundsCodeField;
        
        private Ver_1_CType ver_1Field;
        
        private MemoPostHldOvr_Type memoPostHldOvrField;
        
        private Ver_2_CType ver_2Field;
        
        private EFTTrnId_Type eFTTrnIdField;
        
        private TrnAcptTimeDt_Type trnAcptTimeDtField;
        
        private Ver_3_CType ver_3Field;
        
        private LnSvcTrnCode_Type lnSvcTrnCodeField;
        
        private Ver_4_CType ver_4Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Amt_Type Amt
        {
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TrnCodeCode_Type TrnCodeCode
        {
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public EftType_Type EftType
        {
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public EffDt_Type EffDt
        {
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public SrcCode_Type SrcCode
        {
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ChkNum_Type ChkNum
        {
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public DrCr_Type DrCr
        {
            set
            {
            }
        }
        
        /// <summary>
        /// XmlArray(Order=7) with XmlArrayItem("RmkInfo") writes a TrnDesc wrapper element
        /// containing one RmkInfo child per array entry, sitting seventh among the children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        [System.Xml.Serialization.XmlArray(Order=7)]
        public RmkInfo_CType[] TrnDesc
        {
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public RefDescCode_Type RefDescCode
        {
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public OffCode_Type OffCode
        {
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public BrCode_Type BrCode
        {
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public GLCostCtr_Type GLCostCtr
        {
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public GLProdCode_Type GLProdCode
        {
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public GLInterfaceCode_Type GLInterfaceCode
        {
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public RunNum_Type RunNum
        {
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public RtNum_Type RtNum
        {
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public FltSchedCode_Type FltSchedCode
        {
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public FltDays_Type FltDays
        {
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public ImgNum_Type ImgNum
        {
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public ColBalAmt_Type ColBalAmt
        {
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public AvlBalAmt_Type AvlBalAmt
        {
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public LdgrBalAmt_Type LdgrBalAmt
        {
            set
            {
            }
        }
        
        /// <summary>
        /// SrcFundsCode_Type at Order 22 brings its JHANull and Rstr attributes into this sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public SrcFundsCode_Type SrcFundsCode
        {
            set
            {
            }
        }
        
        /// <summary>
        /// Ver_1 at 23, Ver_2 at 25, Ver_3 at 28 and Ver_4 at 30 are placed between the plain
        /// fields, so each one's position in the sequence is fixed by its Order value, not by where
        /// it appears in the class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public Ver_1_CType Ver_1
        {
            set
            {
            }
        }
        
        /// <summary>
        /// MemoPostHldOvr_Type sits at Order 24, between Ver_1 and Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public MemoPostHldOvr_Type MemoPostHldOvr
        {
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public Ver_2_CType Ver_2
        {
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public EFTTrnId_Type EFTTrnId
        {
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public TrnAcptTimeDt_Type TrnAcptTimeDt
        {
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public Ver_3_CType Ver_3
        {
            set
            {
            }
        }
        
        /// <summary>
        /// LnSvcTrnCode at Order 29 comes just before Ver_4 (30).
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public LnSvcTrnCode_Type LnSvcTrnCode
        {
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public Ver_4_CType Ver_4
        {
            set
            {
            }
        }
        
        /// <summary>
        /// Any takes the last Order, 31, so elements that bind to no earlier member are collected
        /// at the end of the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=31)]
        public System.Xml.XmlElement[] Any
        {
            set
            {
            }
        }
    }
    
    /// <summary>
    /// Wrapped in a TrnMod element; Order values 1, 3 to 7, 9, 11 and 13 are used, and only their
    /// relative order matters.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="TrnMod", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed  class TrnModRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        [System.Xml.Serialization.XmlArray(IsNullable=true)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        /// <summary>
        /// BatchNum and SeqNum are the same types that TrnAddResponse returns, so those response
        /// values can be assigned here as they are.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BatchNum_Type BatchNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SeqNum_Type SeqNum;
        
        /// <summary>
        /// Carries the full TrnModInfo_CType child sequence from Order 0 to 31 as one nested
        /// element; a null value is sent as nil, not left out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TrnModInfo_CType TrnModInfo;
        
        /// <summary>
        /// Dlt_Type again: plain text with no attributes, placed between TrnModInfo and Custom.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Dlt_Type Dlt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AvlBalCalcCode_Type AvlBalCalcCode;
        
        /// <summary>
        /// TrnRcptId is at Order 11, after AvlBalCalcCode (9) and before the catch-all Any (13).
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TrnRcptId_Type TrnRcptId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Response wrapper named TrnModResponse; like XferModResponse it returns only Custom and the
    /// catch-all elements.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="TrnModResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed  class TrnModResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

}
