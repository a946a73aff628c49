/*
 * Defines the body of the AddrAdd request message, where each public field becomes one child
 * element inside an AddrAdd wrapper element. All children share one namespace and are written in
 * ascending Order value. The caller fills the fields before sending, and the class holds no logic
 * or shared state.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.CompilerServices;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// IsWrapped=true puts every body member under a single AddrAdd element, so the receiving side
    /// must expect that exact wrapper name and namespace.
    /// </summary>
    [MessageContract(WrapperName="AddrAdd", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class AddrAddRequest
    {
        /// <summary>
        /// Written as a wrapper element whose children are each named ErrOvrRd; a null array is
        /// still written as a nil wrapper, while null entries inside it are left out.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [XmlArrayItem("ErrOvrRd", IsNullable=false)]
        [XmlArray(IsNullable=true)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        /// <summary>
        /// With IsNullable=true, a null value here is written as an element marked xsi:nil rather
        /// than being omitted, and the same holds for each field below.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [XmlElement(IsNullable=true)]
        public CustId_Type CustId;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [XmlElement(IsNullable=true)]
        public AccountId_CType AccountId;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [XmlElement(IsNullable=true)]
        public AddrCatUse_Type AddrCatUse;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [XmlElement(IsNullable=true)]
        public AddrCat2Use_Type AddrCat2Use;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [XmlElement(IsNullable=true)]
        public DupAddrCat2Use_Type DupAddrCat2Use;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [XmlElement(IsNullable=true)]
        public WithNot_Type WithNot;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [XmlElement(IsNullable=true)]
        public AddrInfo_CType AddrInfo;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [XmlElement(IsNullable=true)]
        public StmtAddrInfo_CType StmtAddrInfo;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [XmlElement(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Order values need not be consecutive, since only their relative order counts. On
        /// reading, this collects child elements in the namespace that match no field above; on
        /// writing, it emits them last.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
