/*
 * Describes the wrapped EscrwAgentDistrInq request message, whose contract places two typed parts
 * and a catch-all for extra elements inside that wrapper element, in ascending Order and all in
 * one namespace.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [MessageContractAttribute(WrapperName = "EscrwAgentDistrInq", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class EscrwAgentDistrInqRequest
    {
        /// <summary>
        /// IsNullable makes the XmlSerializer write a null field as an element marked xsi:nil
        /// instead of leaving it out, and read such an element back as null.
        /// </summary>
        [XmlElementAttribute(IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        public ActIntent_Type ActIntent;

        [XmlElementAttribute(IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        public Custom_CType Custom;

        [XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        public System.Xml.XmlElement[] Any;
    }
}
