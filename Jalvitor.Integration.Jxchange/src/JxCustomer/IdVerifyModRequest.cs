/*
 * Defines the body of the IdVerifyMod request. It carries the same members as the add request plus
 * Dlt, written in ascending Order inside one IdVerifyMod wrapper element and named after their
 * fields.
 */
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [MessageContract(WrapperName = "IdVerifyMod", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008",
        IsWrapped = true)]
    public sealed class IdVerifyModRequest
    {
        /// <summary>
        /// A null array is written as a nil element, while null entries in a filled array are
        /// skipped.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [XmlArray(IsNullable = true)]
        [XmlArrayItem("ErrOvrRd", IsNullable = false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [XmlElement(IsNullable = true)]
        public CustId_Type CustId;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [XmlElement(IsNullable = true)]
        public AccountId_CType IdAcctId;

        /// <summary>
        /// Order 4 places Dlt between IdAcctId and Custom. A null value still produces a nil Dlt
        /// element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [XmlElement(IsNullable = true)]
        public Dlt_Type Dlt;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        [XmlElement(IsNullable = true)]
        public Custom_CType Custom;

        /// <summary>
        /// Last on the wire, Any holds extra elements in the same namespace that no named member
        /// claims.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IdVerifyModRequest()
        {
        }
    }
}
