/*
 * Defines the body of the AddrMod request. Unlike AddrAdd, it selects an existing address through
 * AddrKey instead of CustId and AccountId. It carries the same address, statement-address and
 * custom groups, plus Dlt and ActIntentKey. Fields go inside an AddrMod wrapper in ascending Order
 * value, and the class holds no logic.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.CompilerServices;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [MessageContract(WrapperName="AddrMod", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class AddrModRequest
    {
        /// <summary>
        /// Children are each named ErrOvrRd; a null array yields a nil wrapper element, and null
        /// entries are skipped.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [XmlArrayItem("ErrOvrRd", IsNullable=false)]
        [XmlArray(IsNullable=true)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        /// <summary>
        /// A null key is written as a nil element rather than omitted.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [XmlElement(IsNullable=true)]
        public AddrKey_Type AddrKey;

        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [XmlElement(IsNullable=true)]
        public Dlt_Type Dlt;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [XmlElement(IsNullable=true)]
        public AddrCat2Use_Type AddrCat2Use;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [XmlElement(IsNullable=true)]
        public DupAddrCat2Use_Type DupAddrCat2Use;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [XmlElement(IsNullable=true)]
        public WithNot_Type WithNot;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [XmlElement(IsNullable=true)]
        public AddrInfo_CType AddrInfo;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [XmlElement(IsNullable=true)]
        public StmtAddrInfo_CType StmtAddrInfo;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [XmlElement(IsNullable=true)]
        public Custom_CType Custom;

        /// <summary>
        /// Orders 10 and 12 are unused, so this element follows Custom and precedes Any.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        [XmlElement(IsNullable=true)]
        public ActIntentKey_Type ActIntentKey;
        
        /// <summary>
        /// Collects namespace elements that match no field above and writes them after all others.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
