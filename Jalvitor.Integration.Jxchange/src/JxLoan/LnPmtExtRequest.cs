/*
 * Describes the request body of LnPmtExt as a WCF message contract wrapped in one LnPmtExt
 * element. The parts are written in ascending Order: the ErrOvrRd list, Custom, then any unmatched
 * elements.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "LnPmtExt", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class LnPmtExtRequest
    {
        /// <summary>
        /// The list is wrapped in an ErrOvrRdInfoArray element, sent as nil when the array is null,
        /// with one ErrOvrRd child per entry.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable = false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;

        /// <summary>
        /// Receives shared-namespace elements that match no named part.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
