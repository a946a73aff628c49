/*
 * Writes CoBorwCrScoreId, CoBorwCrScoreModelCode, CoBorwCrScoreModelDesc and CoBorwCrScoreModelVal
 * in that order, then Ver_1, then any leftover elements. Each property's Order value fixes where
 * its element goes.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CoBorwCrScoreRec_CType
    {
        [XmlElement(Order = 0)]
        public CrScoreId_Type CoBorwCrScoreId { get; set; }

        [XmlElement(Order = 1)]
        public CrScoreModelCode_Type CoBorwCrScoreModelCode { get; set; }

        [XmlElement(Order = 2)]
        public CrScoreModelDesc_Type CoBorwCrScoreModelDesc { get; set; }

        [XmlElement(Order = 3)]
        public CrScoreModelVal_Type CoBorwCrScoreModelVal { get; set; }

        [XmlElement(Order = 4)]
        public Ver_1_CType Ver_1 { get; set; }

        /// <summary>
        /// Holds child elements in this namespace that match no named property, so they are kept
        /// when the object is read and written again.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        public System.Xml.XmlElement[] Any { get; set; }
    }
}
