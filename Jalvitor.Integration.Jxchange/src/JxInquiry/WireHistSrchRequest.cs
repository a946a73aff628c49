using System.Xml.Serialization;
using System.ServiceModel;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <remarks/>
    [MessageContract(WrapperName = "WireHistSrch", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class WireHistSrchRequest
    {
        /// <remarks/>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [XmlElementAttribute(IsNullable = true)]
        public WireTrnType_Type WireTrnType;

        /// <remarks/>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [XmlElementAttribute(IsNullable = true)]
        public WireStat_Type WireStat;

        /// <remarks/>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [XmlElementAttribute(IsNullable = true)]
        public StartDt_Type StartDt;

        /// <remarks/>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        [XmlElementAttribute(IsNullable = true)]
        public EndDt_Type EndDt;

        /// <remarks/>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        [XmlElementAttribute(IsNullable = true)]
        public LowAmt_Type LowAmt;

        /// <remarks/>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        [XmlElementAttribute(IsNullable = true)]
        public HighAmt_Type HighAmt;

        /// <remarks/>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        [XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;

        /// <remarks/>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 10)]
        [XmlArrayAttribute(IsNullable = true)]
        [XmlArrayItemAttribute("IncXtendElemInfo")]
        public IncXtendElemInfo_CType[] IncXtendElemArray;

        /// <remarks/>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 12)]
        [XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
