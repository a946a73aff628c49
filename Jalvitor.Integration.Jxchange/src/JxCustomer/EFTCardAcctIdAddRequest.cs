/*
 * Defines the request and response message bodies for one service operation as two wrapped message
 * contracts with public fields. The request nests its fields under an EFTCardAcctIdAdd element and
 * the response under EFTCardAcctIdAddResponse, both in one XML namespace. Each body is written in
 * ascending Order and ends with a catch-all array for unrecognised same-namespace elements.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Xml;
    using System.ServiceModel;
    
    
    /// <summary>
    /// The wrapper name is the element the service expects as the request body. Changing it, or the
    /// namespace, stops the two sides from matching the message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="EFTCardAcctIdAdd", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class EFTCardAcctIdAddRequest {
        
        /// <summary>
        /// Each entry is written as an ErrOvrRd child under an ErrOvrRdInfoArray wrapper. A null
        /// array is sent as a nil wrapper, and null entries are not written as nil children.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public Jalvitor.Integration.Jxchange.JxCustomer.ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.EFTCardSufxNum_Type EFTCardSufxNum;
        
        /// <summary>
        /// Unlike ErrOvrRdInfoArray, this has no XmlArray attribute, so its wrapper element is not
        /// marked nillable. A null array is therefore left out of the message instead of sent as
        /// nil, and each entry appears as an EFTCardAcctIdInfo child.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EFTCardAcctIdInfo")]
        public Jalvitor.Integration.Jxchange.JxCustomer.EFTCardAcctIdInfo_CType[] EFTCardAcctIdArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// The response carries only the status, the custom block and extension elements. It holds no
    /// per-record data, so a caller reads the outcome from RsStat alone.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="EFTCardAcctIdAddResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class EFTCardAcctIdAddResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.RsStat_Type RsStat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
