/*
 * Defines the body of the reply to IdVerifyAdd: Custom and then Any, inside one
 * IdVerifyAddResponse wrapper element.
 */
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [MessageContract(WrapperName = "IdVerifyAddResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008",
        IsWrapped = true)]
    public sealed class IdVerifyAddResponse
    {
        /// <summary>
        /// A null Custom is sent as a nil element rather than dropped.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [XmlElement(IsNullable = true)]
        public Custom_CType Custom;

        /// <summary>
        /// Keeps any reply elements in the namespace that no named member claims.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IdVerifyAddResponse()
        {
        }
    }
}
