/*
 * Describes one IdRiskMatchRec entry, the item type of IdRiskMatchArray in the check risk inquiry
 * record, as the ordered elements IdRiskMatchType, IdRiskMatchStatType and Ver_1.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IdRiskMatchRec_CType
    {

        private IdRiskMatchType_Type idRiskMatchTypeField;

        private IdRiskMatchStatType_Type idRiskMatchStatTypeField;

        private Ver_1_CType ver_1Field;

        private XmlElement[] anyField;

        [XmlElement(Order = 0)]
        public IdRiskMatchType_Type IdRiskMatchType { set { } }

        [XmlElement(Order = 1)]
        public IdRiskMatchStatType_Type IdRiskMatchStatType { set { } }

        [XmlElement(Order = 2)]
        public Ver_1_CType Ver_1 { set { } }

        /// <summary>
        /// Order 3 keeps this after Ver_1; it takes the unmatched child elements from the stated
        /// namespace.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        public XmlElement[] Any { set { } }
    }
}
