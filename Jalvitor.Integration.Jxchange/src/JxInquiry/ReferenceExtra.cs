/*
 * Declares small XML shapes for loan-fee and line-of-credit values in the TPG/2008 namespace, each
 * written by XmlSerializer as one element whose text is the value. Each type except the last pairs
 * two string attributes, JHANull and Rstr, with that text. The CLR type of Value decides how the
 * text is written and parsed: decimal, int, string, or a date-only DateTime. LnFeeDesc_Type
 * carries only the text. Every property is set-only and marked NoInlining.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeRate_Type
    {
        /// <summary>
        /// JHANull and Rstr are mapped with XmlAttribute, so they appear as attributes on the
        /// element and not as child elements; XmlSerializer leaves out an attribute whose string is
        /// null.
        /// </summary>
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// XmlText on a decimal writes and reads the element text in invariant XML Schema form, so
        /// a rate is written 4.25 and never with a culture-specific comma such as 4,25.
        /// </summary>
        private decimal valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            // XmlAttribute is given no name argument, so the attribute on the wire takes the
            // property name exactly, including its casing.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            // As with JHANull, renaming this property renames the Rstr attribute in the XML, since
            // no explicit name pins it.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            // Because Value is a decimal, text that does not parse as xs:decimal, an empty string
            // included, makes deserialization throw rather than give zero.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeRateIdx_Type
    {
        /// <summary>
        /// Same attribute pair as LnFeeRate_Type, but the text maps to an int.
        /// </summary>
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// As an int the text must be a whole number within xs:int range; 7 reads as 7, while 7.5
        /// or 2147483648 fails to parse.
        /// </summary>
        private int valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            // An int is written as plain invariant digits with no grouping separators, so 1200
            // becomes the text 1200 and not 1,200.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeIntBase_Type
    {
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// A string Value takes the element text with no parsing at all, so the serializer imposes
        /// no format or length on it.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeAccr_Type
    {
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// A decimal keeps its scale through XmlConvert, so 1.50 is written as 1.50 and not trimmed
        /// to 1.5; this matters when comparing serialized text.
        /// </summary>
        private decimal valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeExpTerm_Type
    {
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// A second int-valued shape with the same range rule as LnFeeRateIdx_Type: a fractional
        /// term such as 12.5 fails, and 12 succeeds.
        /// </summary>
        private int valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeExpTermUnits_Type
    {
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// String-valued, so the serializer checks no unit code; any text, including an unexpected
        /// one, reaches Value unchanged.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeEscrwType_Type
    {
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// Like the other string-valued shapes in this file, the allowed set of values is not
        /// enforced by this type or its attributes.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeAPRType_Type
    {
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// Text content is carried as-is; surrounding whitespace inside the element is part of the
        /// string that XmlText maps.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeePmtType_Type
    {
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// Shares the JHANull and Rstr attribute layout, so one element of this type serializes
        /// with at most two attributes and a text node.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeePayoffType_Type
    {
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// Same string text mapping as LnFeePmtType_Type; only the CLR type name differs, and XML
        /// type names come from that unless XmlType sets one.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeClsType_Type
    {
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// XmlType sets only the namespace, so the XML type name is the class name,
        /// LnFeeClsType_Type.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeBaseAmt_Type
    {
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// Amounts use decimal rather than double, so a value such as 0.10 is held exactly and does
        /// not pick up binary rounding on a round trip.
        /// </summary>
        private decimal valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeColAmt_Type
    {
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// Decimal text follows the same rules as LnFeeBaseAmt_Type: a leading minus is accepted,
        /// while thousands separators or a currency sign make parsing fail.
        /// </summary>
        private decimal valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeePaidAmt_Type
    {
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// Decimal range allows up to 28 to 29 significant digits, well beyond what a money amount
        /// in the text needs.
        /// </summary>
        private decimal valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeStatChgDt_Type
    {
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// The DateTime field pairs with the DataType = "date" mapping on Value below, which
        /// reduces it to its date part in XML.
        /// </summary>
        private System.DateTime valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value {
            // DataType = "date" maps Value to xs:date, so only the year, month and day are
            // written, any time of day is dropped on output, and text carrying a time part does
            // not parse.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCRecurFeePct_Type
    {
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// A percentage carried as decimal text under the same attribute pair; the text holds the
        /// number itself, with no percent sign, which would fail to parse.
        /// </summary>
        private decimal valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCRecurFeeCalcType_Type
    {
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// String-valued calculation type, mapped like the other string shapes: the text passes
        /// through to Value without validation.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeDesc_Type
    {
        /// <summary>
        /// The only shape here with no JHANull or Rstr attribute, so an element of this type is
        /// nothing but its text.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // Without XmlAttribute members, any attribute present on this element in incoming XML
            // has no member to map to.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
}
