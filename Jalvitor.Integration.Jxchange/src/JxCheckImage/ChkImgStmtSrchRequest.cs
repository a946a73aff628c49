/*
 * Message contract for a ChkImgStmtSrch request, wrapped in a ChkImgStmtSrch element. It carries a
 * CustId, an AccountId, and a StartDt and EndDt pair, then Custom and Any; ChkImgStmtSrchResponse
 * has these same four leading fields with the same types and Order values.
 */
namespace JxCheckImage
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ChkImgStmtSrch", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class ChkImgStmtSrchRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public CustId_Type CustId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public AccountId_CType AccountId;

        /// <summary>
        /// StartDt and EndDt are independent fields of their own types; nothing in this class
        /// compares them or requires that both be set together.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public StartDt_Type StartDt;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public EndDt_Type EndDt;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
