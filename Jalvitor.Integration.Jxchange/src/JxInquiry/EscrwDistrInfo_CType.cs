/*
 * Models the EscrwDistrInfo complex type for the XmlSerializer. Sixteen properties, each with its
 * own private backing field, map to child elements whose sequence is fixed by Order 0 through 15.
 * Most hold a single nested typed value, one holds a repeated list, and the last collects
 * extension elements that match no other member.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// XmlType places the type in this namespace, so its child elements are read and written in it
    /// unless an attribute names another.
    /// </summary>
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwDistrInfo_CType
    {
        /// <summary>
        /// The backing fields follow the same sequence as the Order values on the properties below.
        /// </summary>
        private EscrwDistrDesc_Type escrwDistrDescField;
        private EscrwPmtAgentDesc_Type agentNameField;
        private Addr_CType distrAddrField;
        private PhoneInfo_CType[] agentPhoneNumArrayField;
        private EscrwDistrType_Type escrwDistrTypeField;
        private AcctId_Type distrAcctIdField;
        private AcctType_Type distrAcctTypeField;
        private InstRtId_Type aCHInstRtIdField;
        private DistrPerChkCnt_Type distrPerChkCntField;
        private DistrChkRefType_Type distrChkRefTypeField;
        private DistrRptType_Type distrRptTypeField;
        private DistrResrvPct_Type distrResrvPctField;
        private PrtDistrPdNotType_Type prtDistrPdNotTypeField;
        private Custom_CType customField;
        private Ver_1_CType ver_1Field;
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Once any member sets Order, the XmlSerializer requires Order on every element member of
        /// the class, so a new property needs one too.
        /// </summary>
        [XmlElement(Order = 0)]
        public EscrwDistrDesc_Type EscrwDistrDesc
        {
            // NoInlining keeps each setter as a separate call that the JIT does not fold into its
            // caller.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {}
        }

        [XmlElement(Order = 1)]
        public EscrwPmtAgentDesc_Type AgentName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {}
        }

        [XmlElement(Order = 2)]
        public Addr_CType DistrAddr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {}
        }

        /// <summary>
        /// The list is written as one AgentPhoneNumArray element with a PhoneInfo child per entry;
        /// a null array writes no wrapper at all, while an empty one writes an empty wrapper.
        /// </summary>
        [XmlArray(Order = 3)]
        [XmlArrayItem("PhoneInfo")]
        public PhoneInfo_CType[] AgentPhoneNumArray
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {}
        }

        [XmlElement(Order = 4)]
        public EscrwDistrType_Type EscrwDistrType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {}
        }

        [XmlElement(Order = 5)]
        public AcctId_Type DistrAcctId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {}
        }

        [XmlElement(Order = 6)]
        public AcctType_Type DistrAcctType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {}
        }

        [XmlElement(Order = 7)]
        public InstRtId_Type ACHInstRtId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {}
        }

        [XmlElement(Order = 8)]
        public DistrPerChkCnt_Type DistrPerChkCnt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {}
        }

        [XmlElement(Order = 9)]
        public DistrChkRefType_Type DistrChkRefType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {}
        }

        [XmlElement(Order = 10)]
        public DistrRptType_Type DistrRptType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {}
        }

        [XmlElement(Order = 11)]
        public DistrResrvPct_Type DistrResrvPct
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {}
        }

        [XmlElement(Order = 12)]
        public PrtDistrPdNotType_Type PrtDistrPdNotType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {}
        }

        [XmlElement(Order = 13)]
        public Custom_CType Custom
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {}
        }

        [XmlElement(Order = 14)]
        public Ver_1_CType Ver_1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {}
        }

        /// <summary>
        /// Order 15 places unmatched elements from this namespace after all typed children, both
        /// when they are read and when they are written.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 15)]
        public System.Xml.XmlElement[] Any
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {}
        }
    }
}
