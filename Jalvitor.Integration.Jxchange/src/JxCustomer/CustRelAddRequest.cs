/*
 * Defines the body of the CustRelAdd request as public fields with no change notification, which
 * WCF writes inside a single CustRelAdd wrapper element in ascending Order. A caller sets the
 * fields directly before the message is sent, and under XmlSerializer unset fields marked
 * IsNullable go out as nil elements rather than being omitted.
 */
#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Xml.Schema;
    
    
    [MessageContractAttribute(WrapperName="CustRelAdd", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CustRelAddRequest
    {
        
        /// <summary>
        /// A null array is written as a nil ErrOvrRdInfoArray element, each entry becomes an
        /// ErrOvrRd child, and null entries are not written.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [XmlArrayAttribute(IsNullable=true)]
        [XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [XmlElementAttribute(IsNullable=true)]
        public RelCustId_Type RelCustId;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [XmlElementAttribute(IsNullable=true)]
        public RelAcctId_Type RelAcctId;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [XmlElementAttribute(IsNullable=true)]
        public RelAcctType_Type RelAcctType;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [XmlElementAttribute(IsNullable=true)]
        public CustRelRec_CType CustRelRec;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Receives elements of the contract namespace that no named field claims, keeping them
        /// after Custom when written.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
#pragma warning restore 1591
