#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// Wraps a decimal amount together with two string attributes. With JHANull null and Rstr set
    /// to "a", an element of this type serializes as &lt;E Rstr="a"&gt;125.50&lt;/E&gt;, where E is
    /// the name given by the member that holds it. Reading that element back gives Rstr "a",
    /// JHANull null and Value 125.50m.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PMIPmtPart_Type
    {

        /// <summary>
        /// Stays null unless the JHANull attribute appears in the input or is set in code; a null
        /// string attribute is left out when writing.
        /// </summary>
        private string jHANullField;

        /// <summary>
        /// Backs the Rstr attribute and follows the same null rule as jHANullField: absent in the
        /// XML means null here, and null here means no attribute is written.
        /// </summary>
        private string rstrField;

        /// <summary>
        /// Is a non-nullable decimal, so it holds 0 until text is read or a value is assigned; code
        /// cannot tell an unset amount from a real zero by this field alone.
        /// </summary>
        private decimal valueField;

        /// <summary>
        /// Attributes declared without a Namespace are written unqualified, so the serializer reads
        /// JHANull="..." on the element itself and not a prefixed form.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get => jHANullField;
            set => jHANullField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get => rstrField;
            set => rstrField = value;
        }

        /// <summary>
        /// XmlText makes Value the element's own character content. The text must parse as an XML
        /// schema decimal, with '.' as separator and no thousands grouping, or deserialization
        /// throws InvalidOperationException.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get => valueField;
            set => valueField = value;
        }
    }

    /// <summary>
    /// Has the same shape and rules as PMIPmtPart_Type: two optional string attributes and decimal
    /// text content. It is a separate type so the serializer can give each schema type its own name
    /// in the shared namespace.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PMIPrepaidAmt_Type
    {

        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get => jHANullField;
            set => jHANullField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get => rstrField;
            set => rstrField = value;
        }

        /// <summary>
        /// An input of "1,000.00" is rejected by the decimal parse, while "1000.00" becomes
        /// 1000.00m; writing uses the same invariant format whatever the thread culture.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get => valueField;
            set => valueField = value;
        }
    }

    /// <summary>
    /// Is the top-level container for this group: eight child elements in a fixed sequence, then
    /// Custom, Ver_1 and any leftover elements from the same namespace. No element here sets
    /// IsNullable, so any null property is simply left out of the output instead of being written
    /// as a nil element.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_EscrwAnlys_CType
    {

        /// <summary>
        /// Holds the nested record that carries the row array and the flag, amount and term
        /// settings; it stays null if the element is missing from the input.
        /// </summary>
        private EscrwAnlysInfoRec_CType escrwAnlysInfoRecField;

        private EscrwARMNotDesc_Type escrwARMNotDescField;

        private EscrwDefcGEPmtDesc_Type escrwDefcGEPmtDescField;

        private EscrwDefcLTPmtDesc_Type escrwDefcLTPmtDescField;

        private EscrwShtGEPmtDesc_Type escrwShtGEPmtDescField;

        private EscrwShtLTPmtDesc_Type escrwShtLTPmtDescField;

        private EscrwNonAccrDesc_Type escrwNonAccrDescField;

        private EscrwAnlysCusDesc_Type escrwAnlysCusDescField;

        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        /// <summary>
        /// Collects elements in this type's namespace that no named member claims, so they survive
        /// a read-then-write round trip.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Once any member has Order, XmlSerializer requires Order on every element member of the
        /// class, or building the serializer fails. Any new property added here needs the next
        /// number, and Any must keep the highest one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public EscrwAnlysInfoRec_CType EscrwAnlysInfoRec
        {
            get => escrwAnlysInfoRecField;
            set => escrwAnlysInfoRecField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public EscrwARMNotDesc_Type EscrwARMNotDesc
        {
            get => escrwARMNotDescField;
            set => escrwARMNotDescField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public EscrwDefcGEPmtDesc_Type EscrwDefcGEPmtDesc
        {
            get => escrwDefcGEPmtDescField;
            set => escrwDefcGEPmtDescField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public EscrwDefcLTPmtDesc_Type EscrwDefcLTPmtDesc
        {
            get => escrwDefcLTPmtDescField;
            set => escrwDefcLTPmtDescField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public EscrwShtGEPmtDesc_Type EscrwShtGEPmtDesc
        {
            get => escrwShtGEPmtDescField;
            set => escrwShtGEPmtDescField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public EscrwShtLTPmtDesc_Type EscrwShtLTPmtDesc
        {
            get => escrwShtLTPmtDescField;
            set => escrwShtLTPmtDescField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public EscrwNonAccrDesc_Type EscrwNonAccrDesc
        {
            get => escrwNonAccrDescField;
            set => escrwNonAccrDescField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public EscrwAnlysCusDesc_Type EscrwAnlysCusDesc
        {
            get => escrwAnlysCusDescField;
            set => escrwAnlysCusDescField = value;
        }

        /// <summary>
        /// Order 8 places Custom after all the description elements and before Ver_1; serialization
        /// writes children in ascending Order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public Custom_CType Custom
        {
            get => customField;
            set => customField = value;
        }

        /// <summary>
        /// Is left out when null because IsNullable is not set, so an absent Ver_1 block and a null
        /// property look the same on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public Ver_1_CType Ver_1
        {
            get => ver_1Field;
            set => ver_1Field = value;
        }

        /// <summary>
        /// Is a catch-all, so it must stay last at Order 10. Elements from other namespaces are not
        /// captured here and do not reach this array.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 10)]
        public System.Xml.XmlElement[] Any
        {
            get => anyField;
            set => anyField = value;
        }
    }

    /// <summary>
    /// Holds the record behind EscrwAnlysInfoRec. It starts with a wrapped array of rows, then a
    /// run of nullable single values. Two version blocks, Ver_1 and Ver_2, are placed between them,
    /// and the catch-all Any comes last. Fields 1 to 14 come before Ver_1, EscrwCushMos sits
    /// between Ver_1 and Ver_2, and that order must be kept to match the wire sequence.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwAnlysInfoRec_CType
    {

        /// <summary>
        /// Null means no array element was read; an empty array means an empty wrapper was present.
        /// </summary>
        private EscrwAnlysInfo_CType[] escrwAnlysArrayField;

        private EscrwARMNotCode_Type escrwARMNotCodeField;

        private EscrwChgPmtAmt_Type escrwChgPmtAmtField;

        private EscrwDefcGEPmtCode_Type escrwDefcGEPmtCodeField;

        private EscrwDefcLTPmtCode_Type escrwDefcLTPmtCodeField;

        private EscrwBegStmtTerm_Type escrwBegStmtTermField;

        private EscrwBegStmtTermUnit_Type escrwBegStmtTermUnitField;

        private EscrwPrtChkAmt_Type escrwPrtChkAmtField;

        private EscrwPrtChkPct_Type escrwPrtChkPctField;

        private EscrwRoundMthd_Type escrwRoundMthdField;

        private EscrwShtGEPmtCode_Type escrwShtGEPmtCodeField;

        private EscrwShtLTPmtCode_Type escrwShtLTPmtCodeField;

        private EscrwNonAccrCode_Type escrwNonAccrCodeField;

        private EscrwAnlysCusCode_Type escrwAnlysCusCodeField;

        private EscrwNxtAnlysDt_Type escrwNxtAnlysDtField;

        private Ver_1_CType ver_1Field;

        private EscrwCushMos_Type escrwCushMosField;

        private Ver_2_CType ver_2Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// XmlArray and XmlArrayItem make this a wrapper element named EscrwAnlysArray with one
        /// EscrwAnlysInfo child per entry. Two rows give
        /// &lt;EscrwAnlysArray&gt;&lt;EscrwAnlysInfo&gt;…&lt;/EscrwAnlysInfo&gt;&lt;EscrwAnlysInfo&gt;…&lt;/EscrwAnlysInfo&gt;&lt;/EscrwAnlysArray&gt;.
        /// A null array omits the wrapper, and an empty array writes it with no children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EscrwAnlysInfo")]
        public EscrwAnlysInfo_CType[] EscrwAnlysArray
        {
            get => escrwAnlysArrayField;
            set => escrwAnlysArrayField = value;
        }

        /// <summary>
        /// IsNullable = true means a null value is written as &lt;EscrwARMNotCode xsi:nil="true"
        /// /&gt; rather than dropped. An incoming nil element reads back as null, so nil and a
        /// missing element are distinct only in the XML, not in this property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
        public EscrwARMNotCode_Type EscrwARMNotCode
        {
            get => escrwARMNotCodeField;
            set => escrwARMNotCodeField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 2)]
        public EscrwChgPmtAmt_Type EscrwChgPmtAmt
        {
            get => escrwChgPmtAmtField;
            set => escrwChgPmtAmtField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 3)]
        public EscrwDefcGEPmtCode_Type EscrwDefcGEPmtCode
        {
            get => escrwDefcGEPmtCodeField;
            set => escrwDefcGEPmtCodeField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 4)]
        public EscrwDefcLTPmtCode_Type EscrwDefcLTPmtCode
        {
            get => escrwDefcLTPmtCodeField;
            set => escrwDefcLTPmtCodeField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 5)]
        public EscrwBegStmtTerm_Type EscrwBegStmtTerm
        {
            get => escrwBegStmtTermField;
            set => escrwBegStmtTermField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 6)]
        public EscrwBegStmtTermUnit_Type EscrwBegStmtTermUnit
        {
            get => escrwBegStmtTermUnitField;
            set => escrwBegStmtTermUnitField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 7)]
        public EscrwPrtChkAmt_Type EscrwPrtChkAmt
        {
            get => escrwPrtChkAmtField;
            set => escrwPrtChkAmtField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 8)]
        public EscrwPrtChkPct_Type EscrwPrtChkPct
        {
            get => escrwPrtChkPctField;
            set => escrwPrtChkPctField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 9)]
        public EscrwRoundMthd_Type EscrwRoundMthd
        {
            get => escrwRoundMthdField;
            set => escrwRoundMthdField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 10)]
        public EscrwShtGEPmtCode_Type EscrwShtGEPmtCode
        {
            get => escrwShtGEPmtCodeField;
            set => escrwShtGEPmtCodeField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 11)]
        public EscrwShtLTPmtCode_Type EscrwShtLTPmtCode
        {
            get => escrwShtLTPmtCodeField;
            set => escrwShtLTPmtCodeField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 12)]
        public EscrwNonAccrCode_Type EscrwNonAccrCode
        {
            get => escrwNonAccrCodeField;
            set => escrwNonAccrCodeField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 13)]
        public EscrwAnlysCusCode_Type EscrwAnlysCusCode
        {
            get => escrwAnlysCusCodeField;
            set => escrwAnlysCusCodeField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 14)]
        public EscrwNxtAnlysDt_Type EscrwNxtAnlysDt
        {
            get => escrwNxtAnlysDtField;
            set => escrwNxtAnlysDtField = value;
        }

        /// <summary>
        /// Unlike its neighbours this element is not nullable, so when Ver_1 is null nothing is
        /// written; EscrwCushMos and Ver_2 then follow directly after EscrwNxtAnlysDt.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public Ver_1_CType Ver_1
        {
            get => ver_1Field;
            set => ver_1Field = value;
        }

        /// <summary>
        /// Is the only value member placed between the two version blocks. Moving it before Ver_1
        /// would change the element order the serializer emits and expects.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 16)]
        public EscrwCushMos_Type EscrwCushMos
        {
            get => escrwCushMosField;
            set => escrwCushMosField = value;
        }

        /// <summary>
        /// Order 17 keeps Ver_2 after EscrwCushMos and before the catch-all. As with Ver_1, a null
        /// value is omitted, not written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
        public Ver_2_CType Ver_2
        {
            get => ver_2Field;
            set => ver_2Field = value;
        }

        /// <summary>
        /// Catches unclaimed elements in this namespace at the end of the record, at Order 18,
        /// which is after everything the class names.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 18)]
        public System.Xml.XmlElement[] Any
        {
            get => anyField;
            set => anyField = value;
        }
    }

    /// <summary>
    /// Is one row of EscrwAnlysArray. It holds four groups of the same three nullable elements, a
    /// term, a term unit and an amount, for the DefcGE, DefcLT, ShtGE and ShtLT variants in that
    /// order. Ver_1 and Any come after them. Each group's three values are separate elements, so
    /// any of them may be present, nil or absent on its own.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwAnlysInfo_CType
    {

        private EscrwDefcGEPmtTerm_Type escrwDefcGEPmtTermField;

        private EscrwDefcGEPmtTermUnit_Type escrwDefcGEPmtTermUnitField;

        private EscrwDefcGEPmtAmt_Type escrwDefcGEPmtAmtField;

        private EscrwDefcLTPmtTerm_Type escrwDefcLTPmtTermField;

        private EscrwDefcLTPmtTermUnit_Type escrwDefcLTPmtTermUnitField;

        private EscrwDefcLTPmtAmt_Type escrwDefcLTPmtAmtField;

        private EscrwShtGEPmtTerm_Type escrwShtGEPmtTermField;

        private EscrwShtGEPmtTermUnit_Type escrwShtGEPmtTermUnitField;

        private EscrwShtGEPmtAmt_Type escrwShtGEPmtAmtField;

        private EscrwShtLTPmtTerm_Type escrwShtLTPmtTermField;

        private EscrwShtLTPmtTermUnit_Type escrwShtLTPmtTermUnitField;

        private EscrwShtLTPmtAmt_Type escrwShtLTPmtAmtField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Orders 0 to 2 form the DefcGE group; the DefcLT group follows at 3 to 5, ShtGE at 6 to 8
        /// and ShtLT at 9 to 11.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 0)]
        public EscrwDefcGEPmtTerm_Type EscrwDefcGEPmtTerm
        {
            get => escrwDefcGEPmtTermField;
            set => escrwDefcGEPmtTermField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
        public EscrwDefcGEPmtTermUnit_Type EscrwDefcGEPmtTermUnit
        {
            get => escrwDefcGEPmtTermUnitField;
            set => escrwDefcGEPmtTermUnitField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 2)]
        public EscrwDefcGEPmtAmt_Type EscrwDefcGEPmtAmt
        {
            get => escrwDefcGEPmtAmtField;
            set => escrwDefcGEPmtAmtField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 3)]
        public EscrwDefcLTPmtTerm_Type EscrwDefcLTPmtTerm
        {
            get => escrwDefcLTPmtTermField;
            set => escrwDefcLTPmtTermField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 4)]
        public EscrwDefcLTPmtTermUnit_Type EscrwDefcLTPmtTermUnit
        {
            get => escrwDefcLTPmtTermUnitField;
            set => escrwDefcLTPmtTermUnitField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 5)]
        public EscrwDefcLTPmtAmt_Type EscrwDefcLTPmtAmt
        {
            get => escrwDefcLTPmtAmtField;
            set => escrwDefcLTPmtAmtField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 6)]
        public EscrwShtGEPmtTerm_Type EscrwShtGEPmtTerm
        {
            get => escrwShtGEPmtTermField;
            set => escrwShtGEPmtTermField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 7)]
        public EscrwShtGEPmtTermUnit_Type EscrwShtGEPmtTermUnit
        {
            get => escrwShtGEPmtTermUnitField;
            set => escrwShtGEPmtTermUnitField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 8)]
        public EscrwShtGEPmtAmt_Type EscrwShtGEPmtAmt
        {
            get => escrwShtGEPmtAmtField;
            set => escrwShtGEPmtAmtField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 9)]
        public EscrwShtLTPmtTerm_Type EscrwShtLTPmtTerm
        {
            get => escrwShtLTPmtTermField;
            set => escrwShtLTPmtTermField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 10)]
        public EscrwShtLTPmtTermUnit_Type EscrwShtLTPmtTermUnit
        {
            get => escrwShtLTPmtTermUnitField;
            set => escrwShtLTPmtTermUnitField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 11)]
        public EscrwShtLTPmtAmt_Type EscrwShtLTPmtAmt
        {
            get => escrwShtLTPmtAmtField;
            set => escrwShtLTPmtAmtField = value;
        }

        /// <summary>
        /// Ver_1 at Order 12 follows all twelve value elements and is omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public Ver_1_CType Ver_1
        {
            get => ver_1Field;
            set => ver_1Field = value;
        }

        /// <summary>
        /// Keeps unclaimed elements from this namespace found in a row. When several rows are read,
        /// each row keeps its own array.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 13)]
        public System.Xml.XmlElement[] Any
        {
            get => anyField;
            set => anyField = value;
        }
    }

    /// <summary>
    /// Carries an integer term as element text, alongside the usual two string attributes.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwDefcGEPmtTerm_Type
    {

        private string jHANullField;

        private string rstrField;

        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get => jHANullField;
            set => jHANullField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get => rstrField;
            set => rstrField = value;
        }

        /// <summary>
        /// The text must parse as an XML schema int. "12" reads as 12, while "12.5" or a value
        /// beyond the Int32 range makes deserialization throw. When nothing is read or assigned,
        /// the value stays 0.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            get => valueField;
            set => valueField = value;
        }
    }

    /// <summary>
    /// Carries the unit that goes with the DefcGE term. The unit is kept as free text, so no set of
    /// allowed values is enforced here.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwDefcGEPmtTermUnit_Type
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get => jHANullField;
            set => jHANullField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get => rstrField;
            set => rstrField = value;
        }

        /// <summary>
        /// Is a string, so any text is accepted as read. A null Value writes an element with no
        /// text, and the attributes are still written when they are set.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get => valueField;
            set => valueField = value;
        }
    }

    /// <summary>
    /// Pairs a decimal amount with the DefcGE term and unit above; it follows the same parsing
    /// rules as the other decimal wrappers.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwDefcGEPmtAmt_Type
    {

        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get => jHANullField;
            set => jHANullField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get => rstrField;
            set => rstrField = value;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get => valueField;
            set => valueField = value;
        }
    }

    /// <summary>
    /// Is the term for the DefcLT group. It has the same shape as EscrwDefcGEPmtTerm_Type, integer
    /// text with two attributes, and is kept as its own type for the schema.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwDefcLTPmtTerm_Type
    {

        private string jHANullField;

        private string rstrField;

        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get => jHANullField;
            set => jHANullField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get => rstrField;
            set => rstrField = value;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            get => valueField;
            set => valueField = value;
        }
    }

    /// <summary>
    /// Is the unit string for the DefcLT group, with no check on its value.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwDefcLTPmtTermUnit_Type
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get => jHANullField;
            set => jHANullField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get => rstrField;
            set => rstrField = value;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get => valueField;
            set => valueField = value;
        }
    }

    /// <summary>
    /// Is the decimal amount for the DefcLT group. Text such as "87.25" reads as 87.25m.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwDefcLTPmtAmt_Type
    {

        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get => jHANullField;
            set => jHANullField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get => rstrField;
            set => rstrField = value;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get => valueField;
            set => valueField = value;
        }
    }

    /// <summary>
    /// Is the integer term for the ShtGE group. Its int parsing rules match the other term
    /// wrappers.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwShtGEPmtTerm_Type
    {

        private string jHANullField;

        private string rstrField;

        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get => jHANullField;
            set => jHANullField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get => rstrField;
            set => rstrField = value;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            get => valueField;
            set => valueField = value;
        }
    }

    /// <summary>
    /// Is the unit string for the ShtGE group. Values pass through unchanged in both directions.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwShtGEPmtTermUnit_Type
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get => jHANullField;
            set => jHANullField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get => rstrField;
            set => rstrField = value;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get => valueField;
            set => valueField = value;
        }
    }

    /// <summary>
    /// Is the decimal amount for the ShtGE group. If it is never set, it serializes as 0.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwShtGEPmtAmt_Type
    {

        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get => jHANullField;
            set => jHANullField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get => rstrField;
            set => rstrField = value;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get => valueField;
            set => valueField = value;
        }
    }

    /// <summary>
    /// Is the integer term for the ShtLT group. It is the first of that group's three elements in
    /// EscrwAnlysInfo_CType, at Order 9.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwShtLTPmtTerm_Type
    {

        private string jHANullField;

        private string rstrField;

        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get => jHANullField;
            set => jHANullField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get => rstrField;
            set => rstrField = value;
        }

        /// <summary>
        /// Serializes as plain digits in invariant form, so 36 is written as 36, and the same int
        /// parse applies when reading it back.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            get => valueField;
            set => valueField = value;
        }
    }
}

#pragma warning restore 1591
