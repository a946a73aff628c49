/*
 * Defines the wrapped request and response messages RealEstatePropSrch and
 * RealEstatePropSrchResponse. The request carries PersonName, AccountId, CustId, TaxId, PropCode,
 * Custom and IncXtendElemArray fields. The response returns RealEstatePropSrchRec_CType records
 * with an optional Custom element. In both messages the body members appear in ascending Order,
 * and a trailing Any array takes elements that match no other member.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// IsWrapped = true puts every body member inside one RealEstatePropSrch element in the given
    /// namespace, instead of placing them directly in the SOAP body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="RealEstatePropSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class RealEstatePropSrchRequest {
        
        /// <summary>
        /// IsNullable = true asks XmlSerializer to write a null field as an element with xsi:nil
        /// rather than leaving it out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PersonName_CType PersonName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType AccountId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CustId_Type CustId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TaxId_Type TaxId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropCode_Type PropCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// XmlArray with XmlArrayItem writes an IncXtendElemArray wrapper holding one
        /// IncXtendElemInfo element per entry. Order jumps from 6 to 8 and then to 10; members are
        /// only sorted by these values, so the gaps do not change the sequence.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IncXtendElemInfo", IsNullable=false)]
        public IncXtendElemInfo_CType[] IncXtendElemArray;

        /// <summary>
        /// Any takes elements of the shared namespace that match no other body member, and its
        /// Order of 10 places it last.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Wrapped in the same way as the request, with the response's body members inside a
    /// RealEstatePropSrchResponse element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="RealEstatePropSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class RealEstatePropSrchResponse {
        
        /// <summary>
        /// Records come in a RealEstatePropSrchRecArray element that has one RealEstatePropSrchRec
        /// child per record; a nil wrapper gives null, while an empty wrapper gives an empty array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RealEstatePropSrchRec", IsNullable=false)]
        public RealEstatePropSrchRec_CType[] RealEstatePropSrchRecArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;

        /// <summary>
        /// Order 4 follows Custom at 2, so Any stays after every known body member of the response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
