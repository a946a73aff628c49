/*
 * Defines the request message for the account-analysis inquiry. Its body members are wrapped in a
 * single AcctAnlysInq element and written in ascending Order. The body carries error-override
 * entries, element-inclusion entries, a lead account type, an action intent, a custom block and an
 * open slot for extra elements.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsWrapped together with WrapperName places all body members inside one AcctAnlysInq element
    /// in the given namespace, rather than as separate top-level elements.
    /// </summary>
    [MessageContract(WrapperName = "AcctAnlysInq", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class AcctAnlysInqRequest {
        
        /// <summary>
        /// Body members are emitted in ascending Order, and the numbers need not be consecutive, so
        /// 1, 2, 4, 5, 6 and 8 still give a strict sequence.
        /// </summary>
        [MessageBodyMember(Order = 1, Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        [MessageBodyMember(Order = 2, Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IncXtendElemInfo")]
        public IncXtendElemInfo_CType[] IncXtendElemArray;
        
        [MessageBodyMember(Order = 4, Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LeadAcctType_Type LeadAcctType;
        
        [MessageBodyMember(Order = 5, Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntent_Type ActIntent;
        
        [MessageBodyMember(Order = 6, Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [MessageBodyMember(Order = 8, Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
