/*
 * Declares sealed classes that give XmlSerializer the shape of simple XML elements in one shared
 * schema namespace. Each element holds a single value as its text content, typed as decimal,
 * string, int or DateTime, and may carry two string attributes, JHANull and Rstr. The classes
 * share no state and call nothing. The XML mapping comes entirely from the
 * System.Xml.Serialization attributes on each class and property, and the classes differ only in
 * their name and in the CLR type of Value.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry {
    /// <summary>
    /// Maps to an XML schema type in the shared namespace whose text content is a decimal.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NegAmrtzCapPct_Type {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        /// <summary>
        /// With no name given, XmlAttribute maps the property to an attribute named after the
        /// property itself, JHANull, on the element rather than to a child element.
        /// </summary>
        [XmlAttribute()]
        public string JHANull {
             set {}
        }
        
        /// <summary>
        /// Maps to an attribute named Rstr, the second attribute every class in this namespace
        /// carries next to JHANull.
        /// </summary>
        [XmlAttribute()]
        public string Rstr {
            set {}
        }

        /// <summary>
        /// XmlText binds Value to the element's own text content rather than to a child element.
        /// XmlSerializer allows at most one such member per class, so Value is the only one here.
        /// </summary>
        [XmlText()]
        public decimal Value {
            set { }
        }
    }

    /// <summary>
    /// Same attribute and text layout as NegAmrtzCapPct_Type, with decimal text content.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NewPmtAmt_Type {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        [XmlAttribute()]
        public string JHANull {
            set {}
        }

        [XmlAttribute()]
        public string Rstr {
            set {}
        }
        
        [XmlText()]
        public decimal Value {
            set {}
        }
    }

    /// <summary>
    /// Element with decimal text content plus the JHANull and Rstr attributes.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NewPrinIntPmt_Type {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        [XmlAttribute()]
        public string JHANull {
            set {}
        }
        
        [XmlAttribute()]
        public string Rstr {
            set {}
        }
        
        [XmlText()]
        public decimal Value {
            set {}
        }
    }

    /// <summary>
    /// Element whose text content is a DateTime rather than a number.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NewPrinIntPmtEffDt_Type {
        private string jHANullField;
        private string rstrField;
        private System.DateTime valueField;

        [XmlAttribute()]
        public string JHANull {
            set {}
        }
        
        [XmlAttribute()]
        public string Rstr {
            set {}
        }
        
        /// <summary>
        /// DataType "date" maps Value to the XML schema date form, year-month-day text with no time
        /// of day, so any time part of the DateTime does not travel in the XML.
        /// </summary>
        [XmlText(DataType="date")]
        public System.DateTime Value {
            set {}
        }
    }

    /// <summary>
    /// Element with decimal text content plus the JHANull and Rstr attributes.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NSFFeeAmt_Type {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        [XmlAttribute()]
        public string JHANull {
            set {}
        }
        
        [XmlAttribute()]
        public string Rstr {
            set {}
        }

        [XmlText()]
        public decimal Value {
            set {}
        }
    }

    /// <summary>
    /// Element whose text content is a plain string, so XmlSerializer applies no numeric or date
    /// parsing to it.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OvrLineFeeAddNxtBil_Type {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute()]
        public string JHANull {
            set {}
        }
        
        [XmlAttribute()]
        public string Rstr {
            set {}
        }
        
        [XmlText()]
        public string Value {
            set {}
        }
    }

    /// <summary>
    /// Element with decimal text content plus the JHANull and Rstr attributes.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OvrLineFeeAmt_Type {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        [XmlAttribute()]
        public string JHANull {
            set {}
        }

        [XmlAttribute()]
        public string Rstr {
            set {}
        }

        [XmlText()]
        public decimal Value {
            set {}
        }
    }

    /// <summary>
    /// Element with decimal text content plus the JHANull and Rstr attributes.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PctBalReAmrtz_Type {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        [XmlAttribute()]
        public string JHANull {
            set {}
        }
        
        [XmlAttribute()]
        public string Rstr {
            set {}
        }
        
        [XmlText()]
        public decimal Value {
            set {}
        }
    }

    /// <summary>
    /// Element with decimal text content plus the JHANull and Rstr attributes.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtReAmrtzCap_Type {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        [XmlAttribute()]
        public string JHANull {
            set {}
        }
        
        [XmlAttribute()]
        public string Rstr {
            set {}
        }
        
        [XmlText()]
        public decimal Value {
            set {}
        }
    }

    /// <summary>
    /// Element whose text content is a DateTime, marked below as an XML schema date.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtReAmrtzDt_Type {
        private string jHANullField;
        private string rstrField;
        private System.DateTime valueField;

        [XmlAttribute()]
        public string JHANull {
            set {}
        }
        
        [XmlAttribute()]
        public string Rstr {
            set {}
        }
        
        /// <summary>
        /// As in NewPrinIntPmtEffDt_Type, the "date" data type limits the text to a calendar date
        /// with no time part.
        /// </summary>
        [XmlText(DataType="date")]
        public System.DateTime Value {
            set {}
        }
    }

    /// <summary>
    /// Element whose text content is an int; it is the only integer-valued class in this namespace
    /// block.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtReAmrtzPeriod_Type {
        private string jHANullField;
        private string rstrField;
        private int valueField;

        [XmlAttribute()]
        public string JHANull {
            set {}
        }
        
        [XmlAttribute()]
        public string Rstr {
            set {}
        }
        
        /// <summary>
        /// The text is read as a 32-bit integer, so text that is not a whole number, or that lies
        /// outside the Int32 range, cannot be read into Value.
        /// </summary>
        [XmlText()]
        public int Value {
            set {}
        }
    }

    /// <summary>
    /// Element whose text content is a plain string.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtReAmrtzPeriodCode_Type {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute()]
        public string JHANull {
            set {}
        }
        
        [XmlAttribute()]
        public string Rstr {
            set {}
        }
        
        [XmlText()]
        public string Value {
            set {}
        }
    }

    /// <summary>
    /// Element whose text content is a plain string.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtSuspPostCode_Type {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute()]
        public string JHANull {
            set {}
        }
        
        [XmlAttribute()]
        public string Rstr {
            set {}
        }
        
        [XmlText()]
        public string Value {
            set {}
        }
    }

    /// <summary>
    /// Element with decimal text content plus the JHANull and Rstr attributes.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtTotAmt_Type {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        [XmlAttribute()]
        public string JHANull {
            set {}
        }
        
        [XmlAttribute()]
        public string Rstr {
            set {}
        }

        [XmlText()]
        public decimal Value {
            set {}
        }
    }
    
    /// <summary>
    /// First of five classes, PostSeq1Code_Type through PostSeq5Code_Type, that share the same
    /// string-text layout and differ only in their type name.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PostSeq1Code_Type {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute()]
        public string JHANull {
            set {}
        }
        
        [XmlAttribute()]
        public string Rstr {
            set {}
        }

        [XmlText()]
        public string Value {
            set {}
        }
    }

    /// <summary>
    /// Same string-text layout as PostSeq1Code_Type.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PostSeq2Code_Type {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute()]
        public string JHANull {
            set {}
        }

        [XmlAttribute()]
        public string Rstr {
            set {}
        }
        
        [XmlText()]
        public string Value {
            set {}
        }
    }

    /// <summary>
    /// Same string-text layout as PostSeq1Code_Type.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PostSeq3Code_Type {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute()]
        public string JHANull {
            set {}
        }

        [XmlAttribute()]
        public string Rstr {
            set {}
        }

        [XmlText()]
        public string Value {
            set {}
        }
    }

    /// <summary>
    /// Same string-text layout as PostSeq1Code_Type.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PostSeq4Code_Type {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute()]
        public string JHANull {
            set {}
        }

        [XmlAttribute()]
        public string Rstr {
            set {}
        }

        [XmlText()]
        public string Value {
            set {}
        }
    }
    /// <summary>
    /// Last of the PostSeq classes, with the same string-text layout as PostSeq1Code_Type.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PostSeq5Code_Type {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute()]
        public string JHANull {
            set {}
        }

        [XmlAttribute()]
        public string Rstr {
            set {}
        }

        [XmlText()]
        public string Value {
            set {}
        }
    }

    /// <summary>
    /// Element whose text content is a plain string.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PostShortPmts_Type {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute()]
        public string JHANull {
            set {}
        }

        [XmlAttribute()]
        public string Rstr {
            set {}
        }
        
        [XmlText()]
        public string Value {
            set {}
        }
    }

    /// <summary>
    /// First of three classes, PrePmtPenLTD_Type, PrePmtPenPYTD_Type and PrePmtPenYTD_Type, that
    /// share decimal text content and differ only in their type name.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrePmtPenLTD_Type {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        [XmlAttribute()]
        public string JHANull {
            set {}
        }
        
        [XmlAttribute()]
        public string Rstr {
            set {}
        }
        
        [XmlText()]
        public decimal Value {
            set {}
        }
    }

    /// <summary>
    /// Same decimal layout as PrePmtPenLTD_Type.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrePmtPenPYTD_Type {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        [XmlAttribute()]
        public string JHANull {
            set {}
        }
        
        [XmlAttribute()]
        public string Rstr {
            set {}
        }
        
        [XmlText()]
        public decimal Value {
            set {}
        }
    }
    
    /// <summary>
    /// Same decimal layout as PrePmtPenLTD_Type.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrePmtPenYTD_Type {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        [XmlAttribute()]
        public string JHANull {
            set {}
        }

        [XmlAttribute()]
        public string Rstr {
            set {}
        }
    
        [XmlText()]
        public decimal Value {
            set {}
        }
    }

    /// <summary>
    /// Element with decimal text content plus the JHANull and Rstr attributes.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrevPmtAmt_Type {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        [XmlAttribute()]
        public string JHANull {
            set {}
        }
        
        [XmlAttribute()]
        public string Rstr {
            set {}
        }
        
        [XmlText()]
        public decimal Value {
            set {}
        }
    }

    /// <summary>
    /// Element whose text content is a plain string.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ReAmrtzPmt_Type {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute()]
        public string JHANull {
            set {}
        }
        
        [XmlAttribute()]
        public string Rstr {
            set {}
        }
        
        [XmlText()]
        public string Value {
            set {}
        }
    }

    /// <summary>
    /// Element whose text content is a plain string. The class name starts with Rstr, but it
    /// carries the same separate Rstr attribute as every other class here.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RstrAutoPmt_Type {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute()]
        public string JHANull {
            set {}
        }

        [XmlAttribute()]
        public string Rstr {
            set {}
        }

        [XmlText()]
        public string Value {
            set {}
        }
    }

    /// <summary>
    /// Element with decimal text content plus the JHANull and Rstr attributes.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SecdAccr_Type {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        [XmlAttribute()]
        public string JHANull {
            set {}
        }

        [XmlAttribute()]
        public string Rstr {
            set {}
        }

        [XmlText()]
        public decimal Value {
            set {}
        }
    }

    /// <summary>
    /// Element whose text content is a plain string; it is the last class in this namespace block.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SplitPmtAsBil_Type {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute()]
        public string JHANull {
            set {}
        }

        [XmlAttribute()]
        public string Rstr {
            set {}
        }

        [XmlText()]
        public string Value {
            set {}
        }
    }
}
