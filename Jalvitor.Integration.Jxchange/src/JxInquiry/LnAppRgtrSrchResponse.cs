/*
 * Defines the wrapped LnAppRgtrSrchResponse body, read in ascending Order: the record array,
 * Custom, then AppStatCode, LnAppId, StartDt, EndDt and InclNAAppDtType, then unmatched elements.
 * The four search fields have the same types as in LnAppRgtrSrchRequest. InclNAAppDtType appears
 * only here.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [MessageContract(WrapperName = "LnAppRgtrSrchResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class LnAppRgtrSrchResponse
    {
        /// <summary>
        /// Records arrive as LnAppRgtrSrchRec children of the array wrapper. A nil wrapper leaves
        /// the array null, so callers should check it before iterating.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [XmlArray(IsNullable = true)]
        [XmlArrayItem("LnAppRgtrSrchRec", IsNullable = false)]
        public LnAppRgtrSrchRec_CType[] LnAppRgtrSrchRecArray;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [XmlElement(IsNullable = true)]
        public Custom_CType Custom;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [XmlElement(IsNullable = true)]
        public AppStatCode_Type AppStatCode;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        [XmlElement(IsNullable = true)]
        public LnAppId_Type LnAppId;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        [XmlElement(IsNullable = true)]
        public StartDt_Type StartDt;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        [XmlElement(IsNullable = true)]
        public EndDt_Type EndDt;

        /// <summary>
        /// InclNAAppDtType has no counterpart in the request type.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        [XmlElement(IsNullable = true)]
        public InclNAAppDtType_Type InclNAAppDtType;

        /// <summary>
        /// Collects elements in this namespace that match no named member, so they are kept rather
        /// than dropped.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 10)]
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
