/*
 * Models an international wire as write-only members tagged with element positions 0 to 10. The
 * members run in this order: WireNotType, WireSrc, WireAmt, CurrType and Cntry; then the
 * WireIntlBenfInfoRec and WireOrignToBenfInfoRec records; then a list of RmkInfo_CType entries;
 * and last the custom, version and extra elements.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireIntlTrnInfoRec_CType
    {
        WireNotType_Type wireNotTypeField;
        WireSrc_Type wireSrcField;
        WireAmt_Type wireAmtField;
        CurrType_Type currTypeField;
        /// <summary>
        /// Cntry reuses CntryType_Type, the same type the beneficiary record uses for the
        /// intermediary institution's country.
        /// </summary>
        CntryType_Type cntryField;
        WireIntlBenfInfoRec_CType wireIntlBenfInfoRecField;
        WireOrignToBenfInfoRec_CType wireOrignToBenfInfoRecField;
        RmkInfo_CType[] wireRecvFinInstRmkArrayField;
        Custom_CType customField;
        Ver_1_CType ver_1Field;
        XmlElement[] anyField;

        [XmlElement(Order=0)]
        public WireNotType_Type WireNotType { set { wireNotTypeField = value; } }

        [XmlElement(Order=1)]
        public WireSrc_Type WireSrc { set { wireSrcField = value; } }

        [XmlElement(Order=2)]
        public WireAmt_Type WireAmt { set { wireAmtField = value; } }

        [XmlElement(Order=3)]
        public CurrType_Type CurrType { set { currTypeField = value; } }

        [XmlElement(Order=4)]
        public CntryType_Type Cntry { set { cntryField = value; } }

        [XmlElement(Order=5)]
        public WireIntlBenfInfoRec_CType WireIntlBenfInfoRec { set { wireIntlBenfInfoRecField = value; } }

        [XmlElement(Order=6)]
        public WireOrignToBenfInfoRec_CType WireOrignToBenfInfoRec { set { wireOrignToBenfInfoRecField = value; } }

        /// <summary>
        /// The list is laid out as one WireRecvFinInstRmkArray wrapper element that holds one
        /// RmkInfo element per entry.
        /// </summary>
        [XmlArray(Order=7)]
        [XmlArrayItem("RmkInfo")]
        public RmkInfo_CType[] WireRecvFinInstRmkArray { set { wireRecvFinInstRmkArrayField = value; } }

        /// <summary>
        /// Custom is the only IsNullable member here, so a null Custom is declared to be written as
        /// an xsi:nil element rather than left out.
        /// </summary>
        [XmlElement(Order=8, IsNullable=true)]
        public Custom_CType Custom { set { customField = value; } }

        [XmlElement(Order=9)]
        public Ver_1_CType Ver_1 { set { ver_1Field = value; } }

        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        public XmlElement[] Any { set { anyField = value; } }
    }
}
