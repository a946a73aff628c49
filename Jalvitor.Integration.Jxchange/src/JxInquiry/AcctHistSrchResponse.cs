/*
 * Defines the wrapped reply to the account history search: an AcctHistSrchResponse element that
 * holds the matched records as an array, then custom data, then unmatched elements in the same
 * namespace.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.ServiceModel;
    using System.Xml.Serialization;

    [System.ServiceModel.MessageContractAttribute(WrapperName="AcctHistSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class AcctHistSrchResponse {
        
        /// <summary>
        /// Each record is an AcctHistSrchRec child of the array wrapper. Items are not nil-able,
        /// but the wrapper is, so a null array is sent as a nil wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AcctHistSrchRec", IsNullable=false)]
        public AcctHistSrchRec_CType[] AcctHistSrchRecArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;

        /// <summary>
        /// Order 4 keeps these leftover elements after the named members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
