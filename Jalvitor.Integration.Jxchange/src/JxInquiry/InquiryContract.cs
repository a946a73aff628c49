/*
 * Declares the XML and message-contract shapes used for a FASB91 search exchange, along with a few
 * related coded values. Most classes are small value holders that pair an element body with two
 * string attributes, JHANull and Rstr. The body may be text, decimal, date or int.
 * FASB91SrchRequest and FASB91SrchResponse are wrapped message contracts. Their body members are
 * written in ascending Order under the wrapper elements FASB91Srch and FASB91SrchResponse, and
 * each contract ends with an XmlAnyElement array that collects namespace elements no named member
 * claims.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    /// <summary>
    /// XmlType sets the namespace of this type's XML schema name; every type and contract in this
    /// namespace block uses that same namespace string, so they all resolve against one schema.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91AmrtzCode_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// XmlAttribute maps JHANull to an attribute of the same name on the owning element, not to
        /// a child element.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            // NoInlining stops the JIT from folding this setter into its callers, so each
            // assignment stays a separate call and a distinct frame in stack traces and profilers.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Rstr is likewise serialized as an attribute named Rstr on the same element as JHANull.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// XmlText makes Value the element's character content, so the element carries its data as
        /// text with JHANull and Rstr beside it as attributes rather than as nested elements.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
    
    /// <summary>
    /// Same string-code shape as FASB91AmrtzCode_Type: two string attributes and a string text
    /// body.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91AutoChg_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// As a string, the text body is taken verbatim, with no parsing or range check; any
        /// characters the element holds become the value.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
    
    /// <summary>
    /// Another string-code holder with the JHANull and Rstr attributes and a text body.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91AmrtzSoldCode_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
    
    /// <summary>
    /// Holder whose text body is typed as decimal rather than string.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91Fee_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// XmlSerializer reads the text as an xs:decimal, so content like 125.50 binds to 125.50m,
        /// while text that is not a valid decimal makes deserialization throw instead of yielding a
        /// value.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public decimal Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
    
    /// <summary>
    /// Decimal-valued holder with the same attribute pair as FASB91Fee_Type.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91Cost_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// The decimal body keeps the digits of the text exactly, with no binary rounding; for
        /// example 0.10 stays 0.10 instead of becoming a nearby double.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public decimal Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
    
    /// <summary>
    /// Holder whose text body is a calendar date.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91OrigDt_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// DataType="date" binds the text as xs:date, so only the year, month and day are written
        /// and read; any time-of-day part of the DateTime is dropped on output, and text containing
        /// a time fails to parse.
        /// </summary>
        [System.Xml.Serialization.XmlText(DataType="date")]
        public System.DateTime Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
    
    /// <summary>
    /// Date-valued holder laid out the same way as FASB91OrigDt_Type, with the date as text and
    /// JHANull and Rstr as attributes.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91MatDt_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// The xs:date mapping applies here as well: the value is serialized without a time
        /// component.
        /// </summary>
        [System.Xml.Serialization.XmlText(DataType="date")]
        public System.DateTime Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
    
    /// <summary>
    /// Holder whose text body is an integer count.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91AmrtzTerm_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// The text is read as xs:int, so 360 binds to 360; a fractional value such as 12.5, or a
        /// number outside the Int32 range, makes deserialization throw.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public int Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
    
    /// <summary>
    /// String-valued companion to FASB91AmrtzTerm_Type; its text is free-form and is not checked
    /// against any fixed list here.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91AmrtzTermUnit_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
    
    /// <summary>
    /// Decimal-valued holder with the JHANull and Rstr attributes.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91Proceed_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlText()]
        public decimal Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
    
    /// <summary>
    /// String-code holder; its matching description type, FASB91OddDayDesc_Type, carries text only.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91OddDayCode_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
    
    /// <summary>
    /// Decimal-valued holder following the same attribute-plus-text layout.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91RptFee_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlText()]
        public decimal Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
    
    /// <summary>
    /// Decimal-valued holder. Because the body is decimal, a value like 4.875 round-trips with all
    /// three fractional digits.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91Yield_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlText()]
        public decimal Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
    
    /// <summary>
    /// Date-valued holder. DataType="date" again limits the text to the date part.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91NxtProcDt_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// On output the DateTime becomes a date string and its time of day is discarded, so two
        /// values that differ only in time serialize the same.
        /// </summary>
        [System.Xml.Serialization.XmlText(DataType="date")]
        public System.DateTime Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
    
    /// <summary>
    /// Text-only holder: it has no JHANull or Rstr attributes, so the element carries nothing but
    /// its character content.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91TypeDesc_Type
    {
        
        private string valueField;

        [System.Xml.Serialization.XmlText()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
    
    /// <summary>
    /// Text-only description holder. Unlike the code types, it has no attribute pair.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91AmrtzDesc_Type
    {
        
        private string valueField;

        [System.Xml.Serialization.XmlText()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
    
    /// <summary>
    /// Text-only description holder with a single string body and no attributes.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91AmrtzSoldDesc_Type
    {
        
        private string valueField;

        [System.Xml.Serialization.XmlText()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
    
    /// <summary>
    /// Text-only description paired with FASB91OddDayCode_Type; only the description text is
    /// modelled.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91OddDayDesc_Type
    {
        
        private string valueField;

        [System.Xml.Serialization.XmlText()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
    
    /// <summary>
    /// Text-only holder for a key string. Since the body is a plain string, no format is enforced
    /// when it is read.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91Key_Type
    {
        
        private string valueField;

        [System.Xml.Serialization.XmlText()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
    
    /// <summary>
    /// IsWrapped=true places every body member inside one FASB91Srch element in the shared
    /// namespace, so the request travels as a single wrapper holding its members as child elements.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="FASB91Srch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class FASB91SrchRequest
    {
        /// <summary>
        /// Members are written from lowest to highest Order, so PersonName comes first and Any
        /// comes last. IsNullable=true sends a null member as an element marked xsi:nil instead of
        /// leaving it out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PersonName_CType PersonName;
        
        /// <summary>
        /// Account identifier element, written second; its shape comes from AcctId_Type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AcctId_Type FASB91AcctId;
        
        /// <summary>
        /// Account type element, written third. Like the other members, a null value produces a nil
        /// element and not an absent one.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AcctType_Type FASB91AcctType;
        
        /// <summary>
        /// Customer identifier at Order 4. Every search field is optional in the contract itself,
        /// because nothing here requires any member to be set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CustId_Type CustId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TaxId_Type TaxId;
        
        /// <summary>
        /// FASB91Cat uses the same FASB91Cat_Type as the first member of the response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public FASB91Cat_Type FASB91Cat;
        
        /// <summary>
        /// Custom_CType extension block at Order 7. It also appears in the response at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// XmlArray and XmlArrayItem wrap the entries in an IncXtendElemArray element with one
        /// IncXtendElemInfo child per entry. A null array is sent as a nil wrapper, while an empty
        /// array gives an empty wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IncXtendElemInfo")]
        public IncXtendElemInfo_CType[] IncXtendElemArray;
        
        /// <summary>
        /// XmlAnyElement captures elements in the shared namespace that no named member matches.
        /// Unexpected elements therefore survive a read and are written back last, because this
        /// member has the highest Order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Wrapped response contract. Its members sit inside a single FASB91SrchResponse element in the
    /// same namespace as the request.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="FASB91SrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class FASB91SrchResponse
    {
        /// <summary>
        /// The first body element of the response; it is written as nil when it is null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public FASB91Cat_Type FASB91Cat;
        
        /// <summary>
        /// Each result becomes a FASB91SrchRec child inside the FASB91SrchRecArray wrapper.
        /// IsNullable=false on the items means null entries are not emitted as nil elements, while
        /// IsNullable=true on the array lets a null array appear as a nil wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("FASB91SrchRec", IsNullable=false)]
        public FASB91SrchRec_CType[] FASB91SrchRecArray;
        
        /// <summary>
        /// Extension block at Order 3, placed after the result records.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Catch-all for namespace elements not bound to a named response member. They are kept in
        /// document order and written after Custom.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// String-code holder whose properties read from and write to their own backing fields, so a
    /// value set during deserialization is the value later returned and serialized.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AppStatCode_Type
    {
        
        /// <summary>
        /// The backing fields start as null. XmlSerializer leaves out an attribute whose value is
        /// null, so JHANull and Rstr appear only once they are assigned.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            get {
                // Returns the stored attribute text unchanged; no trimming or validation is done
                // on either get or set.
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                // The last assignment wins, and setting null again removes the attribute from
                // later output.
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            get {
                // A null Value serializes as an element with no text content, and an empty string
                // gives the same empty element.
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// String-code holder with the JHANull and Rstr attributes and a text body, following the same
    /// mapping as the other code types.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InclNAAppDtType_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// XmlText maps Value to the element's text, so the code travels as character content next
        /// to the two attributes.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
}
