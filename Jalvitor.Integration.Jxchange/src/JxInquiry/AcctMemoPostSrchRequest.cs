/*
 * Defines the wrapped request body for an account memo-post search. When sent, WCF wraps the
 * members in an AcctMemoPostSrch element in the TPG 2008 namespace and writes them in ascending
 * Order. Every member is a public field that the caller fills in before sending. Each element is
 * declared IsNullable, so when the XmlSerializer handles the message, a field left null is still
 * written as an element marked xsi:nil instead of being dropped. The Any array carries extra
 * elements in the same namespace that no named member matches.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    /// <summary>
    /// IsWrapped=true puts all body members inside one wrapper element, so the fields travel as
    /// children of AcctMemoPostSrch rather than as separate body parts.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcctMemoPostSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class AcctMemoPostSrchRequest
    {
        
        /// <summary>
        /// Order fixes the sequence of elements in the body, and only the relative size of the
        /// values counts. The skipped values 12, 14, 16 and 18 leave no gaps in the XML, and a new
        /// member needs a value that places it where it belongs among these.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType InAcctId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ChkNumStart_Type ChkNumStart;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ChkNumEnd_Type ChkNumEnd;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public StartDt_Type StartDt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EndDt_Type EndDt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LowAmt_Type LowAmt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public HighAmt_Type HighAmt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SrtMthd_Type SrtMthd;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TrnType_Type TrnType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EFTOnly_Type EFTOnly;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// XferKey takes Order 13 straight after Custom at 11, so in the body it still directly
        /// follows the Custom element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public XferKey_Type XferKey;
        
        /// <summary>
        /// This member is written as a container element named IncXtendElemArray, with one
        /// IncXtendElemInfo child per array entry. Because XmlArray is IsNullable, a null array
        /// produces a nil container rather than no element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=15)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IncXtendElemInfo")]
        public IncXtendElemInfo_CType[] IncXtendElemArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=17)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TrnRcptId_Type TrnRcptId;
        
        /// <summary>
        /// On reading, XmlAnyElement collects elements in the TPG namespace that no named member
        /// claims, and on sending it writes them back out. Order=19 keeps them after every named
        /// member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=19)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
