/*
 * Describes the body of a wrapped WCF response: its public fields become child elements of one
 * EntityACHBatchInqResponse wrapper in the TPG 2008 namespace, ordered by each field's Order.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="EntityACHBatchInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class EntityACHBatchInqResponse {
        
        /// <summary>
        /// IsNullable=true makes XmlSerializer write a null field as an element marked xsi:nil
        /// instead of dropping it. The same holds for RsStat and Custom.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EntityBatchRefId_Type EntityBatchRefId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RsStat_Type RsStat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Any holds extra TPG elements and, having the highest Order, is written last.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
