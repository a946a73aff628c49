/*
 * Holds the response message for a line-of-credit account search. It wraps the customer id, the
 * person name, an array of LOCAcctSrchRec_CType rows, custom data and unmatched elements in a
 * LOCAcctSrchResponse element in the TPG namespace. The field Orders set their sequence inside the
 * wrapper.
 */
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// The wrapper name LOCAcctSrchResponse pairs with the LOCAcctSrch wrapper of the request.
    /// </summary>
    [MessageContract(WrapperName = "LOCAcctSrchResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class LOCAcctSrchResponse
    {
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [XmlElement(IsNullable = true)]
        public CustId_Type CustId;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [XmlElement(IsNullable = true)]
        public PersonName_CType PersonName;

        /// <summary>
        /// A null array is written as a nil wrapper. Because the items have IsNullable set to
        /// false, a null entry inside the array is left out rather than written as a nil
        /// LOCAcctSrchRec.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [XmlArray(IsNullable = true)]
        [XmlArrayItem("LOCAcctSrchRec", IsNullable = false)]
        public LOCAcctSrchRec_CType[] LOCAcctSrchRecArray;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [XmlElement(IsNullable = true)]
        public Custom_CType Custom;

        /// <summary>
        /// Order 6 comes after Custom's 4, so unmatched elements in the namespace are read and
        /// written last.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public XmlElement[] Any;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LOCAcctSrchResponse()
        {
        }
    }
}
