/*
 * Describes one line-of-credit account inquiry record as an XML type in the jXchange TPG
 * namespace, so that XmlSerializer can map it to and from XML. Each public property stands for one
 * child element, and the Order values on the properties fix the sequence those elements take in
 * the XML. Child types such as LOCRec_CType and LOCHistInfo_CType bring in their own nested
 * structure. Elements in the same namespace that match no named property go into the Any array,
 * which comes last.
 */
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// XmlType puts this type and its element-named properties in the TPG namespace, so each child
    /// is read and written there; elements from other namespaces do not match these properties.
    /// </summary>
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCAcctInqRec_CType
    {
        private LOCRec_CType lOCRecField;

        private LOCDesc_Type lOCDescField;

        private LOCStatDesc_Type lOCStatDescField;

        private BrDesc_Type lOCBrDescField;

        private OffDesc_Type lOCOffDescField;

        private LOCPrtcpDesc_Type lOCPrtcpDescField;

        private StmtFreqDesc_Type lOCStmtFreqDescField;

        private CallRptDesc_Type lOCCallRptDescField;

        private CollatDesc_Type lOCCollatDescField;

        private LOCRiskDesc_Type lOCRiskDescField;

        private LOCClsDesc_Type lOCClsDescField;

        private LOCHistInfo_CType[] lOCHistArrayField;

        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        private LOCGdnceBal_Type lOCGdnceBalField;

        private LOCGdnceAvlBal_Type lOCGdnceAvlBalField;

        private LOCPrincRedAmt_Type lOCPrincRedAmtField;

        private LOCGdnceOrder_Type lOCGdnceOrderField;

        private LOCMasterAcctId_Type lOCMasterAcctIdField;

        private Ver_2_CType ver_2Field;

        private XmlElement[] anyField;

        /// <summary>
        /// Order runs without gaps from 0 to 20 across all properties. XmlSerializer rejects a type
        /// in which some serialized members have an Order and others do not, so any property added
        /// here needs an Order, chosen so the element sequence stays right.
        /// </summary>
        [XmlElement(Order = 0)]
        public LOCRec_CType LOCRec
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order = 1)]
        public LOCDesc_Type LOCDesc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order = 2)]
        public LOCStatDesc_Type LOCStatDesc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order = 3)]
        public BrDesc_Type LOCBrDesc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order = 4)]
        public OffDesc_Type LOCOffDesc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order = 5)]
        public LOCPrtcpDesc_Type LOCPrtcpDesc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order = 6)]
        public StmtFreqDesc_Type LOCStmtFreqDesc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order = 7)]
        public CallRptDesc_Type LOCCallRptDesc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order = 8)]
        public CollatDesc_Type LOCCollatDesc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order = 9)]
        public LOCRiskDesc_Type LOCRiskDesc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order = 10)]
        public LOCClsDesc_Type LOCClsDesc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// XmlArray writes a wrapper element named LOCHistArray with one LOCHistInfo child per
        /// array entry. By default a null array writes no wrapper at all, while an empty array
        /// writes an empty wrapper.
        /// </summary>
        [XmlArray(Order = 11)]
        [XmlArrayItem("LOCHistInfo")]
        public LOCHistInfo_CType[] LOCHistArray
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order = 12)]
        public Custom_CType Custom
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Ver_1 at 13 and Ver_2 at 19 enclose LOCGdnceBal through LOCMasterAcctId in the element
        /// sequence, so members placed between them must keep Orders between 14 and 18.
        /// </summary>
        [XmlElement(Order = 13)]
        public Ver_1_CType Ver_1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order = 14)]
        public LOCGdnceBal_Type LOCGdnceBal
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order = 15)]
        public LOCGdnceAvlBal_Type LOCGdnceAvlBal
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order = 16)]
        public LOCPrincRedAmt_Type LOCPrincRedAmt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order = 17)]
        public LOCGdnceOrder_Type LOCGdnceOrder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order = 18)]
        public LOCMasterAcctId_Type LOCMasterAcctId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order = 19)]
        public Ver_2_CType Ver_2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// During deserialization, elements in the TPG namespace that match no named property are
        /// gathered here rather than dropped. Order 20 puts them after Ver_2 when the record is
        /// written.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 20)]
        public XmlElement[] Any
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create the instance before
        /// it fills in any property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LOCAcctInqRec_CType()
        {
        }
    }
}
