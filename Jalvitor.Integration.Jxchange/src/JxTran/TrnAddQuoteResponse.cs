/*
 * Defines the reply message wrapped in a TrnAddQuoteResponse element, returning a batch number, an
 * array of result entries, a TrnAddQuoteId, a TrnAddQuoteTimeLmt, a status and custom and
 * extension content.
 */
namespace Jalvitor.Integration.Jxchange.JxTran
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "TrnAddQuoteResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class TrnAddQuoteResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        public BatchNum_Type BatchNum;
        
        /// <summary>
        /// Results arrive inside a TrnAddQuoteRsArray wrapper as TrnAddQuoteRsInfo items; a null
        /// array is written as nil and null items are skipped.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("TrnAddQuoteRsInfo", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public TrnAddQuoteRsInfo_CType[] TrnAddQuoteRsArray;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public TrnAddQuoteId_Type TrnAddQuoteId;
        
        /// <summary>
        /// Only the time of day is carried for this limit, since its wrapper serializes the
        /// DateTime as xs:time.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public TrnAddQuoteTimeLmt_Type TrnAddQuoteTimeLmt;
        
        /// <summary>
        /// Every member except Any sets IsNullable, so a null value still produces a nil element
        /// and the reply keeps the same set of elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public RsStat_Type RsStat;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public Custom_CType Custom;
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        public System.Xml.XmlElement[] Any;
    }
}
