/*
 * Defines the SOAP request and response wrappers for the CRMEventMod operation as WCF message
 * contracts in the TPG/2008 namespace. The request carries an event record, two delete markers and
 * custom data, written in ascending Order. The response returns only a status, custom data and any
 * unmatched elements.
 */
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [MessageContract(WrapperName="CRMEventMod", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CRMEventModRequest
    {
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [XmlArray(IsNullable=true)]
        [XmlArrayItem("ErrOvrRd", IsNullable=false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        /// <summary>
        /// At Order 5, CRMEventInfoRec follows the override array, and a null value is sent as an
        /// xsi:nil element.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [XmlElement(IsNullable=true)]
        public CRMEventInfoRec_CType CRMEventInfoRec;
        
        /// <summary>
        /// RelActDlt and Dlt share the Dlt_Type type but are separate body elements, written sixth
        /// and seventh.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [XmlElement(IsNullable=true)]
        public Dlt_Type RelActDlt;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [XmlElement(IsNullable=true)]
        public Dlt_Type Dlt;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [XmlElement(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// At Order 10, this array comes last and collects TPG/2008 elements that no named field
        /// claims when a message is read.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public XmlElement[] Any;
    }

    [MessageContract(WrapperName="CRMEventModResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CRMEventModResponse
    {
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [XmlElement(IsNullable=true)]
        public RsStat_Type RsStat;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [XmlElement(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// As in the request, unmatched response elements land here after RsStat and Custom.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public XmlElement[] Any;
    }
}
