/*
 * Defines the body of the SvcDft request. SvcCallLvl, CriteriaArray, Custom, SvcOperName and Any
 * are written in that Order inside one SvcDft wrapper element, each named after its field.
 */
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [MessageContract(WrapperName = "SvcDft", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008",
        IsWrapped = true)]
    public sealed class SvcDftRequest
    {
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [XmlElement(IsNullable = true)]
        public SvcCallLvl_Type SvcCallLvl;

        /// <summary>
        /// Each entry becomes a CriteriaInfo element inside a single CriteriaArray element, and a
        /// null array is sent as a nil CriteriaArray.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [XmlArray(IsNullable = true)]
        [XmlArrayItem("CriteriaInfo")]
        public CriteriaInfo_CType[] CriteriaArray;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [XmlElement(IsNullable = true)]
        public Custom_CType Custom;

        /// <summary>
        /// Order 6 puts SvcOperName after Custom, so it is written near the end rather than at the
        /// start.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        [XmlElement(IsNullable = true)]
        public SvcOperName_Type SvcOperName;

        /// <summary>
        /// Last in Order, Any carries any further elements in the namespace.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SvcDftRequest()
        {
        }
    }
}
