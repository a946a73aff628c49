/*
 * Describes one entry as ordered child elements: CoBorwName, tax id, phone list, status,
 * ethnicity, race list, gender and age, then Ver_1, further ethnicity, gender, score and ethnic
 * lists, Ver_2 and unmatched elements. Some members write nil elements when null, while the others
 * are simply left out.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnAppCoBorwInfo_CType
    {
        [XmlElement(Order = 0)]
        public PersonName_CType CoBorwName { get; set; }

        /// <summary>
        /// With IsNullable true, a null value is still written as an empty element carrying
        /// xsi:nil="true" instead of being omitted.
        /// </summary>
        [XmlElement(IsNullable = true, Order = 1)]
        public TaxId_Type CoBorwTaxId { get; set; }

        /// <summary>
        /// Writes a CoBorwPhoneArray wrapper with one PhoneInfo child per entry. A null array
        /// writes no wrapper at all.
        /// </summary>
        [XmlArray(Order = 2)]
        [XmlArrayItem("PhoneInfo")]
        public PhoneInfo_CType[] CoBorwPhoneArray { get; set; }

        [XmlElement(IsNullable = true, Order = 3)]
        public MartialStatType_Type CoBorwMartialStatType { get; set; }

        [XmlElement(IsNullable = true, Order = 4)]
        public EthnicType_Type CoBorwEthnicType { get; set; }

        /// <summary>
        /// IsNullable false on the item means a null entry inside the array produces no RaceInfo
        /// element.
        /// </summary>
        [XmlArray(Order = 5)]
        [XmlArrayItem("BorwRaceInfo", IsNullable = false)]
        public BorwRaceInfo_CType[] CoBorwRaceArray { get; set; }

        [XmlElement(IsNullable = true, Order = 6)]
        public CoBorwGender_Type CoBorwGender { get; set; }

        [XmlElement(IsNullable = true, Order = 7)]
        public CoBorwAge_Type CoBorwAge { get; set; }

        [XmlElement(Order = 8)]
        public Ver_1_CType Ver_1 { get; set; }
        [XmlElement(Order = 9)]
        public EthnicVal_Type CoBorwEthnicVal { get; set; }

        [XmlElement(Order = 10)]
        public EthnicColType_Type CoBorwEthnicColType { get; set; }

        [XmlElement(Order = 11)]
        public GenderColType_Type CoBorwGenderColType { get; set; }

        /// <summary>
        /// Each score entry becomes a CoBorwCrScoreRec child inside the CoBorwCrScoreArray wrapper.
        /// </summary>
        [XmlArray(Order = 12)]
        [XmlArrayItem("CoBorwCrScoreRec", IsNullable = false)]
        public CoBorwCrScoreRec_CType[] CoBorwCrScoreArray { get; set; }

        [XmlArray(Order = 13)]
        [XmlArrayItem("CoBorwEthnicRec", IsNullable = false)]
        public CoBorwEthnicRec_CType[] CoBorwEthnicArray { get; set; }

        [XmlElement(Order = 14)]
        public Ver_2_CType Ver_2 { get; set; }

        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 15)]
        public System.Xml.XmlElement[] Any { get; set; }
    }
}
