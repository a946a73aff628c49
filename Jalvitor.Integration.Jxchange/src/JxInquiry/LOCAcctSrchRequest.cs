/*
 * Holds the request message for a line-of-credit account search as a wrapped message contract. Its
 * public fields become body elements inside a single LOCAcctSrch wrapper in the TPG namespace. The
 * search criteria are customer id, person name, account id and account type, followed by custom
 * data, requested extended elements and any unmatched elements.
 */
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// IsWrapped set to true nests every body member inside one LOCAcctSrch element rather than
    /// placing them directly in the SOAP body.
    /// </summary>
    [MessageContract(WrapperName = "LOCAcctSrch", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class LOCAcctSrchRequest
    {
        /// <summary>
        /// IsNullable set to true writes a null field as an element marked xsi:nil instead of
        /// leaving the element out.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [XmlElement(IsNullable = true)]
        public CustId_Type CustId;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [XmlElement(IsNullable = true)]
        public PersonName_CType PersonName;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [XmlElement(IsNullable = true)]
        public AcctId_Type LOCAcctId;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [XmlElement(IsNullable = true)]
        public AcctType_Type LOCAcctType;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        [XmlElement(IsNullable = true)]
        public Custom_CType Custom;

        /// <summary>
        /// Body Orders only need to ascend, so 7 after 5, and 9 after that, still give a fixed
        /// sequence. Each entry of the array is written as an IncXtendElemInfo child.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        [XmlArray(IsNullable = true)]
        [XmlArrayItem("IncXtendElemInfo")]
        public IncXtendElemInfo_CType[] IncXtendElemArray;

        /// <summary>
        /// Extra elements in the TPG namespace that match no field are gathered here during
        /// deserialization.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 9)]
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public XmlElement[] Any;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LOCAcctSrchRequest()
        {
        }
    }
}
