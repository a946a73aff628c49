/*
 * Describes the body of the wrapped XferExpSrch request; its fields become children of one
 * XferExpSrch wrapper in the TPG 2008 namespace, in Order sequence.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [MessageContract(WrapperName="XferExpSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class XferExpSrchRequest {
        
        /// <summary>
        /// Because IsNullable is true, a null field is written as an element marked xsi:nil rather
        /// than being left out.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [XmlElement(IsNullable=true)]
        public XferType_Type XferType;
        
        /// <summary>
        /// Element names come from the field names, so the StartDt_Type and EndDt_Type values
        /// appear as ExpStartDt and ExpEndDt.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [XmlElement(IsNullable=true)]
        public StartDt_Type ExpStartDt;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [XmlElement(IsNullable=true)]
        public EndDt_Type ExpEndDt;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [XmlElement(IsNullable=true)]
        public Custom_CType Custom;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
