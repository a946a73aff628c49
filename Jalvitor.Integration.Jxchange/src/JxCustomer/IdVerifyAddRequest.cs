/*
 * Defines the body of the IdVerifyAdd request. When sent, its members are written inside one
 * IdVerifyAdd wrapper element in ascending Order, and each element is named after its field.
 */
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [MessageContract(WrapperName = "IdVerifyAdd", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008",
        IsWrapped = true)]
    public sealed class IdVerifyAddRequest
    {

        /// <summary>
        /// A null array is still written, as a nil element. Null entries inside a filled array are
        /// left out, and each remaining entry is named ErrOvrRd.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [XmlArray(IsNullable = true)]
        [XmlArrayItem("ErrOvrRd", IsNullable = false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;

        /// <summary>
        /// With IsNullable set, a null CustId is sent as a nil element rather than left out.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [XmlElement(IsNullable = true)]
        public CustId_Type CustId;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [XmlElement(IsNullable = true)]
        public AccountId_CType IdAcctId;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        [XmlElement(IsNullable = true)]
        public Custom_CType Custom;

        /// <summary>
        /// Holds elements in the namespace that match no named member, and writes them after the
        /// named ones.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IdVerifyAddRequest()
        {
        }
    }
}
