/*
 * Describes the request body of LnAppRgtrMod as a WCF message contract wrapped in a single
 * LnAppRgtrMod element. Each public field is one body part, written in ascending Order: the
 * ErrOvrRd list, ResLnAppRgtrInfo, LnAppBorwInfo, the LnAppCoBorwInfo list, Dlt, Custom and last
 * any unmatched elements. The Order values only rank the parts, so a new part takes its place by
 * the number it is given.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "LnAppRgtrMod", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class LnAppRgtrModRequest
    {
        /// <summary>
        /// XmlArray writes the list inside an ErrOvrRdInfoArray element, marked nil when the array
        /// is null; each entry becomes an ErrOvrRd child, and item IsNullable = false keeps null
        /// entries from being written as nil children.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable = false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;

        /// <summary>
        /// Single nullable elements such as this one are sent as nil when null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ResLnAppRgtrInfo_CType ResLnAppRgtrInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public LnAppBorwInfo_CType LnAppBorwInfo;

        /// <summary>
        /// Same list shape as ErrOvrRdInfoArray, with one LnAppCoBorwInfo child per entry.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LnAppCoBorwInfo", IsNullable = false)]
        public LnAppCoBorwInfo_CType[] LnAppCoBorwArray;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Dlt_Type Dlt;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;

        /// <summary>
        /// Catch-all for unmatched shared-namespace elements; it stays last with the highest Order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 9)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
