/*
 * Message contract for the reply to ChkImgStmtSrch, wrapped in a ChkImgStmtSrchResponse element.
 * It starts with the same CustId, AccountId, StartDt and EndDt fields as ChkImgStmtSrchRequest,
 * then lists results in ChkImgStmtSrchArray, followed by Custom and Any.
 */
namespace JxCheckImage
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ChkImgStmtSrchResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class ChkImgStmtSrchResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public CustId_Type CustId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public AccountId_CType AccountId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public StartDt_Type StartDt;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public EndDt_Type EndDt;

        /// <summary>
        /// The array is written as one ChkImgStmtSrchArray element with one ChkImgStmtSrchInfo
        /// child per item. A null array becomes a nil wrapper element and an empty array becomes an
        /// empty wrapper. Items are not nillable, so a null entry produces no child element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ChkImgStmtSrchInfo", IsNullable = false)]
        public ChkImgStmtSrchInfo_CType[] ChkImgStmtSrchArray;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
