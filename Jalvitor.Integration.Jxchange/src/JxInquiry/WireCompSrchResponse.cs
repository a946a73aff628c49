/*
 * Defines the wrapped WCF response message WireCompSrchResponse. Its fields map to child elements
 * in ascending Order, and these include an array of WireCompSrchRec_CType records.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.ServiceModel.MessageContractAttribute(WrapperName="WireCompSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class WireCompSrchResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public WireCompName_Type WireCompName;
        
        /// <summary>
        /// XmlArray writes a WireCompSrchArray wrapper element holding one WireCompSrchRec element
        /// per entry. IsNullable=true on the wrapper sends a null array as a nil wrapper, and
        /// IsNullable=false on the items means null entries are not written.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WireCompSrchRec", IsNullable=false)]
        public WireCompSrchRec_CType[] WireCompSrchArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public WireCompType_Type WireCompType;
        
        /// <summary>
        /// This holds extra elements in the declared namespace that no named field matches.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
