/*
 * Defines the body of a UsrEnrollInq call, wrapped in a UsrEnrollInq element. It carries a
 * customer id, an account id, an array of EnrollAppInqInfo entries naming the application types to
 * inquire about, and extension elements, written in ascending Order.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ServiceModel;
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    [System.ServiceModel.MessageContractAttribute(WrapperName="UsrEnrollInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class UsrEnrollInqRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        public CustId_Type CustId;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public AccountId_CType AccountId;
        
        /// <summary>
        /// Each EnrollAppInqInfo_CType becomes an EnrollAppInqInfo child of an EnrollAppInqArray
        /// wrapper. Under XmlSerializer formatting, a null array is sent as a nil wrapper, while an
        /// empty array sends a wrapper with no children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EnrollAppInqInfo")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public EnrollAppInqInfo_CType[] EnrollAppInqArray;
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any;
    }
}
