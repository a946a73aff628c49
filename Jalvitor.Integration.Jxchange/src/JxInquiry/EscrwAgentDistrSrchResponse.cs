/*
 * Describes the wrapped EscrwAgentDistrSrchResponse message, which holds four single-valued typed
 * parts, a list of search records, custom data and a catch-all for extra elements. The message
 * contract reads and writes these parts inside the wrapper element in ascending Order.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [MessageContractAttribute(WrapperName = "EscrwAgentDistrSrchResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class EscrwAgentDistrSrchResponse
    {
        [XmlElementAttribute(IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        public EscrwDistrCode_Type EscrwDistrCode;

        [XmlElementAttribute(IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        public EscrwDistrDesc_Type EscrwDistrDesc;

        [XmlElementAttribute(IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        public PhoneNum_Type PhoneNum;

        [XmlElementAttribute(IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        public City_Type City;

        /// <summary>
        /// The records travel inside one EscrwDistrSrchArray element, with one EscrwDistrSrchRec
        /// child per entry. A null array is written as that element marked xsi:nil, and an empty
        /// array gives an empty wrapper element.
        /// </summary>
        [XmlArray(IsNullable = true)]
        [XmlArrayItem("EscrwDistrSrchRec")]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        public EscrwDistrSrchRec_CType[] EscrwDistrSrchArray;
        
        [XmlElementAttribute(IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Any unrecognized element from this namespace lands here; Order 8 is after every typed
        /// member, so these elements are read and written last.
        /// </summary>
        [XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        public System.Xml.XmlElement[] Any;
    }

}
