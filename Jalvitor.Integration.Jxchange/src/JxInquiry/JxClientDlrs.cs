/*
 * Maps small XML elements onto sealed .NET types for XmlSerializer. Each class binds two string
 * properties, JHANull and Rstr, to attributes of the element, and binds Value to the element's
 * text content. Value is a decimal in six of the classes and a string in the other three. No class
 * refers to another; they share only this layout and the namespace URI in each XmlType attribute,
 * and an enclosing type decides the element name under which each appears.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// XmlType places this type in the XML namespace given by the URI. With no TypeName set, the
    /// schema type is named after the class, DlrDisc_Type. The element name itself comes from
    /// whichever member of an enclosing class holds an instance.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlrDisc_Type {
        
        /// <summary>
        /// XmlSerializer maps only public members, so these private fields are not read or written
        /// as XML by the serializer.
        /// </summary>
        private string jHANullField;
        private string rstrField;
        private decimal valueField;
        
        /// <summary>
        /// Bound to an unqualified attribute named JHANull on the element itself. When the
        /// attribute is absent from the input, XmlSerializer does not call this setter.
        /// </summary>
        [XmlAttribute]
        public string JHANull {
            // MethodImplOptions.NoInlining tells the JIT not to inline this setter into its
            // callers, so it keeps its own call frame.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Read from an attribute rather than a child element. Because Value takes the text
        /// content, any members added to this class should also be attributes, since XmlSerializer
        /// rejects child-element members beside a single-valued XmlText member.
        /// </summary>
        [XmlAttribute]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// XmlText binds the element's character content here, so &lt;x Rstr="a"&gt;12.50&lt;/x&gt;
        /// yields 12.50m. The text is parsed as xsd:decimal in invariant form, so "12,50", "1E2" or
        /// empty content makes Deserialize throw an InvalidOperationException.
        /// </summary>
        [XmlText]
        public decimal Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
    
    /// <summary>
    /// Same layout as DlrDisc_Type, including decimal text content, but registered under its own
    /// schema type name, DlrEarnings_Type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlrEarnings_Type {
        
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
        /// XmlText() with empty parentheses is the same parameterless attribute constructor as the
        /// bare XmlText used elsewhere, so the binding is identical.
        /// </summary>
        [XmlText()]
        public decimal Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
    
    /// <summary>
    /// Here Value is a string, so the text is taken without any numeric parsing. An identifier such
    /// as "00123" keeps its leading zeros exactly as written.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlrId_Type {
        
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
    /// Same string-text layout as DlrId_Type under its own schema type name. XmlSerializer does not
    /// treat the two as interchangeable even though their members match.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlrLocId_Type {
        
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
    /// Another string-text type: letters, spaces and punctuation in the element text arrive
    /// unchanged, with no conversion step that could fail.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlrName_Type {
        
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
    /// Decimal text as in DlrDisc_Type. Both 5.25 and 0.0525 parse, because this type neither
    /// scales nor range-checks the number.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlrRate_Type {
        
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
        /// A decimal keeps the written scale: "5.250" is read as 5.250m with three decimal places
        /// rather than being rounded to a binary double.
        /// </summary>
        [XmlText]
        public decimal Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlrRebate_Type {
        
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
    /// Decimal-text type with the same attribute pair. A leading minus sign is accepted by
    /// xsd:decimal parsing, so "-40.00" reads as -40.00m.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlrResrvAmt_Type {
        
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
    /// Decimal-text type like the ones above. Its namespace string must match the incoming XML
    /// exactly, since an element in any other namespace is not matched to this type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlrUpfrntEarned_Type {
        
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
}
