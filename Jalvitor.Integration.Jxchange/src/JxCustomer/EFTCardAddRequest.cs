/*
 * Defines the request and response message bodies for an operation that takes a card type and
 * lists of card records and returns a list of result records. Both are wrapped message contracts
 * whose public fields are written in ascending Order inside one wrapper element in a single XML
 * namespace. The request's EFTCardAddInfoArray entries are EFTCardAddInfoRec_CType values, and the
 * response's EFTCardAddRsArray entries are EFTCardAddRsRec_CType values. Each body closes with a
 * catch-all array for unrecognised same-namespace elements.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Xml;
    using System.ServiceModel;
    
    
    /// <summary>
    /// The wrapper name must match the element the service expects; all body members below are
    /// nested inside it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="EFTCardAdd", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class EFTCardAddRequest {
        
        /// <summary>
        /// Each entry is written as an ErrOvrRd child under an ErrOvrRdInfoArray wrapper, and a
        /// null array is sent as a nil wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public Jalvitor.Integration.Jxchange.JxCustomer.ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.EFTCardType_Type EFTCardType;
        
        /// <summary>
        /// Written as an EFTCardAddInfoArray wrapper with one EFTCardAddInfoRec child per entry.
        /// Because of IsNullable=true, a null array becomes a nil wrapper instead of being left
        /// out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EFTCardAddInfoRec")]
        public Jalvitor.Integration.Jxchange.JxCustomer.EFTCardAddInfoRec_CType[] EFTCardAddInfoArray;
        
        /// <summary>
        /// This shares its item element name with the operation in EFTCardAcctIdAddRequest, but
        /// here the wrapper is nillable, so a null array is sent as nil rather than left out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EFTCardAcctIdInfo")]
        public Jalvitor.Integration.Jxchange.JxCustomer.EFTCardAcctIdInfo_CType[] EFTCardAcctIdArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.Custom_CType Custom;
        
        /// <summary>
        /// This comes after Custom in the body order. A maintainer reordering members must keep the
        /// Order values, not the field order in source, since the Order values alone decide the
        /// element sequence.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.EFTCardProdCode_Type EFTCardProdCode;
        
        /// <summary>
        /// Catches same-namespace elements that fit no typed member; with the highest Order, they
        /// are written last.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="EFTCardAddResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class EFTCardAddResponse {
        
        /// <summary>
        /// Each result record is written as an EFTCardAddRsRec child under an EFTCardAddRsArray
        /// wrapper. This array comes first in the body, ahead of RsStat.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EFTCardAddRsRec")]
        public Jalvitor.Integration.Jxchange.JxCustomer.EFTCardAddRsRec_CType[] EFTCardAddRsArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.RsStat_Type RsStat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
