/*
 * Describes one result row of a line-of-credit account search as an XML type in the TPG namespace.
 * Its properties map to child elements in a fixed Order from 0 to 15, covering account identity,
 * balances, status, percent used and officer data, followed by Ver_1, LOCGdnceOrder, Ver_2 and a
 * catch-all Any array. LOCAcctSrchResponse carries these rows inside its LOCAcctSrchRecArray.
 */
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// The namespace must match the one given on LOCAcctSrchResponse's array items, or those rows
    /// would not bind to this type.
    /// </summary>
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCAcctSrchRec_CType
    {
        private AccountId_CType accountIdField;

        private AcctId_Type lOCAcctIdField;

        private AcctType_Type lOCAcctTypeField;

        private CustId_Type lOCCustIdField;

        private CurBal_Type curBalField;

        private OrigBal_Type origBalField;

        private AcctStat_Type acctStatField;

        private AcctStatDesc_Type acctStatDescField;

        private LOCPctUse_Type lOCPctUseField;

        private OffCode_Type offCodeField;

        private OffDesc_Type offDescField;

        private Custom_CType customLOCAcctSrchRecField;

        private Ver_1_CType ver_1Field;

        private LOCGdnceOrder_Type lOCGdnceOrderField;

        private Ver_2_CType ver_2Field;

        private XmlElement[] anyField;

        /// <summary>
        /// Every serialized member has an Order, as XmlSerializer requires once any member has one.
        /// The element sequence runs from AccountId at 0 to Any at 15.
        /// </summary>
        [XmlElement(Order = 0)]
        public AccountId_CType AccountId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order = 1)]
        public AcctId_Type LOCAcctId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order = 2)]
        public AcctType_Type LOCAcctType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order = 3)]
        public CustId_Type LOCCustId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order = 4)]
        public CurBal_Type CurBal
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order = 5)]
        public OrigBal_Type OrigBal
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order = 6)]
        public AcctStat_Type AcctStat
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order = 7)]
        public AcctStatDesc_Type AcctStatDesc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// LOCPctUse wraps a single decimal that is written as the element's text, so the element
        /// looks like a plain number.
        /// </summary>
        [XmlElement(Order = 8)]
        public LOCPctUse_Type LOCPctUse
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order = 9)]
        public OffCode_Type OffCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order = 10)]
        public OffDesc_Type OffDesc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// The element name comes from the property name, so this custom block serializes as
        /// CustomLOCAcctSrchRec, not as the Custom used by the inquiry record.
        /// </summary>
        [XmlElement(Order = 11)]
        public Custom_CType CustomLOCAcctSrchRec
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order = 12)]
        public Ver_1_CType Ver_1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order = 13)]
        public LOCGdnceOrder_Type LOCGdnceOrder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order = 14)]
        public Ver_2_CType Ver_2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Unmatched elements in the TPG namespace are kept here, after Ver_2, so they can be
        /// carried through deserialization and written back again.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 15)]
        public XmlElement[] Any
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// XmlSerializer calls this parameterless constructor when it creates each search row
        /// during deserialization.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LOCAcctSrchRec_CType()
        {
        }
    }
}
