/*
 * Maps a complex record element whose children are a nested WireTrnInfoRec_CType, customer and
 * account identifiers, an account type, several description elements and a Ver_1 element.
 * XmlSerializer writes and expects the children in their Order values 0 through 11, and the Any
 * array in the last slot takes further elements of the same namespace that match no named member.
 * Every member carries an Order, which XmlSerializer requires of all members once any member has
 * one, so an added member needs an Order as well.
 */
using Jalvitor.Integration.Jxchange.JxInquiry;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireTmpltInqRec_CType
    {

        private WireTrnInfoRec_CType wireTrnInfoRecField;

        private CustId_Type custIdField;

        /// <summary>
        /// The WireAcctId element uses AcctId_Type here, while the search record types its
        /// WireAcctId as WireAcctId_Type; element names come from the property names.
        /// </summary>
        private AcctId_Type wireAcctIdField;
        private AcctType_Type wireAcctTypeField;

        private OffDesc_Type offDescField;

        private WireAnlysDesc_Type wireAnlysDescField;

        private WireStatDesc_Type wireStatDescField;

        private BrDesc_Type brDescField;

        private GLProdDesc_Type gLProdDescField;

        private WireXferTypeDesc_Type wireXferTypeDescField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Order 0 makes the nested transaction record the first child, ahead of the identifiers
        /// and descriptions.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public WireTrnInfoRec_CType WireTrnInfoRec
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public CustId_Type CustId
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public AcctId_Type WireAcctId
        {
            set
            {
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public AcctType_Type WireAcctType
        {
            set
            {
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public OffDesc_Type OffDesc
        {
            set
            {
            }
        }

        /// <summary>
        /// Orders 4 to 9 hold the description elements, each expected in this exact sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public WireAnlysDesc_Type WireAnlysDesc
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public WireStatDesc_Type WireStatDesc
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public BrDesc_Type BrDesc
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public GLProdDesc_Type GLProdDesc
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public WireXferTypeDesc_Type WireXferTypeDesc
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public Ver_1_CType Ver_1
        {
            set
            {
            }
        }

        /// <summary>
        /// Collects elements of the namespace that follow Ver_1 and match no named member; elements
        /// from other namespaces do not land here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 11)]
        public System.Xml.XmlElement[] Any
        {
            set
            {
            }
        }
    }
}
