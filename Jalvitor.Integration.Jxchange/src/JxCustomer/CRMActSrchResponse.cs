/*
 * Defines the wrapped CRMActSrchResponse message. It has the request's AccountId, CustId, TaxId,
 * StartDt, EndDt and Custom fields, and adds CRMActType and the array of matching records, each
 * written as a child element of the wrapper in ascending Order.
 */
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [MessageContract(WrapperName="CRMActSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CRMActSrchResponse {
        
        [XmlElement(IsNullable=true)]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        public AccountId_CType AccountId;
        
        [XmlElement(IsNullable=true)]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public CustId_Type CustId;
        
        [XmlElement(IsNullable=true)]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public TaxId_Type TaxId;
        
        [XmlElement(IsNullable=true)]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public StartDt_Type StartDt;
        
        [XmlElement(IsNullable=true)]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public EndDt_Type EndDt;
        
        [XmlElement(IsNullable=true)]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public CRMActType_Type CRMActType;
        
        /// <summary>
        /// Serialized as a CRMActSrchArray element holding one CRMActSrchRec child per entry. A
        /// null array becomes a nil CRMActSrchArray element, while an empty array becomes that
        /// element with no children.
        /// </summary>
        [XmlArray(IsNullable=true)]
        [XmlArrayItem("CRMActSrchRec", IsNullable=false)]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        public CRMActSrchRec_CType[] CRMActSrchArray;
        
        [XmlElement(IsNullable=true)]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Holds any unmatched elements from the namespace so they survive deserialization and are
        /// written again at the end of the body, after Custom.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        public XmlElement[] Any;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CRMActSrchResponse()
        {
        }
    }
}
