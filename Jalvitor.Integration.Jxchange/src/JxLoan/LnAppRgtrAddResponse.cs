/*
 * Describes the reply body of LnAppRgtrAdd as a WCF message contract. IsWrapped puts every part
 * inside one LnAppRgtrAddResponse element in the shared namespace. The parts are written in
 * ascending Order: LnAppId, RsStat, Custom, then any unmatched elements.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "LnAppRgtrAddResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class LnAppRgtrAddResponse
    {
        /// <summary>
        /// IsNullable = true means a null field is sent as a nil element rather than dropped.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public LnAppId_Type LnAppId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public RsStat_Type RsStat;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;

        /// <summary>
        /// Holds shared-namespace elements that match no named part, so they can be read and passed
        /// on.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
