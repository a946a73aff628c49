/*
 * Defines the wrapped CRMProspInq request, whose body holds ActIntent, then Custom, then any extra
 * elements, as their Order values dictate.
 */
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [MessageContract(WrapperName="CRMProspInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CRMProspInqRequest {
        
        [XmlElement(IsNullable=true)]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public ActIntent_Type ActIntent;
        
        [XmlElement(IsNullable=true)]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Receives elements in the namespace that match neither named field; unmatched elements
        /// from other namespaces are not collected here.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public XmlElement[] Any;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CRMProspInqRequest()
        {
        }
    }
}
