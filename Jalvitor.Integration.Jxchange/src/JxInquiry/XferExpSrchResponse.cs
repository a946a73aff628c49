/*
 * Describes the body of the wrapped XferExpSrchResponse message. It repeats the request's
 * XferType, ExpStartDt and ExpEndDt fields and adds an array of XferExpSrchInfo_CType entries, all
 * inside one wrapper in the TPG 2008 namespace.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [MessageContract(WrapperName="XferExpSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class XferExpSrchResponse {
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [XmlElement(IsNullable=true)]
        public XferType_Type XferType;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [XmlElement(IsNullable=true)]
        public StartDt_Type ExpStartDt;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [XmlElement(IsNullable=true)]
        public EndDt_Type ExpEndDt;
        
        /// <summary>
        /// With IsNullable=true on XmlArray, a null array is written as an xsi:nil XferExpSrchArray
        /// element. An array of two entries gives that wrapper with two XferExpSrchInfo children,
        /// and null entries are skipped because the items are not nullable.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [XmlArray(IsNullable=true)]
        [XmlArrayItem("XferExpSrchInfo", IsNullable=false)]
        public XferExpSrchInfo_CType[] XferExpSrchArray;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [XmlElement(IsNullable=true)]
        public Custom_CType Custom;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
