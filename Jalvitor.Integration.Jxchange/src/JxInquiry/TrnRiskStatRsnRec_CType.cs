/*
 * Describes one reason entry inside the TrnRiskStatRsnArray of TrnRiskStatRec as the ordered
 * elements TrnRiskStatRsnCode, TrnRiskStatRsnDesc and Ver_1, with a trailing catch-all.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnRiskStatRsnRec_CType
    {

        private TrnRiskStatRsnCode_Type trnRiskStatRsnCodeField;

        private TrnRiskStatRsnDesc_Type trnRiskStatRsnDescField;

        private Ver_1_CType ver_1Field;

        private XmlElement[] anyField;

        [XmlElement(Order = 0)]
        public TrnRiskStatRsnCode_Type TrnRiskStatRsnCode { set { } }

        [XmlElement(Order = 1)]
        public TrnRiskStatRsnDesc_Type TrnRiskStatRsnDesc { set { } }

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
