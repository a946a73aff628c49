/*
 * Defines the two message bodies of an LOCSrch exchange: LOCSrchRequest carries the search keys,
 * and LOCSrchResponse returns an array of LOCSrchRec_CType records. Each message is wrapped in one
 * element named by its WrapperName, and its body members are written in ascending Order. Members
 * are public fields with no logic, so callers fill them directly before sending.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    /// <summary>
    /// Under XmlSerializer formatting, each element and array here except Any has IsNullable set to
    /// true, so a field left null is sent as an element marked xsi:nil rather than omitted.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="LOCSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class LOCSrchRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        public CustId_Type CustId;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public PersonName_CType PersonName;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public AcctId_Type LOCAcctId;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public AcctType_Type LOCAcctType;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Order jumps from 5 to 7 here and from 7 to 9 at Any. Only relative order counts, so
        /// members still go out as CustId, PersonName, LOCAcctId, LOCAcctType, Custom,
        /// IncXtendElemArray, Any. Each entry becomes an IncXtendElemInfo element inside the
        /// array's wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IncXtendElemInfo")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        public IncXtendElemInfo_CType[] IncXtendElemArray;
        
        /// <summary>
        /// Takes any extra elements in the same namespace on reading and writes them back last.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        public System.Xml.XmlElement[] Any;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="LOCSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class LOCSrchResponse {
        
        /// <summary>
        /// Each record is a LOCSrchRec child of LOCSrchRecArray. With IsNullable false on the item,
        /// a null entry is not written as a nil element, while a null array is written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LOCSrchRec", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        public LOCSrchRec_CType[] LOCSrchRecArray;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Order skips 3, which leaves the sequence LOCSrchRecArray, Custom, Any unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public System.Xml.XmlElement[] Any;
    }
}
