/*
 * Defines the wrapped CRMProspSrchResponse message. It repeats the request's eight criteria fields
 * at Orders 1 through 8 and inserts CRMProspSrchArray at 9, which moves Custom to 10 and the
 * catch-all to 12. Every field maps to a child element of the wrapper in ascending Order.
 */
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [MessageContract(WrapperName="CRMProspSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CRMProspSrchResponse {
        
        [XmlElement(IsNullable=true)]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        public PersonName_CType PersonName;
        
        [XmlElement(IsNullable=true)]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public TaxId_Type TaxId;
        
        [XmlElement(IsNullable=true)]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public PhoneNum_Type PhoneNum;
        
        [XmlElement(IsNullable=true)]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public SrchAddr_Type SrchAddr;
        
        [XmlElement(IsNullable=true)]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public SrchCity_Type SrchCity;
        
        [XmlElement(IsNullable=true)]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public State_Type State;
        
        [XmlElement(IsNullable=true)]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        public PostalCode_Type PostalCode;
        
        [XmlElement(IsNullable=true)]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        public CustType_Type CustType;
        
        /// <summary>
        /// A null array is written as a nil CRMProspSrchArray element and an empty one as that
        /// element with no children. Otherwise each entry becomes a CRMProspSrchRec child, in array
        /// order.
        /// </summary>
        [XmlArray(IsNullable=true)]
        [XmlArrayItem("CRMProspSrchRec", IsNullable=false)]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        public CRMProspSrchRec_CType[] CRMProspSrchArray;
        
        /// <summary>
        /// Follows the record array in the body because its Order, 10, is higher.
        /// </summary>
        [XmlElement(IsNullable=true)]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Collects elements in the namespace that match no named field during deserialization and
        /// writes them back at the end of the body.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
        public XmlElement[] Any;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CRMProspSrchResponse()
        {
        }
    }
}
