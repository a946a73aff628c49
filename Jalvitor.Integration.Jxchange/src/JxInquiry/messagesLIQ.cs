/*
 * Declares the wrapped LnUnitSrch request and LnUnitSrchResponse message contracts in the TPG/2008
 * namespace. The request carries an IncClsUnit value, Custom data and a list of IncXtendElemInfo
 * entries. The response returns InAcctId, PersonName and IncClsUnit ahead of the LnUnitSrchRec
 * records. Within each wrapper, members are written in ascending Order value. The Any array holds
 * the highest Order and collects elements in the same namespace that match no named member.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    [System.ServiceModel.MessageContractAttribute(WrapperName="LnUnitSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class LnUnitSrchRequest {
        /// <summary>
        /// IncClsUnit_Type carries only a text value, so this element serializes as plain text
        /// content, or as a nil element when null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public IncClsUnit_Type IncClsUnit;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Serialized as an IncXtendElemArray wrapper element with one IncXtendElemInfo child for
        /// each entry; a null array is sent as a nil wrapper rather than omitted.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IncXtendElemInfo", IsNullable=false)]
        public IncXtendElemInfo_CType[] IncXtendElemArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="LnUnitSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class LnUnitSrchResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType InAcctId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PersonName_CType PersonName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public IncClsUnit_Type IncClsUnit;
        
        /// <summary>
        /// Records arrive as LnUnitSrchRec children of an LnUnitSrchRecArray element. On reading, a
        /// nil wrapper leaves this field null, so callers must check it before iterating.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LnUnitSrchRec", IsNullable=false)]
        public LnUnitSrchRec_CType[] LnUnitSrchRecArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
