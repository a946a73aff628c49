/*
 * Declares seventeen sealed types, all with one XML shape: two string XML attributes, JHANull and
 * Rstr, plus a Value written as the element's text content, so each maps to an element like <Name
 * JHANull="…" Rstr="…">value</Name>. The types differ only in Value's CLR type: ten use decimal,
 * three use int (ChgODFeeDays_Type, NumAllowReDepItems_Type, ODNot1Days_Type) and four use string
 * (ChgODCode_Type, PostAFTNSFCode_Type, AllowReDepCode_Type, ReDepNotCode_Type). No type refers to
 * another and none shares state with another. The element name comes from whichever member refers
 * to a type, since XmlType names only the type itself.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    #region Types

    /// <summary>
    /// Serializable is used by runtime serialization formatters; XmlSerializer does not need it and
    /// reads the Xml* attributes instead.
    /// </summary>
    [Serializable]
    [XmlType( Namespace = "http://jackhenry.com/jxchange/TPG/2008" )]
    public sealed class ODTimesYTD_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        /// <summary>
        /// Declared to satisfy INotifyPropertyChanged; listeners attach here.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// XmlAttribute with no name gives an attribute called JHANull; with the default
        /// unqualified form it carries no namespace prefix, even though the type has a namespace.
        /// </summary>
        [XmlAttribute]
        public string JHANull
        {
            set
            {
            }
        }

        /// <summary>
        /// Serialized as a second attribute, Rstr, beside JHANull; a string attribute keeps its
        /// text as written, with no conversion.
        /// </summary>
        [XmlAttribute]
        public string Rstr
        {
            set
            {
            }
        }

        /// <summary>
        /// XmlText puts Value in the element's text rather than in a child element; a decimal is
        /// converted in the culture-invariant XML form, so 1234.5 is written as 1234.5 and never as
        /// 1234,5 under any locale.
        /// </summary>
        [XmlText]
        public decimal Value
        {
            set
            {
            }
        }

        /// <summary>
        /// Protected in a sealed class can be reached only from inside this class, because no type
        /// can derive from it.
        /// </summary>
        protected void RaisePropertyChanged( string propertyName ) { }
    }

    /// <summary>
    /// Same shape as ODTimesYTD_Type with a decimal Value; only the schema type name differs.
    /// </summary>
    [Serializable]
    [XmlType( Namespace = "http://jackhenry.com/jxchange/TPG/2008" )]
    public sealed class NSFItemsYTD_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        public event PropertyChangedEventHandler PropertyChanged;

        [XmlAttribute]
        public string JHANull
        {
            set
            {
            }
        }

        [XmlAttribute]
        public string Rstr
        {
            set
            {
            }
        }

        /// <summary>
        /// Text content must parse as an XML decimal, so "12.75" is accepted and "12,75" makes
        /// XmlSerializer throw InvalidOperationException while reading.
        /// </summary>
        [XmlText]
        public decimal Value
        {
            set
            {
            }
        }

        protected void RaisePropertyChanged( string propertyName ) { }
    }

    [Serializable]
    [XmlType( Namespace = "http://jackhenry.com/jxchange/TPG/2008" )]
    public sealed class NSFTimesYTD_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        public event PropertyChangedEventHandler PropertyChanged;

        [XmlAttribute]
        public string JHANull
        {
            set
            {
            }
        }

        [XmlAttribute]
        public string Rstr
        {
            set
            {
            }
        }

        [XmlText]
        public decimal Value
        {
            set
            {
            }
        }

        protected void RaisePropertyChanged( string propertyName ) { }
    }

    /// <summary>
    /// One of the four string-valued types; Value is text only, with no numeric parsing.
    /// </summary>
    [Serializable]
    [XmlType( Namespace = "http://jackhenry.com/jxchange/TPG/2008" )]
    public sealed class ChgODCode_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        public event PropertyChangedEventHandler PropertyChanged;

        [XmlAttribute]
        public string JHANull
        {
            set
            {
            }
        }

        [XmlAttribute]
        public string Rstr
        {
            set
            {
            }
        }

        /// <summary>
        /// A string in XmlText is written with XML escaping, so "A&amp;B" appears as A&amp;amp;B
        /// and is read back as A&amp;B.
        /// </summary>
        [XmlText]
        public string Value
        {
            set
            {
            }
        }

        protected void RaisePropertyChanged( string propertyName ) { }
    }

    /// <summary>
    /// Decimal-valued like ChgODFeeMax_Type next to it; both share the schema namespace.
    /// </summary>
    [Serializable]
    [XmlType( Namespace = "http://jackhenry.com/jxchange/TPG/2008" )]
    public sealed class ChgODFeeMin_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        public event PropertyChangedEventHandler PropertyChanged;

        [XmlAttribute]
        public string JHANull
        {
            set
            {
            }
        }

        [XmlAttribute]
        public string Rstr
        {
            set
            {
            }
        }

        [XmlText]
        public decimal Value
        {
            set
            {
            }
        }

        protected void RaisePropertyChanged( string propertyName ) { }
    }

    [Serializable]
    [XmlType( Namespace = "http://jackhenry.com/jxchange/TPG/2008" )]
    public sealed class ChgODFeeMax_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        public event PropertyChangedEventHandler PropertyChanged;

        [XmlAttribute]
        public string JHANull
        {
            set
            {
            }
        }

        [XmlAttribute]
        public string Rstr
        {
            set
            {
            }
        }

        [XmlText]
        public decimal Value
        {
            set
            {
            }
        }

        protected void RaisePropertyChanged( string propertyName ) { }
    }

    /// <summary>
    /// Value is a plain decimal with no range check here, so any decimal the XML holds, negative
    /// ones included, is accepted.
    /// </summary>
    [Serializable]
    [XmlType( Namespace = "http://jackhenry.com/jxchange/TPG/2008" )]
    public sealed class ChgODFeePct_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        public event PropertyChangedEventHandler PropertyChanged;

        [XmlAttribute]
        public string JHANull
        {
            set
            {
            }
        }

        [XmlAttribute]
        public string Rstr
        {
            set
            {
            }
        }

        [XmlText]
        public decimal Value
        {
            set
            {
            }
        }

        protected void RaisePropertyChanged( string propertyName ) { }
    }

    /// <summary>
    /// First of the three int-valued types in this file.
    /// </summary>
    [Serializable]
    [XmlType( Namespace = "http://jackhenry.com/jxchange/TPG/2008" )]
    public sealed class ChgODFeeDays_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private int valueField;

        public event PropertyChangedEventHandler PropertyChanged;

        [XmlAttribute]
        public string JHANull
        {
            set
            {
            }
        }

        [XmlAttribute]
        public string Rstr
        {
            set
            {
            }
        }

        /// <summary>
        /// An int in XmlText must be a whole number in XML integer form: "30" is read as 30, while
        /// "30.0" or a value past Int32.MaxValue makes XmlSerializer throw
        /// InvalidOperationException.
        /// </summary>
        [XmlText]
        public int Value
        {
            set
            {
            }
        }

        protected void RaisePropertyChanged( string propertyName ) { }
    }

    /// <summary>
    /// Decimal-valued, the same as the types before ChgODFeeDays_Type.
    /// </summary>
    [Serializable]
    [XmlType( Namespace = "http://jackhenry.com/jxchange/TPG/2008" )]
    public sealed class ChgODFeeBal_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        public event PropertyChangedEventHandler PropertyChanged;

        [XmlAttribute]
        public string JHANull
        {
            set
            {
            }
        }

        [XmlAttribute]
        public string Rstr
        {
            set
            {
            }
        }

        [XmlText]
        public decimal Value
        {
            set
            {
            }
        }

        protected void RaisePropertyChanged( string propertyName ) { }
    }

    /// <summary>
    /// DlyNSFMaxChg_Type, DlyODMaxChg_Type and DlyUCFMaxChg_Type share the decimal shape; only
    /// their schema type names differ.
    /// </summary>
    [Serializable]
    [XmlType( Namespace = "http://jackhenry.com/jxchange/TPG/2008" )]
    public sealed class DlyNSFMaxChg_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        public event PropertyChangedEventHandler PropertyChanged;

        [XmlAttribute]
        public string JHANull
        {
            set
            {
            }
        }

        [XmlAttribute]
        public string Rstr
        {
            set
            {
            }
        }

        /// <summary>
        /// Decimal keeps trailing zeros, so text 25.00 read in and written out again comes back as
        /// 25.00 and not as 25.
        /// </summary>
        [XmlText]
        public decimal Value
        {
            set
            {
            }
        }

        protected void RaisePropertyChanged( string propertyName ) { }
    }

    [Serializable]
    [XmlType( Namespace = "http://jackhenry.com/jxchange/TPG/2008" )]
    public sealed class DlyODMaxChg_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        public event PropertyChangedEventHandler PropertyChanged;

        [XmlAttribute]
        public string JHANull
        {
            set
            {
            }
        }

        [XmlAttribute]
        public string Rstr
        {
            set
            {
            }
        }

        [XmlText]
        public decimal Value
        {
            set
            {
            }
        }

        protected void RaisePropertyChanged( string propertyName ) { }
    }

    [Serializable]
    [XmlType( Namespace = "http://jackhenry.com/jxchange/TPG/2008" )]
    public sealed class DlyUCFMaxChg_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        public event PropertyChangedEventHandler PropertyChanged;

        [XmlAttribute]
        public string JHANull
        {
            set
            {
            }
        }

        [XmlAttribute]
        public string Rstr
        {
            set
            {
            }
        }

        [XmlText]
        public decimal Value
        {
            set
            {
            }
        }

        protected void RaisePropertyChanged( string propertyName ) { }
    }

    /// <summary>
    /// String-valued, like ChgODCode_Type.
    /// </summary>
    [Serializable]
    [XmlType( Namespace = "http://jackhenry.com/jxchange/TPG/2008" )]
    public sealed class PostAFTNSFCode_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        public event PropertyChangedEventHandler PropertyChanged;

        [XmlAttribute]
        public string JHANull
        {
            set
            {
            }
        }

        [XmlAttribute]
        public string Rstr
        {
            set
            {
            }
        }

        /// <summary>
        /// Text content is taken as a string exactly as it appears, surrounding whitespace
        /// included, because nothing here trims it.
        /// </summary>
        [XmlText]
        public string Value
        {
            set
            {
            }
        }

        protected void RaisePropertyChanged( string propertyName ) { }
    }

    /// <summary>
    /// String-valued; no set of allowed values is checked in this type.
    /// </summary>
    [Serializable]
    [XmlType( Namespace = "http://jackhenry.com/jxchange/TPG/2008" )]
    public sealed class AllowReDepCode_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        public event PropertyChangedEventHandler PropertyChanged;

        [XmlAttribute]
        public string JHANull
        {
            set
            {
            }
        }

        [XmlAttribute]
        public string Rstr
        {
            set
            {
            }
        }

        [XmlText]
        public string Value
        {
            set
            {
            }
        }

        protected void RaisePropertyChanged( string propertyName ) { }
    }

    /// <summary>
    /// Int-valued, like ChgODFeeDays_Type.
    /// </summary>
    [Serializable]
    [XmlType( Namespace = "http://jackhenry.com/jxchange/TPG/2008" )]
    public sealed class NumAllowReDepItems_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private int valueField;

        public event PropertyChangedEventHandler PropertyChanged;

        [XmlAttribute]
        public string JHANull
        {
            set
            {
            }
        }

        [XmlAttribute]
        public string Rstr
        {
            set
            {
            }
        }

        /// <summary>
        /// An empty element gives no integer to parse, so XML text for this Value must always hold
        /// digits for reading to succeed.
        /// </summary>
        [XmlText]
        public int Value
        {
            set
            {
            }
        }

        protected void RaisePropertyChanged( string propertyName ) { }
    }

    /// <summary>
    /// String-valued; same members as AllowReDepCode_Type.
    /// </summary>
    [Serializable]
    [XmlType( Namespace = "http://jackhenry.com/jxchange/TPG/2008" )]
    public sealed class ReDepNotCode_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        public event PropertyChangedEventHandler PropertyChanged;

        [XmlAttribute]
        public string JHANull
        {
            set
            {
            }
        }

        [XmlAttribute]
        public string Rstr
        {
            set
            {
            }
        }

        [XmlText]
        public string Value
        {
            set
            {
            }
        }

        protected void RaisePropertyChanged( string propertyName ) { }
    }

    /// <summary>
    /// Last of the three int-valued types; its name takes a digit inside it, which the schema type
    /// name keeps as it stands.
    /// </summary>
    [Serializable]
    [XmlType( Namespace = "http://jackhenry.com/jxchange/TPG/2008" )]
    public sealed class ODNot1Days_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private int valueField;

        public event PropertyChangedEventHandler PropertyChanged;

        [XmlAttribute]
        public string JHANull
        {
            set
            {
            }
        }

        [XmlAttribute]
        public string Rstr
        {
            set
            {
            }
        }

        /// <summary>
        /// Bound the same way as NumAllowReDepItems_Type.Value: int parsing in invariant XML form,
        /// so a sign is allowed, as in "-5", and a decimal point is not.
        /// </summary>
        [XmlText]
        public int Value
        {
            set
            {
            }
        }

        protected void RaisePropertyChanged( string propertyName ) { }
    }

    #endregion Types
}
