/*
 * Defines the body of a wrapped SOAP response and the XmlSerializer shapes nested under it. The
 * message contract names one wrapper element and lays out its body members by their Order values,
 * while elements it does not recognise in the same namespace are gathered into an XmlElement
 * array. The record classes map each property to a child element in a fixed sequence. The small
 * leaf classes each carry two string attributes plus a text value typed as string, date or
 * decimal. Every type here uses the same XML namespace, so changing it means changing every
 * attribute that repeats it.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// IsWrapped = true puts every body member inside a single element with this wrapper name and
    /// namespace; without it the members would be separate top-level body parts and would no longer
    /// line up with the wrapped response element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "TaxPlnBenfSrchResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class TaxPlnBenfSrchResponse
    {
        /// <summary>
        /// IsNullable = true makes a null field go out as an empty element marked xsi:nil instead
        /// of being left out, and lets such a nil element read back as null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        public CustId_Type CustId;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        public AccountId_CType AccountId;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        public PersonName_CType PersonName;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        public TaxId_Type TaxId;
        /// <summary>
        /// The array becomes one wrapper element holding a BenfSrchRec child per item; a null array
        /// is written as a nil wrapper, while IsNullable = false on the items means a null entry is
        /// skipped rather than written as a nil child.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("BenfSrchRec", IsNullable = false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        public BenfSrchRec_CType[] BenfSrchRecArray;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        public Custom_CType Custom;
        /// <summary>
        /// Body elements from this namespace that match no named member are collected here, so
        /// unexpected content is kept after reading; Order values only rank members, so 8 places
        /// this after Custom at 6.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Record type whose properties become child elements in the sequence set by their Order
    /// values, 0 through 16.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PlnCustRec_CType
    {
        private PlnCust_CType plnCustField;
        private PlnAddrInfo_CType plnAddrInfoField;
        private PlnDesc_Type plnDescField;
        private BenfDistDesc_Type benfDistDescField;
        private PlnFeeDesc_Type plnFeeDescField;
        private SpousPlnDesc_Type spousPlnDescField;
        private CustAgeAtEOY_Type custAgeAtEOYField;
        private BirthDt_Type birthDtField;
        private DeceasedDt_Type deceasedDtField;
        private PlnAvgRate_Type plnAvgRateField;
        private PlnCurBal_Type plnCurBalField;
        private PlnYTDInt_Type plnYTDIntField;
        private PlnType_Type plnTypeField;
        private CondNotfInfo_CType[] condNotfArrayField;
        private Custom_CType customField;
        private Ver_1_CType ver_1Field;
        private System.Xml.XmlElement[] anyField;
        /// <summary>
        /// Once one member carries an Order, XmlSerializer requires an Order on every element,
        /// array and any-element member, so a property added here without one makes the serializer
        /// throw when it builds its mapping.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public PlnCust_CType PlnCust { set { } }

        /// <summary>
        /// None of this record's elements set IsNullable, so a null member is simply omitted from
        /// the output rather than written as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 1)]
        public PlnAddrInfo_CType PlnAddrInfo { set { } }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public PlnDesc_Type PlnDesc { set { } }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public BenfDistDesc_Type BenfDistDesc { set { } }

        [System.Xml.Serialization.XmlElement(Order = 4)]
        public PlnFeeDesc_Type PlnFeeDesc { set { } }

        [System.Xml.Serialization.XmlElement(Order = 5)]
        public SpousPlnDesc_Type SpousPlnDesc { set { } }

        [System.Xml.Serialization.XmlElement(Order = 6)]
        public CustAgeAtEOY_Type CustAgeAtEOY { set { } }

        [System.Xml.Serialization.XmlElement(Order = 7)]
        public BirthDt_Type BirthDt { set { } }

        [System.Xml.Serialization.XmlElement(Order = 8)]
        public DeceasedDt_Type DeceasedDt { set { } }

        [System.Xml.Serialization.XmlElement(Order = 9)]
        public PlnAvgRate_Type PlnAvgRate { set { } }

        [System.Xml.Serialization.XmlElement(Order = 10)]
        public PlnCurBal_Type PlnCurBal { set { } }

        [System.Xml.Serialization.XmlElement(Order = 11)]
        public PlnYTDInt_Type PlnYTDInt { set { } }

        [System.Xml.Serialization.XmlElement(Order = 12)]
        public PlnType_Type PlnType { set { } }

        /// <summary>
        /// Produces a CondNotfArray element that wraps one CondNotfInfo child per item; with no
        /// IsNullable, a null array writes nothing at this position.
        /// </summary>
        [System.Xml.Serialization.XmlArray(Order = 13)]
        [System.Xml.Serialization.XmlArrayItem("CondNotfInfo")]
        public CondNotfInfo_CType[] CondNotfArray { set { } }

        [System.Xml.Serialization.XmlElement(Order = 14)]
        public Custom_CType Custom { set { } }

        [System.Xml.Serialization.XmlElement(Order = 15)]
        public Ver_1_CType Ver_1 { set { } }

        /// <summary>
        /// Holds the highest Order, 16, so any extra elements in the shared namespace are placed
        /// after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 16)]
        public System.Xml.XmlElement[] Any { set { } }
    }

    /// <summary>
    /// Record whose members map to elements ordered 0 through 22; most are nullable leaf types,
    /// while Ver_1, Ver_2, Ver_3 and PlanDistDeceasedDt are not marked nullable and are dropped
    /// when null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PlnCust_CType
    {
        private BenfDistCode_Type benfDistCodeField;
        private DeathDistDt_Type deathDistDtField;
        private DeathDist_Type deathDistField;
        private FirstContrbDt_Type firstContrbDtField;
        private OrigOwnCustId_Type origOwnCustIdField;
        private OrigOwnBirthDt_Type origOwnBirthDtField;
        private OrigOwnDeceaseDt_Type origOwnDeceaseDtField;
        private OrigOwnName_Type origOwnNameField;
        private PlnEstbDt_Type plnEstbDtField;
        private PlnFeeAmt_Type plnFeeAmtField;
        private PlnFeeCode_Type plnFeeCodeField;
        private QRPCustId_Type qRPCustIdField;
        private QRPPlnId_Type qRPPlnIdField;
        private SoleSpousBenf_Type soleSpousBenfField;
        private SpousPlnCode_Type spousPlnCodeField;
        private SpousSingleOwn_Type spousSingleOwnField;
        private Ver_1_CType ver_1Field;
        private CntrbAmtPriorYTD_Type cntrbAmtPriorYTDField;
        private CntrbAmtYTD_Type cntrbAmtYTDField;
        private Ver_2_CType ver_2Field;
        private DeceasedDt_Type planDistDeceasedDtField;
        private Ver_3_CType ver_3Field;
        private System.Xml.XmlElement[] anyField;
        /// <summary>
        /// A null leaf object here serializes as an element carrying xsi:nil, so a reader can tell
        /// an explicit nil from an element that is absent.
        /// </summary>
        [System.Xml.Serialization.XmlElement(IsNullable = true, Order = 0)]
        public BenfDistCode_Type BenfDistCode { set { } }

        [System.Xml.Serialization.XmlElement(IsNullable = true, Order = 1)]
        public DeathDistDt_Type DeathDistDt { set { } }

        [System.Xml.Serialization.XmlElement(IsNullable = true, Order = 2)]
        public DeathDist_Type DeathDist { set { } }

        [System.Xml.Serialization.XmlElement(IsNullable = true, Order = 3)]
        public FirstContrbDt_Type FirstContrbDt { set { } }

        [System.Xml.Serialization.XmlElement(IsNullable = true, Order = 4)]
        public OrigOwnCustId_Type OrigOwnCustId { set { } }

        [System.Xml.Serialization.XmlElement(IsNullable = true, Order = 5)]
        public OrigOwnBirthDt_Type OrigOwnBirthDt { set { } }

        [System.Xml.Serialization.XmlElement(IsNullable = true, Order = 6)]
        public OrigOwnDeceaseDt_Type OrigOwnDeceaseDt { set { } }

        [System.Xml.Serialization.XmlElement(IsNullable = true, Order = 7)]
        public OrigOwnName_Type OrigOwnName { set { } }

        [System.Xml.Serialization.XmlElement(IsNullable = true, Order = 8)]
        public PlnEstbDt_Type PlnEstbDt { set { } }

        [System.Xml.Serialization.XmlElement(IsNullable = true, Order = 9)]
        public PlnFeeAmt_Type PlnFeeAmt { set { } }

        [System.Xml.Serialization.XmlElement(IsNullable = true, Order = 10)]
        public PlnFeeCode_Type PlnFeeCode { set { } }

        [System.Xml.Serialization.XmlElement(IsNullable = true, Order = 11)]
        public QRPCustId_Type QRPCustId { set { } }

        [System.Xml.Serialization.XmlElement(IsNullable = true, Order = 12)]
        public QRPPlnId_Type QRPPlnId { set { } }

        [System.Xml.Serialization.XmlElement(IsNullable = true, Order = 13)]
        public SoleSpousBenf_Type SoleSpousBenf { set { } }

        [System.Xml.Serialization.XmlElement(IsNullable = true, Order = 14)]
        public SpousPlnCode_Type SpousPlnCode { set { } }

        [System.Xml.Serialization.XmlElement(IsNullable = true, Order = 15)]
        public SpousSingleOwn_Type SpousSingleOwn { set { } }

        /// <summary>
        /// Ver_1 sits between nullable leaf elements but is not itself nullable, so when it is null
        /// no element is written at this position and the members ordered 17 onward follow
        /// directly.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 16)]
        public Ver_1_CType Ver_1 { set { } }

        [System.Xml.Serialization.XmlElement(IsNullable = true, Order = 17)]
        public CntrbAmtPriorYTD_Type CntrbAmtPriorYTD { set { } }

        [System.Xml.Serialization.XmlElement(IsNullable = true, Order = 18)]
        public CntrbAmtYTD_Type CntrbAmtYTD { set { } }

        [System.Xml.Serialization.XmlElement(Order = 19)]
        public Ver_2_CType Ver_2 { set { } }

        /// <summary>
        /// The element name comes from the property, not the type, so this reuse of DeceasedDt_Type
        /// is written as PlanDistDeceasedDt rather than DeceasedDt.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 20)]
        public DeceasedDt_Type PlanDistDeceasedDt { set { } }

        [System.Xml.Serialization.XmlElement(Order = 21)]
        public Ver_3_CType Ver_3 { set { } }

        /// <summary>
        /// Order 22 places any unmatched elements in the shared namespace after Ver_3.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 22)]
        public System.Xml.XmlElement[] Any { set { } }
    }

    /// <summary>
    /// Leaf type in which JHANull and Rstr become attributes of the element and Value becomes its
    /// text; a Value of A with Rstr set is written as a BenfDistCode element with an Rstr attribute
    /// and A as its content.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfDistCode_Type
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        /// <summary>
        /// With no name given, XmlAttribute uses the property name, so these appear as attributes
        /// named JHANull and Rstr; a null string leaves its attribute off the element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { set { } }

        /// <summary>
        /// XmlText makes this string the element's entire text content, so the type cannot also
        /// hold child elements.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { set { } }
    }

    /// <summary>
    /// Same attribute pair as BenfDistCode_Type, but the text holds a calendar date instead of a
    /// string.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DeathDistDt_Type
    {
        private string jHANullField;
        private string rstrField;
        private System.DateTime valueField;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { set { } }

        /// <summary>
        /// DataType = "date" writes only the date part in year-month-day form and drops any time of
        /// day; reading a bare date gives a DateTime at midnight.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value { set { } }
    }

    /// <summary>
    /// Text-only string leaf with the same layout as BenfDistCode_Type under its own type name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DeathDist_Type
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

    /// <summary>
    /// Date-valued leaf with the same layout as DeathDistDt_Type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FirstContrbDt_Type
    {
        private string jHANullField;
        private string rstrField;
        private System.DateTime valueField;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { set { } }

        /// <summary>
        /// DateTime is a value type, so Value has no null state, and an element with empty text
        /// fails xs:date parsing when read.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value { set { } }
    }

    /// <summary>
    /// String leaf with the shared JHANull and Rstr attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OrigOwnCustId_Type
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

    /// <summary>
    /// Date-valued leaf; its text is read and written in xs:date form like the other date leaves.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OrigOwnBirthDt_Type
    {
        private string jHANullField;
        private string rstrField;
        private System.DateTime valueField;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { set { } }

        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value { set { } }
    }

    /// <summary>
    /// Date-valued leaf with the same attribute pair and xs:date text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OrigOwnDeceaseDt_Type
    {
        private string jHANullField;
        private string rstrField;
        private System.DateTime valueField;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { set { } }

        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value { set { } }
    }

    /// <summary>
    /// String leaf whose text is carried as is, with no typing applied by the serializer.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OrigOwnName_Type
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

    /// <summary>
    /// Date-valued leaf; as with the other date leaves, its text must parse as xs:date.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PlnEstbDt_Type
    {
        private string jHANullField;
        private string rstrField;
        private System.DateTime valueField;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { set { } }

        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value { set { } }
    }

    /// <summary>
    /// Decimal leaf whose text uses XML number formatting, independent of the machine culture:
    /// 1234.50 is written as 1234.50, with a period and no grouping separators.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PlnFeeAmt_Type
    {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { set { } }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { set { } }

        /// <summary>
        /// Reading applies xs:decimal rules, so text such as 1,234.50 with a grouping comma fails
        /// to deserialize.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value { set { } }
    }

    /// <summary>
    /// String leaf holding a code in its text content.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PlnFeeCode_Type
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

    /// <summary>
    /// String leaf with the shared attribute pair and plain text content.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class QRPCustId_Type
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

    /// <summary>
    /// String leaf with the same layout as QRPCustId_Type under its own type name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class QRPPlnId_Type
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
}
