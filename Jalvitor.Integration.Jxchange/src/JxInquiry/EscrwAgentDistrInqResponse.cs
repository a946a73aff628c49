/*
 * Describes the wrapped EscrwAgentDistrInqResponse message, which holds five typed parts plus a
 * catch-all for extra elements. The body members are read and written inside the wrapper element
 * in ascending Order, from 1 up to 7.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [MessageContractAttribute(WrapperName = "EscrwAgentDistrInqResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class EscrwAgentDistrInqResponse
    {
        [XmlElementAttribute(IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        public EscrwDistrCode_Type EscrwDistrCode;

        /// <summary>
        /// The nested EscrwDistrInfo_CType fixes its own child element sequence and namespace
        /// through its XmlType and XmlElement attributes.
        /// </summary>
        [XmlElementAttribute(IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        public EscrwDistrInfo_CType EscrwDistrInfo;

        [XmlElementAttribute(IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        public ActIntent_Type ActIntent;

        [XmlElementAttribute(IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        public ActIntentKey_Type ActIntentKey;

        [XmlElementAttribute(IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        public Custom_CType Custom;

        /// <summary>
        /// Elements from this namespace that match no other member are gathered into this array and
        /// written back as they came; the highest Order places them after every typed member.
        /// </summary>
        [XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        public System.Xml.XmlElement[] Any;
    }
}
