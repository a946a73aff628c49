/*
 * Defines the wrapped LtrOfCrInq request body. It carries only Custom, ActIntent and an Any array,
 * written in that Order inside an LtrOfCrInq wrapper element.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry {
    [MessageContract(IsWrapped = true, WrapperName = "LtrOfCrInq", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed class LtrOfCrInqRequest {
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [XmlElement(IsNullable = true)]
        public Custom_CType Custom;
        
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        [XmlElement(IsNullable = true)]
        public ActIntent_Type ActIntent;
        
        /// <summary>
        /// Holds extra elements in the same namespace. It has the highest Order, so it is always
        /// written last.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
        
    }
}
