/*
 * Defines the body of the CustMod request message as plain public fields with no change
 * notification, which a caller fills directly before sending. Because IsWrapped is set, WCF places
 * every body member inside one CustMod wrapper element in the given namespace, writing them in
 * ascending Order. Under XmlSerializer, members marked IsNullable that are left null are sent as
 * nil elements rather than dropped.
 */
#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Xml.Schema;
    
    
    [MessageContractAttribute(WrapperName="CustMod", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CustModRequest
    {
        
        /// <summary>
        /// Only relative Order matters, so the unused numbers 2, 9 and 11 are allowed and a new
        /// member can take one of them to sit between its neighbours. Each array entry is written
        /// as an ErrOvrRd element inside the wrapper, a null array goes out as a nil wrapper, and
        /// null entries are left out.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [XmlArrayAttribute(IsNullable=true)]
        [XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [XmlElementAttribute(IsNullable=true)]
        public Dlt_Type Dlt;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [XmlElementAttribute(IsNullable=true)]
        public CustDetail_CType CustDetail;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [XmlElementAttribute(IsNullable=true)]
        public TaxDetail_CType TaxDetail;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [XmlElementAttribute(IsNullable=true)]
        public BusDetail_CType BusDetail;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [XmlElementAttribute(IsNullable=true)]
        public RegDetail_CType RegDetail;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [XmlElementAttribute(IsNullable=true)]
        public ActIntentKey_Type ActIntentKey;
        
        /// <summary>
        /// Elements in the contract namespace that match no named member are gathered here on
        /// receipt, and when sending, its elements follow all named members.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
        [XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
#pragma warning restore 1591
