/*
 * Maps XML elements of one schema namespace onto .NET types for the XmlSerializer. Most types wrap
 * a single value written as element text, typed as string, decimal, int or a date, next to two
 * optional string attributes, JHANull and Rstr. x_LnRegRptInfo_CType is the one container here: it
 * holds description types and empty Ver_N markers as child elements in a fixed Order sequence, and
 * it ends in a wildcard that takes further elements of the same namespace. The types hold no logic
 * beyond storing what their setters receive, so no member depends on another and no call order is
 * needed.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using System;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// Wraps a date as element text with the JHANull and Rstr attributes beside it. XmlType only
    /// sets the schema type's namespace; the element name itself comes from whichever member of a
    /// containing type holds this object.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRAOrigRenDt_Type
    {

        /// <summary>
        /// Backs the JHANull attribute. While it is null the XmlSerializer writes no attribute at
        /// all, so an unset value and an absent attribute look the same on the wire.
        /// </summary>
        private string jHANullField;

        /// <summary>
        /// Backs the Rstr attribute, with the same null handling as JHANull: null means the
        /// attribute is left out.
        /// </summary>
        private string rstrField;

        /// <summary>
        /// A DateTime is a value type, so before any assignment this holds DateTime.MinValue rather
        /// than null, and nothing here tells an unset date from that minimum.
        /// </summary>
        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        /// <summary>
        /// DataType "date" maps the value to xs:date, so only the calendar part goes out, in the
        /// pattern yyyy-MM-dd. A value carrying an afternoon time is written without it and comes
        /// back at midnight, which makes a round trip lose the time of day.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Same attribute-and-text shape as the other wrappers, but each property here has both a
    /// getter and a setter, so code can read back the JHANull, Rstr and text values it stored.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CallRptCode_Type
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
            }
        }

        /// <summary>
        /// As a string, the text goes into Value with no format check; unlike the int, decimal and
        /// date wrappers, no content can make parsing of this member fail.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// String-valued wrapper of the same attribute-and-text shape; any text is accepted as it
    /// stands and the two attributes are optional strings.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ARGOProdCode_Type
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Has no members, so it serializes as an empty element whose presence is its only content. On
    /// reading, any child elements or attributes it carries are not mapped onto anything.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Ver_5_CType
    {
    }

    /// <summary>
    /// Another empty marker type with no members; only the presence of its element carries meaning.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Ver_6_CType
    {
    }

    /// <summary>
    /// Empty marker type; it maps no attributes and no child content.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Ver_7_CType
    {
    }

    /// <summary>
    /// String-valued wrapper: the text goes into Value as it stands, beside the optional JHANull
    /// and Rstr attribute strings.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FraudSusType_Type
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Empty marker type with no members, serialized as an empty element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Ver_8_CType
    {
    }

    /// <summary>
    /// Empty marker type with no members, serialized as an empty element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Ver_9_CType
    {
    }

    /// <summary>
    /// Groups one LnRegRptInfo block with a run of description elements, interleaved with Ver_1 to
    /// Ver_5 markers, and a trailing wildcard. Each child is a reference that stays null until set,
    /// and a null child is left out of the output, so any subset of the sequence can appear. The
    /// Order values 0 to 17 fix where each child is written and where the reader expects it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_LnRegRptInfo_CType
    {

        /// <summary>
        /// Holds the leading child, at Order 0; all the description and marker children follow it.
        /// </summary>
        private LnRegRptInfo_CType lnRegRptInfoField;

        private NAICSDesc_Type nAICSDescField;

        private CallRptDesc_Type callRptDescField;

        private Custom_CType customField;

        /// <summary>
        /// Each Ver_N field sits between groups of description fields, so its Order position
        /// divides the sequence into runs; moving a marker changes which elements come before and
        /// after it.
        /// </summary>
        private Ver_1_CType ver_1Field;

        private ExclRealEstateRptDesc_Type exclRealEstateRptDescField;

        private ARGOProdDesc_Type aRGOProdDescField;

        private RegLTVDesc_Type regLTVDescField;

        private RegSeniorLienDesc_Type regSeniorLienDescField;

        private RegRptConvARMDesc_Type regRptConvARMDescField;

        private Ver_2_CType ver_2Field;

        private SCRANotDesc_Type sCRANotDescField;

        private Ver_3_CType ver_3Field;

        private GroupDesc_Type groupDescField;

        private Ver_4_CType ver_4Field;

        private LienPositDesc_Type lienPositDescField;

        private Ver_5_CType ver_5Field;

        /// <summary>
        /// Receives raw XmlElement nodes rather than typed objects, so anything it holds stays as
        /// an unparsed DOM fragment for the caller.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Once Order is set on any member, the XmlSerializer requires it on every element-like
        /// member of the class, the wildcard included; leaving it off a new member makes building
        /// the serializer fail. The numbers here form the run 0 to 17 with no gaps.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public LnRegRptInfo_CType LnRegRptInfo
        {
            set
            {
                this.lnRegRptInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public NAICSDesc_Type NAICSDesc
        {
            set
            {
                this.nAICSDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public CallRptDesc_Type CallRptDesc
        {
            set
            {
                this.callRptDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public Custom_CType Custom
        {
            set
            {
                this.customField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public Ver_1_CType Ver_1
        {
            set
            {
                this.ver_1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public ExclRealEstateRptDesc_Type ExclRealEstateRptDesc
        {
            set
            {
                this.exclRealEstateRptDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public ARGOProdDesc_Type ARGOProdDesc
        {
            set
            {
                this.aRGOProdDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public RegLTVDesc_Type RegLTVDesc
        {
            set
            {
                this.regLTVDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public RegSeniorLienDesc_Type RegSeniorLienDesc
        {
            set
            {
                this.regSeniorLienDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public RegRptConvARMDesc_Type RegRptConvARMDesc
        {
            set
            {
                this.regRptConvARMDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public Ver_2_CType Ver_2
        {
            set
            {
                this.ver_2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public SCRANotDesc_Type SCRANotDesc
        {
            set
            {
                this.sCRANotDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public Ver_3_CType Ver_3
        {
            set
            {
                this.ver_3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public GroupDesc_Type GroupDesc
        {
            set
            {
                this.groupDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public Ver_4_CType Ver_4
        {
            set
            {
                this.ver_4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public LienPositDesc_Type LienPositDesc
        {
            set
            {
                this.lienPositDescField = value;
            }
        }

        /// <summary>
        /// Ver_5 takes Order 16, the last typed slot, directly before the wildcard at 17.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public Ver_5_CType Ver_5
        {
            set
            {
                this.ver_5Field = value;
            }
        }

        /// <summary>
        /// XmlAnyElement with a namespace accepts only elements from that namespace that no typed
        /// member above has claimed. Because it holds Order 17, the last position, such elements
        /// are expected after every typed child.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 17)]
        public System.Xml.XmlElement[] Any
        {
            set
            {
                this.anyField = value;
            }
        }
    }

    /// <summary>
    /// Carries only element text; it maps no JHANull or Rstr attributes, so any such attributes on
    /// its element are not captured. Value is readable and writable.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CallRptDesc_Type
    {

        private string valueField;

        /// <summary>
        /// The text is stored as given, with no parsing, so any content, empty text included, is
        /// accepted.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Text-only description wrapper with no attribute members; attributes on its element are not
    /// mapped.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ARGOProdDesc_Type
    {

        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Text-only description wrapper like the others in this namespace; it maps no attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class GroupDesc_Type
    {

        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Wraps a decimal amount as element text, with the same optional JHANull and Rstr attribute
    /// strings as the date and int wrappers.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExtFeesMTD_Type
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Defaults to 0 before assignment, so an unset amount and a real zero look the same.
        /// </summary>
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        /// <summary>
        /// The text is read as xs:decimal through XmlConvert, which allows a leading sign, a
        /// decimal point and surrounding white space but no exponent: "12.50" and "-3" parse, while
        /// "1E3" or "1,000" makes deserialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Same decimal-and-attributes shape as ExtFeesMTD_Type; only the element it is used for
    /// differs.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExtFeesLTD_Type
    {

        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Same decimal-and-attributes shape as the other ExtFees wrappers, with the same parsing rules
    /// for its text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExtFeesYTD_Type
    {

        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Wraps a whole number as element text next to the optional JHANull and Rstr attribute
    /// strings.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExtMonthsLTD_Type
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Defaults to 0, which cannot be told apart from a count of zero that was really sent.
        /// </summary>
        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        /// <summary>
        /// An int maps to xs:int, so the text must be a whole number between -2147483648 and
        /// 2147483647. "12" parses, while "12.0", "abc" or "3000000000" makes deserialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Date wrapper with the same xs:date handling as CRAOrigRenDt_Type: only the calendar part is
    /// written, and it is read back at midnight.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastExtDt_Type
    {

        private string jHANullField;

        private string rstrField;

        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Decimal wrapper; its text follows the xs:decimal rules, so exponent notation is refused, and
    /// an unset Value stays 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastRenBal_Type
    {

        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Date wrapper: the DataType "date" mapping drops any time of day on write, and an unset value
    /// stays DateTime.MinValue.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastRenExtDt_Type
    {

        private string jHANullField;

        private string rstrField;

        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Int wrapper; its text must be a whole number within the xs:int range or deserialization
    /// fails.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NumPmtsExtLastYr_Type
    {

        private string jHANullField;

        private string rstrField;

        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Same int-and-attributes shape as NumPmtsExtLastYr_Type, with the same range limits on its
    /// text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NumPmtsExtLTD_Type
    {

        private string jHANullField;

        private string rstrField;

        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Int wrapper of the same shape; an unset Value stays 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NumPmtsExtYTD_Type
    {

        private string jHANullField;

        private string rstrField;

        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Date wrapper: the text uses the yyyy-MM-dd pattern, and any time portion is lost on write.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrevExtDt_Type
    {

        private string jHANullField;

        private string rstrField;

        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Date wrapper of the same shape as PrevExtDt_Type, with JHANull and Rstr as optional
    /// attribute strings.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrevRenDt_Type
    {

        private string jHANullField;

        private string rstrField;

        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Int wrapper for a count; fractional or out-of-range text makes deserialization fail, and an
    /// unset value is 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RenCntLTD_Type
    {

        private string jHANullField;

        private string rstrField;

        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Int wrapper of the same shape as RenCntLTD_Type, with the same xs:int parsing rules.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TimesExtLTD_Type
    {

        private string jHANullField;

        private string rstrField;

        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Int wrapper; Value defaults to 0, and JHANull and Rstr are written only when they are not
    /// null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TimesRenPrevYr_Type
    {

        private string jHANullField;

        private string rstrField;

        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Int wrapper of the same shape, following the same xs:int range and null-attribute rules as
    /// the other count types.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TimesRenYTD_Type
    {

        private string jHANullField;

        private string rstrField;

        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }
}
