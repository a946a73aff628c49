/*
 * Maps the AcctAnlysTrnAdd request onto a wrapped message contract whose body carries error
 * overrides, a BatchNum, a Custom block and any extra elements of the shared namespace, in
 * ascending Order under one wrapper.
 */
namespace Jalvitor.Integration.Jxchange.JxTran
{
    using System.Xml.Serialization;
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcctAnlysTrnAdd", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class AcctAnlysTrnAddRequest {
        
        /// <summary>
        /// The array becomes an ErrOvrRdInfoArray element with one ErrOvrRd child per entry. A null
        /// array is written as a nil wrapper, and an empty array as an empty wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BatchNum_Type BatchNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Order 7 keeps unmatched extra elements behind Custom; gaps in the numbering do not
        /// matter.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;

    }
}
