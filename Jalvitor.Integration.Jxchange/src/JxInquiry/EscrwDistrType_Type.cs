/*
 * Defines six simple-content element types that share one shape: two string attributes, JHANull
 * and Rstr, beside a text value whose CLR type sets how the element text is parsed. Four carry
 * string text, one an int and one a decimal, so only those two require a numeric format in the
 * text.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// This shape is repeated member for member in the five classes below; none derives from
    /// another, so an attribute added to one class is not seen by the others.
    /// </summary>
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwDistrType_Type
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        /// <summary>
        /// XmlAttribute maps the property to an attribute of the same name on the element, so it is
        /// carried beside the text and not as a child element.
        /// </summary>
        [XmlAttribute]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {}
        }

        [XmlAttribute]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {}
        }

        /// <summary>
        /// XmlText makes Value the element's character content, so the text between the element's
        /// tags becomes Value while JHANull and Rstr come from its attributes.
        /// </summary>
        [XmlText]
        public string Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {}
        }
    }

    /// <summary>
    /// The same shape as above, except that Value is an int.
    /// </summary>
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DistrPerChkCnt_Type
    {
        private string jHANullField;
        private string rstrField;
        private int valueField;

        [XmlAttribute]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {}
        }

        [XmlAttribute]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {}
        }

        /// <summary>
        /// The text is parsed as an xs:int: text such as 3 reads as 3, while 3.0 or a number beyond
        /// the int range makes deserialization fail. Being a value type, the field defaults to 0
        /// and is never null.
        /// </summary>
        [XmlText]
        public int Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {}
        }
    }

    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DistrChkRefType_Type
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {}
        }

        [XmlAttribute]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {}
        }

        [XmlText]
        public string Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {}
        }
    }

    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DistrRptType_Type
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {}
        }

        [XmlAttribute]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {}
        }

        [XmlText]
        public string Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {}
        }
    }

    /// <summary>
    /// The same shape again, with a decimal Value.
    /// </summary>
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DistrResrvPct_Type
    {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        [XmlAttribute]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {}
        }

        [XmlAttribute]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {}
        }

        /// <summary>
        /// The text is parsed as an xs:decimal with invariant formatting, so 12.5 reads as 12.5
        /// while 12,5 fails to deserialize.
        /// </summary>
        [XmlText]
        public decimal Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {}
        }
    }

    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrtDistrPdNotType_Type
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {}
        }

        [XmlAttribute]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {}
        }

        [XmlText]
        public string Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {}
        }
    }
}
