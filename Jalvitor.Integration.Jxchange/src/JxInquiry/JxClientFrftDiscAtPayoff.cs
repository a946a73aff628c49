/*
 * Declares XmlSerializer mappings for thirteen more element types in the same XML namespace. Each
 * is a sealed class with JHANull and Rstr bound to attributes and Value bound to the element's
 * text. The classes differ in how they read that text: five keep it as a string, six parse it as a
 * decimal, and two, PmtsToFrft_Type and PmtsToFrftOnChgoff_Type, parse it as an int. The classes
 * do not reference each other, and an enclosing type chooses the element names they appear under.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// With no TypeName given, XmlType names the schema type after the class. Value is a string, so
    /// whatever text the element holds arrives unchanged; "Y" and "true" are both accepted, because
    /// nothing converts or checks them.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FrftDiscAtPayoff_Type {
        
        /// <summary>
        /// These fields are private and so fall outside XmlSerializer's mapping, which covers only
        /// the public properties below.
        /// </summary>
        private string jHANullField;
        private string rstrField;
        private string valueField;
        
        /// <summary>
        /// Mapped to an unqualified JHANull attribute on this element. The setter is called only
        /// when that attribute is present in the input.
        /// </summary>
        [XmlAttribute]
        public string JHANull {
            // NoInlining keeps the JIT from inlining this setter, so every call goes through a
            // real method frame.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Rstr is also an attribute, not a child element. Because Value uses XmlText, new members
        /// here should stay attributes, since XmlSerializer rejects child-element members beside a
        /// single-valued XmlText member.
        /// </summary>
        [XmlAttribute]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Takes the element's text content. For a string, no parse step runs, so text of any
        /// length or format is accepted as is.
        /// </summary>
        [XmlText]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
    
    /// <summary>
    /// Same string-text layout as FrftDiscAtPayoff_Type but a distinct schema type. XmlSerializer
    /// does not let one stand in for the other despite their matching members.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FrftRebateAfterChgoff_Type {
        
        private string jHANullField;
        private string rstrField;
        private string valueField;
        
        [XmlAttribute]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [XmlText]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
    
    /// <summary>
    /// Another string-text type in this namespace. Its Value follows the same no-conversion rule,
    /// so casing and whitespace inside the text are preserved.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FrftRebateIfChgoff_Type {
        
        private string jHANullField;
        private string rstrField;
        private string valueField;
        
        [XmlAttribute]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [XmlText]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
    
    /// <summary>
    /// String-text type following the same pattern. An element written in a different XML namespace
    /// is not matched to this type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FrftRebateOnPayoff_Type {
        
        private string jHANullField;
        private string rstrField;
        private string valueField;
        
        [XmlAttribute]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [XmlText]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
    
    /// <summary>
    /// Value here is a decimal, parsed as xsd:decimal in invariant form. &lt;x&gt;125.40&lt;/x&gt;
    /// yields 125.40m, while "125,40", "1.2E2" or empty text makes Deserialize throw an
    /// InvalidOperationException.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntRebate_Type {
        
        private string jHANullField;
        private string rstrField;
        private decimal valueField;
        
        [XmlAttribute]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Decimal keeps the written scale, so "125.400" becomes 125.400m, not 125.4m, which
        /// matters if the value is later formatted back to text.
        /// </summary>
        [XmlText]
        public decimal Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
    
    /// <summary>
    /// Decimal text read as written: 12.5 and 0.125 parse to distinct values, since this type
    /// converts between no scales.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PctRebateToChgoff_Type {
        
        private string jHANullField;
        private string rstrField;
        private decimal valueField;
        
        [XmlAttribute]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [XmlText]
        public decimal Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
    
    /// <summary>
    /// Value is read as a 32-bit int through XmlConvert. "12" gives 12, while "12.0", an empty
    /// element or anything above 2147483647 makes deserialization fail.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtsToFrft_Type {
        
        private string jHANullField;
        private string rstrField;
        private int valueField;
        
        [XmlAttribute]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Integer parsing allows surrounding whitespace and a leading sign but no decimal point or
        /// thousands separator, so " 7 " reads as 7 and "1,000" fails.
        /// </summary>
        [XmlText]
        public int Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
    
    /// <summary>
    /// Same int rules as PmtsToFrft_Type under its own schema type name. "-3" parses to -3, because
    /// a leading sign is permitted.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtsToFrftOnChgoff_Type {
        
        private string jHANullField;
        private string rstrField;
        private int valueField;
        
        [XmlAttribute]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [XmlText]
        public int Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
    
    /// <summary>
    /// String-text type: the element's content is stored as given, with no check that it matches
    /// any fixed set of values.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RebateToBankDlr_Type {
        
        private string jHANullField;
        private string rstrField;
        private string valueField;
        
        [XmlAttribute]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [XmlText]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
    
    /// <summary>
    /// Decimal-text type. "0" and "0.00" both parse, to 0m and 0.00m, which compare equal but keep
    /// different scales.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RemResrvAmt_Type {
        
        private string jHANullField;
        private string rstrField;
        private decimal valueField;
        
        [XmlAttribute]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// A leading plus or minus sign is accepted in the text, so "-15.75" reads as -15.75m; any
        /// exponent is rejected.
        /// </summary>
        [XmlText]
        public decimal Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
    
    /// <summary>
    /// Decimal-text type with the same JHANull and Rstr attribute pair as the amount types above
    /// it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RemResrvEarn_Type {
        
        private string jHANullField;
        private string rstrField;
        private decimal valueField;
        
        [XmlAttribute]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [XmlText]
        public decimal Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
    
    /// <summary>
    /// Decimal-text type. A value such as "2.5" is read as 2.5m, and no conversion to or from a
    /// fraction happens here.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RemResrvPct_Type {
        
        private string jHANullField;
        private string rstrField;
        private decimal valueField;
        
        [XmlAttribute]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [XmlText]
        public decimal Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
    
    /// <summary>
    /// Last decimal-text type in the namespace. Its schema type name, UpfrntPct_Type, comes from
    /// the class name, because XmlType sets no TypeName.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UpfrntPct_Type {
        
        private string jHANullField;
        private string rstrField;
        private decimal valueField;
        
        [XmlAttribute]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Parsed like the other decimal Values: invariant decimal point, optional sign, no
        /// exponent. Invalid text stops deserialization of the whole enclosing document.
        /// </summary>
        [XmlText]
        public decimal Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
}
