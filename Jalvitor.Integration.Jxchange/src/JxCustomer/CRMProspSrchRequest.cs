/*
 * Defines the wrapped CRMProspSrch request, carrying name, tax id, phone, address, city, state,
 * postal code and customer type criteria plus Custom, each placed in the body by its Order.
 * Listing MessageBodyMember before XmlElement on a field changes nothing, because the order of
 * attributes is not significant.
 */
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [MessageContract(WrapperName="CRMProspSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CRMProspSrchRequest {
        
        /// <summary>
        /// Order 1 puts PersonName first in the wrapper; the serialized sequence follows these
        /// numbers, not the order in which the fields are declared.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [XmlElement(IsNullable=true)]
        public PersonName_CType PersonName;
        
        /// <summary>
        /// Like every named field here, a null TaxId is still written, as a nil element, when
        /// XmlSerializer handles the message.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [XmlElement(IsNullable=true)]
        public TaxId_Type TaxId;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [XmlElement(IsNullable=true)]
        public PhoneNum_Type PhoneNum;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [XmlElement(IsNullable=true)]
        public SrchAddr_Type SrchAddr;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [XmlElement(IsNullable=true)]
        public SrchCity_Type SrchCity;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [XmlElement(IsNullable=true)]
        public State_Type State;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [XmlElement(IsNullable=true)]
        public PostalCode_Type PostalCode;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [XmlElement(IsNullable=true)]
        public CustType_Type CustType;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [XmlElement(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Order 11 places the catch-all after Custom, so unmatched elements in the namespace are
        /// read from and written to the end of the body.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        public XmlElement[] Any;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CRMProspSrchRequest()
        {
        }
    }
}
