/*
 * Defines the SOAP request body for IntYieldInq. Its public fields are placed, sorted by Order,
 * inside an IntYieldInq wrapper element in the namespace shown. Unlike the _Type classes, these
 * are plain fields with no change notification, so a caller fills them before sending.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System.ServiceModel;
    using System.Xml.Serialization;

    [MessageContractAttribute(WrapperName="IntYieldInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped= true)]
    public sealed class IntYieldInqRequest
    {    
        /// <summary>
        /// With IsNullable set, a null field is written as an empty element marked xsi:nil instead
        /// of being left out, when XmlSerializer formats the message.
        /// </summary>
        [XmlElement(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public IntRate_Type IntRate;
        
        [XmlElement(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public RateIdxNum_Type RateIdxNum;
        
        [XmlElement(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public CurBal_Type CurBal;
        
        /// <summary>
        /// RateTerm and IntTerm are both Term_CType. Only the field name tells the two elements
        /// apart.
        /// </summary>
        [XmlElement(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public Term_CType RateTerm;
        
        [XmlElement(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public Term_CType IntTerm;
        
        [XmlElement(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        public IntBasis_Type IntBasis;
        
        [XmlElement(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        public AccrMeth_Type  AccrMeth;
        
        [XmlElement(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        public MndtryIntWthdwl_Type MndtryIntWthdwl;
        
        [XmlElement(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Keeps extra namespace elements that match no field. Order 12 places this field last.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
        public System.Xml.XmlElement[] Any;
    }
}
