/*
 * Models the beneficiary side of an international wire as write-only members tagged with element
 * positions 0 to 21. The members run in this order: the beneficiary's id, id type, name, address
 * and emails; then its institution, a reference and a payee routing id; then an intermediary
 * institution with its address parts; and last the custom, version and extra elements.
 * WireIntlTrnInfoRec_CType holds one of these at position 5.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireIntlBenfInfoRec_CType
    {
        /// <summary>
        /// The fields mirror the setters one to one, and the class has no logic, so every value a
        /// caller assigns is stored as given, null included.
        /// </summary>
        WireBenfId_Type wireBenfIdField;
        WireBenfIdType_Type wireBenfIdTypeField;
        WireBenfName_Type wireBenfNameField;
        /// <summary>
        /// Addr_CType serves twice: here for the beneficiary, and again below for the beneficiary's
        /// financial institution.
        /// </summary>
        Addr_CType wireBenfAddrField;
        EmailInfo_CType[] wireBenfEmailArrayField;
        WireBenfFinInstId_Type wireBenfFinInstIdField;
        WireBenfFinInstName_Type wireBenfFinInstNameField;
        Addr_CType wireBenfFinInstAddrField;
        WireBenfRef_Type wireBenfRefField;
        FinInstRtId_Type payeeFinInstRtIdField;
        WireIntmdFinInstName_Type wireIntmdFinInstNameField;
        WireIntmdFinInstId_Type wireIntmdFinInstIdField;
        /// <summary>
        /// WireIntmdBankId reuses WireIntmdFinInstId_Type, so both intermediary ids share one
        /// shape.
        /// </summary>
        WireIntmdFinInstId_Type wireIntmdBankIdField;
        /// <summary>
        /// The intermediary address is kept as six separate leaf fields, unlike the two addresses
        /// above, which each use a single Addr_CType.
        /// </summary>
        StreetAddr1_Type intmdFinInstStreetAddr1Field;
        StreetAddr2_Type intmdFinInstStreetAddr2Field;
        City_Type intmdFinInstCityField;
        PostalCode_Type intmdFinInstPostalCodeField;
        StateProv_Type intmdFinInstStateProvField;
        CntryType_Type intmdFinInstCntryTypeField;
        Custom_CType customField;
        Ver_1_CType ver_1Field;
        XmlElement[] anyField;

        [XmlElement(Order=0)]
        public WireBenfId_Type WireBenfId { set { wireBenfIdField = value; } }

        [XmlElement(Order=1)]
        public WireBenfIdType_Type WireBenfIdType { set { wireBenfIdTypeField = value; } }

        [XmlElement(Order=2)]
        public WireBenfName_Type WireBenfName { set { wireBenfNameField = value; } }

        [XmlElement(Order=3)]
        public Addr_CType WireBenfAddr { set { wireBenfAddrField = value; } }

        /// <summary>
        /// XmlArray with XmlArrayItem lays the emails out as one WireBenfEmailArray wrapper element
        /// that holds one EmailInfo child per entry.
        /// </summary>
        [XmlArray(Order=4)]
        [XmlArrayItem("EmailInfo")]
        public EmailInfo_CType[] WireBenfEmailArray { set { wireBenfEmailArrayField = value; } }

        [XmlElement(Order=5)]
        public WireBenfFinInstId_Type WireBenfFinInstId { set { wireBenfFinInstIdField = value; } }

        [XmlElement(Order=6)]
        public WireBenfFinInstName_Type WireBenfFinInstName { set { wireBenfFinInstNameField = value; } }

        [XmlElement(Order=7)]
        public Addr_CType WireBenfFinInstAddr { set { wireBenfFinInstAddrField = value; } }

        [XmlElement(Order=8)]
        public WireBenfRef_Type WireBenfRef { set { wireBenfRefField = value; } }

        /// <summary>
        /// PayeeFinInstRtId uses the plain FinInstRtId_Type, a bare text element with no
        /// attributes.
        /// </summary>
        [XmlElement(Order=9)]
        public FinInstRtId_Type PayeeFinInstRtId { set { payeeFinInstRtIdField = value; } }

        [XmlElement(Order=10)]
        public WireIntmdFinInstName_Type WireIntmdFinInstName { set { wireIntmdFinInstNameField = value; } }

        [XmlElement(Order=11)]
        public WireIntmdFinInstId_Type WireIntmdFinInstId { set { wireIntmdFinInstIdField = value; } }

        [XmlElement(Order=12)]
        public WireIntmdFinInstId_Type WireIntmdBankId { set { wireIntmdBankIdField = value; } }

        [XmlElement(Order=13)]
        public StreetAddr1_Type IntmdFinInstStreetAddr1 { set { intmdFinInstStreetAddr1Field = value; } }

        [XmlElement(Order=14)]
        public StreetAddr2_Type IntmdFinInstStreetAddr2 { set { intmdFinInstStreetAddr2Field = value; } }

        [XmlElement(Order=15)]
        public City_Type IntmdFinInstCity { set { intmdFinInstCityField = value; } }

        [XmlElement(Order=16)]
        public PostalCode_Type IntmdFinInstPostalCode { set { intmdFinInstPostalCodeField = value; } }

        [XmlElement(Order=17)]
        public StateProv_Type IntmdFinInstStateProv { set { intmdFinInstStateProvField = value; } }

        [XmlElement(Order=18)]
        public CntryType_Type IntmdFinInstCntryType { set { intmdFinInstCntryTypeField = value; } }

        /// <summary>
        /// No member here sets IsNullable, unlike Custom in WireIntlTrnInfoRec_CType, so a null
        /// value is not declared to be written as an xsi:nil element.
        /// </summary>
        [XmlElement(Order=19)]
        public Custom_CType Custom { set { customField = value; } }

        [XmlElement(Order=20)]
        public Ver_1_CType Ver_1 { set { ver_1Field = value; } }

        /// <summary>
        /// Order values run from 0 to 21 with no gap. A new member needs its own unique Order,
        /// because once any element member carries one, all of them must.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=21)]
        public XmlElement[] Any { set { anyField = value; } }
    }
}
