/*
 * Defines the wrapped CRMActSrch request message, whose fields become child elements of one
 * wrapper element in the message body. They are written in ascending Order, and a field left null
 * is a criterion the caller did not set.
 */
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [MessageContract(WrapperName="CRMActSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CRMActSrchRequest {
        
        /// <summary>
        /// When XmlSerializer handles the message, IsNullable=true writes a null field as an
        /// element marked xsi:nil instead of leaving it out. Every criterion therefore appears in
        /// the body, whether or not it is set.
        /// </summary>
        [XmlElement(IsNullable=true)]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public AccountId_CType AccountId;
        
        [XmlElement(IsNullable=true)]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public CustId_Type CustId;
        
        [XmlElement(IsNullable=true)]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public TaxId_Type TaxId;
        
        [XmlElement(IsNullable=true)]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public StartDt_Type StartDt;
        
        [XmlElement(IsNullable=true)]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public EndDt_Type EndDt;
        
        [XmlElement(IsNullable=true)]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Catches elements in the namespace that match no named field; because its Order is the
        /// highest, it is written after Custom.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        public XmlElement[] Any;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CRMActSrchRequest()
        {
        }
    }
}
