/*
 * Defines the request message wrapped in a TrnAddQuote element: error overrides, a batch number,
 * an array of TrnAddQuoteInfo entries, custom data and extension elements, written in the body by
 * their Order ranking.
 */
namespace Jalvitor.Integration.Jxchange.JxTran
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "TrnAddQuote", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class TrnAddQuoteRequest
    {
        
        /// <summary>
        /// A null array becomes a nil element, and null ErrOvrRd entries are skipped.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public BatchNum_Type BatchNum;
        
        /// <summary>
        /// No XmlArray attribute sets IsNullable here, so unlike ErrOvrRdInfoArray, BatchNum and
        /// Custom a null array is omitted rather than written as nil; each non-null entry becomes a
        /// TrnAddQuoteInfo child.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("TrnAddQuoteInfo", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public TrnAddQuoteInfo_CType[] TrnAddQuoteRqArray;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Order 6, after Custom's 4, keeps these extension elements last in the body.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any;
    }
}
