/*
 * Defines the IntnetFinInstIdUsrInqResponse message. Its wrapper holds an institution id, an alias
 * account name, a list of user records, custom data, an intent value and extra elements, sequenced
 * by Order.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System.Xml.Serialization;

    [System.ServiceModel.MessageContractAttribute(WrapperName="IntnetFinInstIdUsrInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class IntnetFinInstIdUsrInqResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public IntnetFinInstId_Type IntnetFinInstId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AliasAcctName_Type AliasAcctName;

        /// <summary>
        /// Serialized as one IntnetFinInstIdUsrInqArray wrapper with an IntnetFinInstIdUsrRec child
        /// for each entry. A null array becomes a nil wrapper, an empty array becomes a wrapper
        /// with no children, and with IsNullable false on the items, null entries are not written.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IntnetFinInstIdUsrRec", IsNullable=false)]
        public IntnetFinInstIdUsrRec_CType[] IntnetFinInstIdUsrInqArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntent_Type ActIntent;
        
        /// <summary>
        /// Order 8 keeps Any after every named member; elements in the namespace that none of them
        /// match end up here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
