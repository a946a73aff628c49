/*
 * Defines the body of the reply to AddrAdd: inside an AddrAddResponse wrapper it returns the key
 * of the added address, custom data and any unmatched elements, written in ascending Order.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.CompilerServices;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [MessageContract(WrapperName="AddrAddResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class AddrAddResponse
    {
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [XmlElement(IsNullable=true)]
        public AddrKey_Type AddrKey;

        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [XmlElement(IsNullable=true)]
        public Custom_CType Custom;

        /// <summary>
        /// Gathers reply elements in the namespace that map to no field above, so extra content is
        /// kept rather than dropped.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
