/*
 * Defines the SOAP request and response bodies for the CRMEventAdd operation as WCF message
 * contracts. Each body is wrapped in an element named by WrapperName in the TPG/2008 namespace.
 * The caller fills the request's public fields, and WCF writes them as child elements sorted by
 * Order. The reply is read back into the response fields.
 */
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [MessageContract(WrapperName="CRMEventAdd", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CRMEventAddRequest
    {
        /// <summary>
        /// With IsNullable=true, XmlSerializer sends a null array as an element marked xsi:nil
        /// rather than leaving it out. Each entry is written as an ErrOvrRd element.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [XmlArray(IsNullable=true)]
        [XmlArrayItem("ErrOvrRd", IsNullable=false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [XmlElement(IsNullable=true)]
        public AcctRelCode_Type CRMRelCode;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [XmlElement(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Order 9 is the highest in the request, so extra elements go after Custom. On reading,
        /// elements in this namespace that match no named field are kept here instead of being
        /// dropped.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public XmlElement[] Any;
    }

    [MessageContract(WrapperName="CRMEventAddResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CRMEventAddResponse
    {
        /// <summary>
        /// Only the relative Order values matter, so the gap before 6 changes nothing and
        /// CRMEventId is written first.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [XmlElement(IsNullable=true)]
        public CRMEventId_Type CRMEventId;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [XmlElement(IsNullable=true)]
        public CRMEventType_Type CRMEventType;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [XmlElement(IsNullable=true)]
        public RsStat_Type RsStat;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [XmlElement(IsNullable=true)]
        public Custom_CType Custom;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public XmlElement[] Any;
    }
}
