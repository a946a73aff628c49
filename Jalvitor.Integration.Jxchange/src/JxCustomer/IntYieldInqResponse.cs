/*
 * Defines the SOAP body of the IntYieldInqResponse message, wrapped in an element of that name.
 * Fields with Order 2 to 9 mirror the request fields of the same names and Order values. The
 * response adds AcctType before them and AnnPctRate and AnnPctYield after them, with Custom and
 * Any still last.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System.ServiceModel;
    using System.Xml.Serialization;

    [MessageContractAttribute(WrapperName="IntYieldInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped= true)]
    public sealed class IntYieldInqResponse
    {
        /// <summary>
        /// Under XmlSerializer formatting, a null field is still written as an xsi:nil element. On
        /// reading, any wrapper here may come back null, so check it before use.
        /// </summary>
        [XmlElement(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        public AcctType_Type AcctType;
        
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
        /// RateTerm and IntTerm share Term_CType and are told apart only by element name.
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
        public AnnPctRate_Type AnnPctRate;
        
        /// <summary>
        /// AnnPctRate and AnnPctYield carry their numbers in the wrapper's Value. Read Value only
        /// after checking that the wrapper itself is not null.
        /// </summary>
        [XmlElement(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        public AnnPctYield_Type AnnPctYield;
        
        [XmlElement(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Catches leftover namespace elements. Order 14 places this field after Custom, and the
        /// unused 13 leaves no gap.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=14)]
        public System.Xml.XmlElement[] Any;
    }
}
