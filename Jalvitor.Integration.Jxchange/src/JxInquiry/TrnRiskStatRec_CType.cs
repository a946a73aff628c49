/*
 * Describes one TrnRiskStatRec entry, the item type of TrnRiskStatArray in the check risk inquiry
 * record, as an ordered sequence. It runs from type, code, description and TrnRiskColStat through
 * a previous code, a nested array of reason records, Ver_1, a source description and Ver_2, and
 * ends with a catch-all. Element order follows the Order values 0 to 9.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnRiskStatRec_CType
    {

        private TrnRiskStatType_Type trnRiskStatTypeField;

        private TrnRiskStatCode_Type trnRiskStatCodeField;

        private TrnRiskStatDesc_Type trnRiskStatDescField;

        private TrnRiskColStat_Type trnRiskColStatField;

        /// <summary>
        /// Shares TrnRiskStatCode_Type with TrnRiskStatCode; only the property name,
        /// TrnRiskStatPrevCode, tells the two elements apart in XML.
        /// </summary>
        private TrnRiskStatCode_Type trnRiskStatPrevCodeField;

        private TrnRiskStatRsnRec_CType[] trnRiskStatRsnArrayField;

        private Ver_1_CType ver_1Field;

        private TrnRiskSrcDesc_Type trnRiskSrcDescField;

        private Ver_2_CType ver_2Field;

        private XmlElement[] anyField;

        [XmlElement(Order = 0)]
        public TrnRiskStatType_Type TrnRiskStatType { set { } }

        [XmlElement(Order = 1)]
        public TrnRiskStatCode_Type TrnRiskStatCode { set { } }

        [XmlElement(Order = 2)]
        public TrnRiskStatDesc_Type TrnRiskStatDesc { set { } }

        [XmlElement(Order = 3)]
        public TrnRiskColStat_Type TrnRiskColStat { set { } }

        [XmlElement(Order = 4)]
        public TrnRiskStatCode_Type TrnRiskStatPrevCode { set { } }

        /// <summary>
        /// Written as a TrnRiskStatRsnArray wrapper with one TrnRiskStatRsnRec child per entry;
        /// null entries get no nil element.
        /// </summary>
        [XmlArray(Order = 5)]
        [XmlArrayItem("TrnRiskStatRsnRec", IsNullable = false)]
        public TrnRiskStatRsnRec_CType[] TrnRiskStatRsnArray { set { } }

        [XmlElement(Order = 6)]
        public Ver_1_CType Ver_1 { set { } }

        [XmlElement(Order = 7)]
        public TrnRiskSrcDesc_Type TrnRiskSrcDesc { set { } }

        [XmlElement(Order = 8)]
        public Ver_2_CType Ver_2 { set { } }

        /// <summary>
        /// Collects leftover child elements in the stated namespace after Ver_2.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 9)]
        public XmlElement[] Any { set { } }
    }
}
