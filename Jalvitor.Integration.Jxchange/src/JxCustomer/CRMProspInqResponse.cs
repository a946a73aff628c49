/*
 * Defines the wrapped CRMProspInqResponse message: a CRMProspInqRec record, an ActIntent and an
 * ActIntentKey, written as child elements of the wrapper in ascending Order, with a catch-all for
 * unmatched elements last.
 */
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [MessageContract(WrapperName="CRMProspInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CRMProspInqResponse {
        
        /// <summary>
        /// With XmlSerializer, a null record is written as a nil element rather than omitted. Code
        /// reading a response therefore has to test for null rather than assume the record is
        /// present.
        /// </summary>
        [XmlElement(IsNullable=true)]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        public CRMProspInqRec_CType CRMProspInqRec;
        
        [XmlElement(IsNullable=true)]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public ActIntent_Type ActIntent;
        
        [XmlElement(IsNullable=true)]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public ActIntentKey_Type ActIntentKey;
        
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public XmlElement[] Any;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CRMProspInqResponse()
        {
        }
    }
}
