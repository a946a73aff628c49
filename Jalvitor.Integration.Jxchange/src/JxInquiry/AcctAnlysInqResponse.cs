/*
 * Defines the response message for the account-analysis inquiry, wrapped in a single
 * AcctAnlysInqResponse element, with body members written in ascending Order. After the account
 * identity, lead account type, action intent and its key come the inquiry info block and three x_
 * containers for rate, count and history data. A custom block and an open slot follow. The history
 * container holds an array of AcctAnlysHistInfo_CType entries.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    [MessageContract(WrapperName = "AcctAnlysInqResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class AcctAnlysInqResponse {
        
        /// <summary>
        /// Every named body member here is nullable, so an absent value is sent as an xsi:nil
        /// element rather than being left out.
        /// </summary>
        [MessageBodyMember(Order = 1, Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType AccountId;
        
        [MessageBodyMember(Order = 2, Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LeadAcctType_Type LeadAcctType;
        
        [MessageBodyMember(Order = 3, Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntent_Type ActIntent;
        
        /// <summary>
        /// The element takes its name from the member, ActIntenKey as written, and the counterpart
        /// must use that exact name for the value to bind.
        /// </summary>
        [MessageBodyMember(Order = 4, Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntentKey_Type ActIntenKey;
        
        [MessageBodyMember(Order = 5, Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AcctAnlysInqInfo_CType AcctAnlysInqInfo;
        
        [MessageBodyMember(Order = 6, Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public x_AcctAnlysRateInfo_CType x_AcctAnlysRateInfo;
        
        [MessageBodyMember(Order = 7, Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public x_AcctAnlysCntInfo_CType x_AcctAnlysCntInfo;
        
        /// <summary>
        /// x_AcctAnlysHistInfo_CType wraps the history entries in one AcctAnlysHistArray element,
        /// with one AcctAnlysHistInfo child per entry.
        /// </summary>
        [MessageBodyMember(Order = 8, Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public x_AcctAnlysHistInfo_CType x_AcctAnlysHistInfo;
        
        [MessageBodyMember(Order = 9, Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Order 11 keeps the open slot after Custom at 9, so same-namespace elements that match no
        /// named member land here.
        /// </summary>
        [MessageBodyMember(Order = 11, Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
