/*
 * Defines the body of the reply to IdVerifyMod: Custom and then Any, inside one
 * IdVerifyModResponse wrapper element, with a null Custom sent as nil.
 */
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [MessageContract(WrapperName = "IdVerifyModResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008",
        IsWrapped = true)]
    public sealed class IdVerifyModResponse
    {
        [MessageBodyMember(
            Namespace = "http://jackhenry.com/jxchange/TPG/2008",
            Order = 2)]
        [XmlElement(IsNullable = true)]
        public Custom_CType Custom;

        /// <summary>
        /// Keeps unmatched elements from the reply instead of losing them when it is read.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IdVerifyModResponse()
        {
        }
    }
}
