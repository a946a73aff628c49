/*
 * Defines data holders that XmlSerializer maps to and from elements in a single fixed XML
 * namespace. Each leaf class carries one text value plus the string attributes JHANull and Rstr,
 * and some also carry JHANA or MaskVal. The CLR type of the value (string, int, decimal or
 * DateTime) decides how its text is parsed on read and formatted on write. Composite classes such
 * as Term_CType, x_TrckAcctInfoRec_CType and AccountId_CType hold leaves and other composites as
 * child elements in a fixed Order. Each composite ends with an Any array for namespace elements
 * that no named member maps. No class holds logic or shared state; every member is a field-backed
 * property.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;

    /// <summary>
    /// XmlType sets only the namespace of the type. The element name comes from the property of the
    /// containing class that holds the instance, so one class can appear under different element
    /// names. The pattern here repeats in every leaf below: the attribute members become
    /// unqualified attributes named after their properties, Value becomes the element text, and an
    /// attribute whose string is null is left out of the output.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FornAddr_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// No name is passed, so the attribute name is the property name exactly. Renaming the
        /// property changes the XML the serializer reads and writes.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return jHANullField; }
            set { jHANullField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return rstrField; }
            set { rstrField = value; }
        }

        /// <summary>
        /// XmlText places Value directly inside the element, between its start and end tags,
        /// instead of in a child element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get { return valueField; }
            set { valueField = value; }
        }
    }

    /// <summary>
    /// Same shape as FornAddr_Type. Because it is a separate class, an instance of one cannot be
    /// assigned to a property typed as the other.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InvAddr_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return jHANullField; }
            set { jHANullField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return rstrField; }
            set { rstrField = value; }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get { return valueField; }
            set { valueField = value; }
        }
    }

    /// <summary>
    /// Adds the JHANA and MaskVal attributes to the common pair. All four are plain strings, so any
    /// attribute text is accepted on read, and nothing here checks or masks Value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StreetAddr3_Type
    {
        private string jHANullField;

        private string rstrField;

        private string jHANAField;

        private string maskValField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return jHANullField; }
            set { jHANullField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return rstrField; }
            set { rstrField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANA
        {
            get { return jHANAField; }
            set { jHANAField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaskVal
        {
            get { return maskValField; }
            set { maskValField = value; }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get { return valueField; }
            set { valueField = value; }
        }
    }

    /// <summary>
    /// Value is a non-nullable decimal, so a new instance writes 0 as its text rather than omitting
    /// it. Numbers are read and written with invariant XML number rules, for example 1234.50 and
    /// never 1.234,50.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwCurBal_Type
    {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return jHANullField; }
            set { jHANullField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return rstrField; }
            set { rstrField = value; }
        }

        /// <summary>
        /// Decimal keeps its scale across a round trip: text 12.30 reads as 12.30m and is written
        /// back as 12.30, not 12.3.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get { return valueField; }
            set { valueField = value; }
        }
    }

    /// <summary>
    /// Same decimal shape as EscrwCurBal_Type. An unset Value and an explicit zero produce the same
    /// element text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PIAmt_Type
    {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return jHANullField; }
            set { jHANullField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return rstrField; }
            set { rstrField = value; }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get { return valueField; }
            set { valueField = value; }
        }
    }

    /// <summary>
    /// Decimal text as in EscrwCurBal_Type. Text that is not a number makes deserialization throw
    /// rather than yield a default.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LateChgDueAmt_Type
    {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return jHANullField; }
            set { jHANullField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return rstrField; }
            set { rstrField = value; }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get { return valueField; }
            set { valueField = value; }
        }
    }

    /// <summary>
    /// Same decimal mapping as the classes above; only the XML type name differs.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OrigBal_Type
    {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return jHANullField; }
            set { jHANullField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return rstrField; }
            set { rstrField = value; }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get { return valueField; }
            set { valueField = value; }
        }
    }

    /// <summary>
    /// String-valued like FornAddr_Type. With Value null, the element is still written, with no
    /// text between its tags.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PurpCode_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return jHANullField; }
            set { jHANullField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return rstrField; }
            set { rstrField = value; }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get { return valueField; }
            set { valueField = value; }
        }
    }

    /// <summary>
    /// Each child property maps to an element named after the property and is written in Order 0 to
    /// 5. A null child is omitted, so any subset can appear, but always in this relative sequence.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Term_CType
    {
        private TermCnt_Type termCntField;

        private TermUnits_Type termUnitsField;

        private Desc_Type descField;

        private DaysCall_Type daysCallField;

        private Ver_1_CType ver_1Field;

        /// <summary>
        /// Holds raw XmlElement nodes that the serializer could not map to a named member, so
        /// unknown content in the namespace survives a read followed by a write.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public TermCnt_Type TermCnt
        {
            get { return termCntField; }
            set { termCntField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public TermUnits_Type TermUnits
        {
            get { return termUnitsField; }
            set { termUnitsField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public Desc_Type Desc
        {
            get { return descField; }
            set { descField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public DaysCall_Type DaysCall
        {
            get { return daysCallField; }
            set { daysCallField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public Ver_1_CType Ver_1
        {
            get { return ver_1Field; }
            set { ver_1Field = value; }
        }

        /// <summary>
        /// Order 5 keeps the catch-all after every named child. The Namespace filter means elements
        /// from other namespaces are not gathered into this array.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        public System.Xml.XmlElement[] Any
        {
            get { return anyField; }
            set { anyField = value; }
        }
    }

    /// <summary>
    /// Integer text. Text such as 12.5, or an empty element, fails to parse and makes
    /// deserialization throw, while a new instance writes 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TermCnt_Type
    {
        private string jHANullField;

        private string rstrField;

        private string jHANAField;

        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return jHANullField; }
            set { jHANullField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return rstrField; }
            set { rstrField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANA
        {
            get { return jHANAField; }
            set { jHANAField = value; }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            get { return valueField; }
            set { valueField = value; }
        }
    }

    /// <summary>
    /// Free string text with no enumeration, so any unit text passes through unchanged. Term_CType
    /// pairs it with TermCnt_Type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TermUnits_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return jHANullField; }
            set { jHANullField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return rstrField; }
            set { rstrField = value; }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get { return valueField; }
            set { valueField = value; }
        }
    }

    /// <summary>
    /// Common string shape. Term_CType uses it for its Desc child, and any other property of this
    /// type gets the same attribute and text mapping.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Desc_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return jHANullField; }
            set { jHANullField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return rstrField; }
            set { rstrField = value; }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get { return valueField; }
            set { valueField = value; }
        }
    }

    /// <summary>
    /// Integer text like TermCnt_Type but without the JHANA attribute. Negative numbers parse as
    /// well, since nothing here limits the range beyond int.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DaysCall_Type
    {
        private string jHANullField;

        private string rstrField;

        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return jHANullField; }
            set { jHANullField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return rstrField; }
            set { rstrField = value; }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            get { return valueField; }
            set { valueField = value; }
        }
    }

    /// <summary>
    /// String shape identical to PurpCode_Type; only the XML type name differs.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ProdCode_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return jHANullField; }
            set { jHANullField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return rstrField; }
            set { rstrField = value; }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get { return valueField; }
            set { valueField = value; }
        }
    }

    /// <summary>
    /// DataType "date" makes XmlSerializer write only the date part, in yyyy-MM-dd form. A new
    /// instance therefore writes the DateTime.MinValue date.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OpenDt_Type
    {
        private string jHANullField;

        private string rstrField;

        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return jHANullField; }
            set { jHANullField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return rstrField; }
            set { rstrField = value; }
        }

        /// <summary>
        /// Time of day is not carried by this mapping, so any time set on Value is dropped on
        /// write, and a value read back has a midnight time.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value
        {
            get { return valueField; }
            set { valueField = value; }
        }
    }

    /// <summary>
    /// Decimal value with the extra JHANA attribute. The number is stored as the document gives it,
    /// with no scaling or percent conversion here.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntRate_Type
    {
        private string jHANullField;

        private string rstrField;

        private string jHANAField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return jHANullField; }
            set { jHANullField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return rstrField; }
            set { rstrField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANA
        {
            get { return jHANAField; }
            set { jHANAField = value; }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get { return valueField; }
            set { valueField = value; }
        }
    }

    /// <summary>
    /// Decimal shape as in EscrwCurBal_Type. Any decimal text is accepted, with no range check on
    /// the ratio.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CurLnToValRatio_Type
    {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return jHANullField; }
            set { jHANullField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return rstrField; }
            set { rstrField = value; }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get { return valueField; }
            set { valueField = value; }
        }
    }

    /// <summary>
    /// Decimal shape. A new instance serializes 0, the same as an explicit zero.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AvailCr_Type
    {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return jHANullField; }
            set { jHANullField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return rstrField; }
            set { rstrField = value; }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get { return valueField; }
            set { valueField = value; }
        }
    }

    /// <summary>
    /// Same decimal mapping as AvailCr_Type; only the XML type name differs.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCLmt_Type
    {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return jHANullField; }
            set { jHANullField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return rstrField; }
            set { rstrField = value; }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get { return valueField; }
            set { valueField = value; }
        }
    }

    /// <summary>
    /// Same date mapping as OpenDt_Type. DateTime is named through the using System directive,
    /// which has no effect on serialization.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MatDt_Type
    {
        private string jHANullField;

        private string rstrField;

        private DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return jHANullField; }
            set { jHANullField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return rstrField; }
            set { rstrField = value; }
        }

        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public DateTime Value
        {
            get { return valueField; }
            set { valueField = value; }
        }
    }

    /// <summary>
    /// String shape like ProdCode_Type; the text is not checked against any list of codes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BrandCode_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return jHANullField; }
            set { jHANullField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return rstrField; }
            set { rstrField = value; }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get { return valueField; }
            set { valueField = value; }
        }
    }

    /// <summary>
    /// Composite whose named children carry Order 0 to 10, followed by a trailing Any catch-all at
    /// Order 11. Null children are omitted from the output.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_TrckAcctInfoRec_CType
    {
        private TrckAcctInfo_CType trckAcctInfoField;

        /// <summary>
        /// Typed as AccountId_CType, so this child nests an AcctId, an AcctType and the Rstr
        /// attribute described on that class.
        /// </summary>
        private AccountId_CType trckAcctIdField;

        private BrDesc_Type brDescField;

        private PurpDesc_Type purpDescField;

        private ProdDesc_Type prodDescField;

        private Custom_CType customField;

        /// <summary>
        /// Ver_1_CType, Ver_2_CType and Ver_3_CType sit between groups of named children at Orders
        /// 6, 8 and 10. New members need Order values that keep this declared sequence.
        /// </summary>
        private Ver_1_CType ver_1Field;

        private SalesPersonDesc_Type salesPersonDescField;

        private Ver_2_CType ver_2Field;

        private BrandDesc_Type brandDescField;

        private Ver_3_CType ver_3Field;

        /// <summary>
        /// Same catch-all role as in Term_CType: unmapped elements in the namespace are kept here
        /// as raw nodes.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public TrckAcctInfo_CType TrckAcctInfo
        {
            set { trckAcctInfoField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public AccountId_CType TrckAcctId
        {
            set { trckAcctIdField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public BrDesc_Type BrDesc
        {
            set { brDescField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public PurpDesc_Type PurpDesc
        {
            set { purpDescField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public ProdDesc_Type ProdDesc
        {
            set { prodDescField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public Custom_CType Custom
        {
            set { customField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public Ver_1_CType Ver_1
        {
            set { ver_1Field = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public SalesPersonDesc_Type SalesPersonDesc
        {
            set { salesPersonDescField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public Ver_2_CType Ver_2
        {
            set { ver_2Field = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public BrandDesc_Type BrandDesc
        {
            set { brandDescField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public Ver_3_CType Ver_3
        {
            set { ver_3Field = value; }
        }

        /// <summary>
        /// Order 11 places the catch-all after every named child, including Ver_3.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 11)]
        public System.Xml.XmlElement[] Any
        {
            set { anyField = value; }
        }
    }

    /// <summary>
    /// Mixes ordered child elements with one attribute. Order applies only to the element members,
    /// while Rstr becomes an attribute on this element's own start tag.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AccountId_CType
    {
        private AcctId_Type acctIdField;

        private AcctType_Type acctTypeField;

        private Ver_1_CType ver_1Field;

        /// <summary>
        /// Raw namespace elements not mapped to AcctId, AcctType or Ver_1 are collected here in
        /// document order.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        private string rstrField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public AcctId_Type AcctId
        {
            get { return acctIdField; }
            set { acctIdField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public AcctType_Type AcctType
        {
            get { return acctTypeField; }
            set { acctTypeField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public Ver_1_CType Ver_1
        {
            get { return ver_1Field; }
            set { ver_1Field = value; }
        }

        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        public System.Xml.XmlElement[] Any
        {
            get { return anyField; }
            set { anyField = value; }
        }

        /// <summary>
        /// Declared after the elements but written inside the start tag, because XML attributes
        /// always come before child content whatever the declaration order.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return rstrField; }
            set { rstrField = value; }
        }
    }
}
