/*
 * Defines the WCF message contract for a fraud-rule search reply. With IsWrapped=true, its body
 * members are enclosed in a TrnFraudRuleSrchResponse element in the TPG 2008 namespace and written
 * in ascending Order. Every element and array member except Any is nullable, so an unset value is
 * sent as an xsi:nil element rather than omitted. Result rows sit in a TrnFraudRuleSrchArray
 * wrapper made of TrnFraudRuleSrchRec items.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="TrnFraudRuleSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class TrnFraudRuleSrchResponse {              
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        public TrnFraudCatType_Type TrnFraudCatType;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public FraudRuleStatType_Type FraudRuleStatType;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TrnFraudRuleSrchRec", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public TrnFraudRuleSrchRec_CType[] TrnFraudRuleSrchArray;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Order 6 after 4 leaves a gap, which is allowed because parts are only sorted by Order;
        /// Any therefore still comes last.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any;
    }
}
