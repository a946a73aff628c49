/*
 * Defines the wrapped request body for LnAppRgtrSrch: every member is written inside an
 * LnAppRgtrSrch element in the TPG namespace, sorted by ascending Order value. The gaps in the
 * numbers do not matter. The Xml attributes shape the body only when the operation is serialized
 * with XmlSerializer.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [MessageContract(WrapperName = "LnAppRgtrSrch", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class LnAppRgtrSrchRequest
    {
        /// <summary>
        /// IsNullable true makes a null filter go out as an xsi:nil element, so the receiver still
        /// sees AppStatCode present but empty.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [XmlElement(IsNullable = true)]
        public AppStatCode_Type AppStatCode;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [XmlElement(IsNullable = true)]
        public LnAppId_Type LnAppId;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [XmlElement(IsNullable = true)]
        public StartDt_Type StartDt;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [XmlElement(IsNullable = true)]
        public EndDt_Type EndDt;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        [XmlElement(IsNullable = true)]
        public Custom_CType Custom;

        /// <summary>
        /// A null array is sent as a nil IncXtendElemArray wrapper. Each entry is written as an
        /// IncXtendElemInfo child.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        [XmlArray(IsNullable = true)]
        [XmlArrayItem("IncXtendElemInfo")]
        public IncXtendElemInfo_CType[] IncXtendElemArray;

        /// <summary>
        /// The highest Order, 11, places any extra elements in this namespace after all named
        /// members.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 11)]
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
