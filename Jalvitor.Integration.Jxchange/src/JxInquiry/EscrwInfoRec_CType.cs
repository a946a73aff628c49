/*
 * Defines the XML serialization shapes for an escrow information record, all in one shared schema
 * namespace. EscrwInfoRec_CType is the container. Each of its properties maps one child element at
 * a fixed Order and is typed as a small wrapper class, and a wildcard array comes last for
 * elements that no named property matches. Each wrapper class shown has the same layout: two
 * string attributes, JHANull and Rstr, next to one text value. That value's CLR type (string, int,
 * decimal or date-only DateTime) decides how the element's character content is formatted and
 * parsed. The mapping comes entirely from System.Xml.Serialization attributes on the properties.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// Every type here uses this namespace, so the record's child elements and the wrapper types'
    /// content all resolve under one namespace.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwInfoRec_CType
    {
        private EscrwPmtAgentCode_Type escrwPmtAgentCodeField;

        private EscrwPmtCompCode_Type escrwPmtCompCodeField;

        private EscrwDistrTerm_Type escrwDistrTermField;

        private EscrwDistrTermUnit_Type escrwDistrTermUnitField;

        private EscrwDistrDOM_Type escrwDistrDOMField;

        private EscrwPayeeCode_Type escrwPayeeCodeField;

        private EscrwStat_Type escrwStatField;

        private EscrwLastDistrAmt_Type escrwLastDistrAmtField;

        private EscrwLastDistrDt_Type escrwLastDistrDtField;

        private EscrwLastDistrRate_Type escrwLastDistrRateField;

        private EscrwLastDistrTaxAmt_Type escrwLastDistrTaxAmtField;

        private EscrwLastDistrTaxRate_Type escrwLastDistrTaxRateField;

        private EscrwDistrAmt_Type escrwDistrAmtField;

        private EscrwDistrDt_Type escrwDistrDtField;

        private EscrwDistrRate_Type escrwDistrRateField;

        private EscrwDistrTaxAmt_Type escrwDistrTaxAmtField;

        private EscrwDistrTaxRate_Type escrwDistrTaxRateField;

        private EscrwTaxRefId_Type escrwTaxRefIdField;

        private EscrwPrtNotCode_Type escrwPrtNotCodeField;

        private InsurPlcyExpDt_Type insurPlcyExpDtField;

        private InsurPlcyOrigDt_Type insurPlcyOrigDtField;

        private InsurPlcyTerm_Type insurPlcyTermField;

        private InsurPlcyTermUnit_Type insurPlcyTermUnitField;

        private InsurPlcyPremium_Type insurPlcyPremiumField;

        private InsurPlcyId_Type insurPlcyIdField;

        private InsurPlcyAmt_Type insurPlcyAmtField;

        private InsurPlcyRenDt_Type insurPlcyRenDtField;

        private PropLegalInfo_Type propLegalInfoField;

        private PropParcelId_Type propParcelIdField;

        private PMICancelDt_Type pMICancelDtField;

        private PMIExpDt_Type pMIExpDtField;

        private PMILTVNotCode_Type pMILTVNotCodeField;

        private PMICancelCode_Type pMICancelCodeField;

        private PMICancelNotCode_Type pMICancelNotCodeField;

        private ForcedPlaceInsur_Type forcedPlaceInsurField;

        private Ver_1_CType ver_1Field;

        private PMIHOEPANotCode_Type pMIHOEPANotCodeField;

        private Ver_2_CType ver_2Field;

        private EscrwPrvdPropType_Type escrwPrvdPropTypeField;

        private PMIHighRiskType_Type pMIHighRiskTypeField;

        private Ver_3_CType ver_3Field;

        private InsurPlcyRebate_Type insurPlcyRebateField;

        private Ver_4_CType ver_4Field;

        private CurPMILTVRatio_Type curPMILTVRatioField;

        private Ver_5_CType ver_5Field;

        private OpenBal_Type openBalField;

        private EscrwPmtStartDt_Type escrwPmtStartDtField;

        private EscrwDistrStartDt_Type escrwDistrStartDtField;

        private Ver_6_CType ver_6Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Order makes the element position explicit. Once one member sets Order, XmlSerializer
        /// requires every serialized member to set it, and it writes and expects elements in
        /// ascending Order, so changing a number here changes the wire sequence. IsNullable=true
        /// means a null value is written as an empty element marked xsi:nil="true" instead of being
        /// left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public EscrwPmtAgentCode_Type EscrwPmtAgentCode { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true)]
        public EscrwPmtCompCode_Type EscrwPmtCompCode { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true)]
        public EscrwDistrTerm_Type EscrwDistrTerm { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=3, IsNullable=true)]
        public EscrwDistrTermUnit_Type EscrwDistrTermUnit { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=4, IsNullable=true)]
        public EscrwDistrDOM_Type EscrwDistrDOM { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=5, IsNullable=true)]
        public EscrwPayeeCode_Type EscrwPayeeCode { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=6, IsNullable=true)]
        public EscrwStat_Type EscrwStat { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=7, IsNullable=true)]
        public EscrwLastDistrAmt_Type EscrwLastDistrAmt { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=8, IsNullable=true)]
        public EscrwLastDistrDt_Type EscrwLastDistrDt { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=9, IsNullable=true)]
        public EscrwLastDistrRate_Type EscrwLastDistrRate { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=10, IsNullable=true)]
        public EscrwLastDistrTaxAmt_Type EscrwLastDistrTaxAmt { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=11, IsNullable=true)]
        public EscrwLastDistrTaxRate_Type EscrwLastDistrTaxRate { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=12, IsNullable=true)]
        public EscrwDistrAmt_Type EscrwDistrAmt { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=13, IsNullable=true)]
        public EscrwDistrDt_Type EscrwDistrDt { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=14, IsNullable=true)]
        public EscrwDistrRate_Type EscrwDistrRate { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=15, IsNullable=true)]
        public EscrwDistrTaxAmt_Type EscrwDistrTaxAmt { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=16, IsNullable=true)]
        public EscrwDistrTaxRate_Type EscrwDistrTaxRate { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=17, IsNullable=true)]
        public EscrwTaxRefId_Type EscrwTaxRefId { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=18, IsNullable=true)]
        public EscrwPrtNotCode_Type EscrwPrtNotCode { set { } }

        /// <summary>
        /// Order 19 through 26 hold the insurance policy elements, and they must keep this relative
        /// sequence with the escrow elements before them and the property elements after them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=19, IsNullable=true)]
        public InsurPlcyExpDt_Type InsurPlcyExpDt { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=20, IsNullable=true)]
        public InsurPlcyOrigDt_Type InsurPlcyOrigDt { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=21, IsNullable=true)]
        public InsurPlcyTerm_Type InsurPlcyTerm { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=22, IsNullable=true)]
        public InsurPlcyTermUnit_Type InsurPlcyTermUnit { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=23, IsNullable=true)]
        public InsurPlcyPremium_Type InsurPlcyPremium { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=24, IsNullable=true)]
        public InsurPlcyId_Type InsurPlcyId { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=25, IsNullable=true)]
        public InsurPlcyAmt_Type InsurPlcyAmt { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=26, IsNullable=true)]
        public InsurPlcyRenDt_Type InsurPlcyRenDt { set { } }

        /// <summary>
        /// PropLegalInfo and PropParcelId, at Order 27 and 28, sit between the insurance group and
        /// the PMI group that starts at Order 29.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=27, IsNullable=true)]
        public PropLegalInfo_Type PropLegalInfo { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=28, IsNullable=true)]
        public PropParcelId_Type PropParcelId { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=29, IsNullable=true)]
        public PMICancelDt_Type PMICancelDt { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=30, IsNullable=true)]
        public PMIExpDt_Type PMIExpDt { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=31, IsNullable=true)]
        public PMILTVNotCode_Type PMILTVNotCode { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=32, IsNullable=true)]
        public PMICancelCode_Type PMICancelCode { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=33, IsNullable=true)]
        public PMICancelNotCode_Type PMICancelNotCode { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=34, IsNullable=true)]
        public ForcedPlaceInsur_Type ForcedPlaceInsur { set { } }

        /// <summary>
        /// Ver_1 does not set IsNullable, so when it is null no element is written at all, unlike
        /// the nil-marked elements before it. Ver_2 through Ver_6 behave the same way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public Ver_1_CType Ver_1 { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=36, IsNullable=true)]
        public PMIHOEPANotCode_Type PMIHOEPANotCode { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public Ver_2_CType Ver_2 { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=38, IsNullable=true)]
        public EscrwPrvdPropType_Type EscrwPrvdPropType { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=39, IsNullable=true)]
        public PMIHighRiskType_Type PMIHighRiskType { set { } }

        /// <summary>
        /// From Order 40 onward no member sets IsNullable, so each of these elements is simply
        /// absent when null rather than written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public Ver_3_CType Ver_3 { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public InsurPlcyRebate_Type InsurPlcyRebate { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public Ver_4_CType Ver_4 { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public CurPMILTVRatio_Type CurPMILTVRatio { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public Ver_5_CType Ver_5 { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public OpenBal_Type OpenBal { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public EscrwPmtStartDt_Type EscrwPmtStartDt { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public EscrwDistrStartDt_Type EscrwDistrStartDt { set { } }

        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public Ver_6_CType Ver_6 { set { } }

        /// <summary>
        /// On read, XmlAnyElement collects any element in this namespace that no named property
        /// above matches. Because its Order of 49 is the highest, it writes those elements back
        /// after every named one. Elements from another namespace are not captured by this
        /// wildcard. A new named element must take an Order below 49, or Any must be renumbered, so
        /// the wildcard stays last.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=49, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any { set { } }
    }

    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwPmtAgentCode_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// XmlAttribute with no name uses the property name, so this maps an attribute literally
        /// named JHANull. A null string is left out of the output rather than written as an empty
        /// attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { set { } }

        /// <summary>
        /// XmlText binds Value to the element's character content, so the data sits as text beside
        /// the two attributes rather than in a child element. A class can have only one such
        /// member.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { set { } }
    }

    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwPmtCompCode_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { set { } }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { set { } }
    }

    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwDistrTerm_Type
    {
        private string jHANullField;

        private string rstrField;

        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { set { } }

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value { set { } }
    }

    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwDistrTermUnit_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { set { } }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { set { } }
    }

    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwDistrDOM_Type
    {
        private string jHANullField;

        private string rstrField;

        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { set { } }

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value { set { } }
    }

    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwPayeeCode_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { set { } }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { set { } }
    }

    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwStat_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { set { } }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { set { } }
    }

    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwLastDistrAmt_Type
    {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { set { } }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value { set { } }
    }

    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwLastDistrDt_Type
    {
        private string jHANullField;

        private string rstrField;

        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { set { } }

        /// <summary>
        /// DataType="date" maps Value to xs:date, so only the date part is written, in yyyy-MM-dd
        /// form. Any time of day on the DateTime is dropped on write, and a value read back always
        /// has a zero time component.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value { set { } }
    }

    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwLastDistrRate_Type
    {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { set { } }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value { set { } }
    }

    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwLastDistrTaxAmt_Type
    {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { set { } }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value { set { } }
    }

    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwLastDistrTaxRate_Type
    {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { set { } }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value { set { } }
    }
}
