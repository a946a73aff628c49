/*
 * Serializes PrioritySeq, CoBorwEthnicType, CoBorwEthnicVal and CoBorwEthnicColType in that
 * sequence, then Ver_1 and any unmatched elements.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CoBorwEthnicRec_CType
    {
        /// <summary>
        /// Once any member has an Order, XmlSerializer requires every serialized member to have
        /// one, so an added property needs its own number.
        /// </summary>
        [XmlElement(Order = 0)]
        public PrioritySeq_Type PrioritySeq { get; set; }

        [XmlElement(Order = 1)]
        public EthnicType_Type CoBorwEthnicType { get; set; }

        [XmlElement(Order = 2)]
        public EthnicVal_Type CoBorwEthnicVal { get; set; }

        [XmlElement(Order = 3)]
        public EthnicColType_Type CoBorwEthnicColType { get; set; }

        [XmlElement(Order = 4)]
        public Ver_1_CType Ver_1 { get; set; }

        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        public System.Xml.XmlElement[] Any { get; set; }
    }
}
