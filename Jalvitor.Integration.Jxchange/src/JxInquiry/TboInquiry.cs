namespace Jalvitor.Integration.Jxchange.JxInquiry {
    /// <summary>
    /// Maps one XML element in the jxchange namespace whose character content is the value and
    /// which carries the JHANull and Rstr attributes. Being sealed, the serializer never has to
    /// handle a derived type in its place.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SoleSpousBenf_Type {
        
        /// <summary>
        /// Backing string for the JHANull attribute. Like any reference-type field it starts as
        /// null.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// XmlAttribute writes JHANull as an attribute of the same element that holds the text, not
        /// as a child element.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            // NoInlining stops the JIT from folding this accessor into its callers, so the
            // accessor keeps its own frame in stack traces and profiler output.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <summary>
        /// Rstr is also an attribute on the value's element rather than a nested element.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// XmlText makes Value the element's character content, so a single element carries the
        /// value and both attributes, in the form &lt;Name JHANull="..."
        /// Rstr="..."&gt;value&lt;/Name&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// XmlSerializer builds instances through a public parameterless constructor. Removing it,
        /// or leaving only constructors that take arguments, would stop the type from being
        /// deserialized.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SoleSpousBenf_Type() {
        }
    }
    
    /// <summary>
    /// Has the same layout as SoleSpousBenf_Type: string text content plus the JHANull and Rstr
    /// attributes, in the same namespace.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SpousPlnCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// As in the other types with this layout, JHANull serializes as an attribute beside the
        /// text, not as a child element.
        /// </summary>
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
        /// String content is taken as written, so an empty element gives an empty string rather
        /// than a parse error.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SpousPlnCode_Type() {
        }
    }
    
    /// <summary>
    /// Is another string-valued element with the JHANull and Rstr attributes. It differs from the
    /// two types above only in its XML type name.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SpousSingleOwn_Type {
        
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
        /// XmlText puts Value in the element body, next to the two attributes declared above.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SpousSingleOwn_Type() {
        }
    }
    
    
    /// <summary>
    /// Follows the string-valued layout above, but the text content is a decimal. The serializer
    /// converts it with XML number rules, which are culture-invariant and use a dot separator with
    /// no grouping, for example "1500.25".
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CntrbAmtPriorYTD_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// decimal defaults to 0, so if the text is never set the value reads as zero, not as
        /// absent.
        /// </summary>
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
        /// Text that is not a valid XML decimal, such as "1,500.25" with a grouping comma, makes
        /// deserialization throw InvalidOperationException.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public decimal Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CntrbAmtPriorYTD_Type() {
        }
    }
    
    /// <summary>
    /// Has the same decimal-valued layout as CntrbAmtPriorYTD_Type, with the JHANull and Rstr
    /// attributes and decimal text content.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CntrbAmtYTD_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Like the other decimal backing fields, this defaults to 0 when nothing assigns it.
        /// </summary>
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
        /// The decimal is parsed from the element text with invariant XML rules, so local culture
        /// settings do not change how it is read.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public decimal Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CntrbAmtYTD_Type() {
        }
    }
    
    /// <summary>
    /// Is an element with the JHANull and Rstr attributes whose text content is a calendar date
    /// rather than a string or number.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DeceasedDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// DateTime is a value type and defaults to DateTime.MinValue, so an unset date is never
        /// null.
        /// </summary>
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
        /// DataType="date" maps Value to xs:date. Only year, month and day are written and read, so
        /// any time-of-day part of the DateTime is left out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlText(DataType="date")]
        public System.DateTime Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DeceasedDt_Type() {
        }
    }
    
    
    /// <summary>
    /// Is a composite type. Its content is a sequence of child elements, not text: an address, then
    /// Ver_1, then any extra elements in the namespace.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PlnAddrInfo_CType {
        
        /// <summary>
        /// Holds the address child element. Its structure comes from Addr_CType.
        /// </summary>
        private Addr_CType addrField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Backing array for the catch-all elements exposed by Any. It stays null when nothing is
        /// captured.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order=0 writes Addr first. Once any member of a type uses Order, XmlSerializer requires
        /// every element member of that type to set one, so a new member needs its own Order value.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order=0)]
        public Addr_CType Addr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    
        /// <summary>
        /// Order=1 places Ver_1 directly after Addr in the element sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order=1)]
        public Ver_1_CType Ver_1 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// XmlAnyElement collects child elements in the jxchange namespace that no named member
        /// matches and keeps them as raw XmlElement nodes. With Order=2 they are written after
        /// Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public System.Xml.XmlElement[] Any {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Public parameterless constructor for the serializer. The child members start as null
        /// until assigned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PlnAddrInfo_CType() {
        }
    }
    
    /// <summary>
    /// Unlike the earlier value types, this one has no attributes: the element is just its string
    /// text.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfDistDesc_Type {
        
        private string valueField;
        
        /// <summary>
        /// XmlText maps the whole element body to Value, with no attribute members alongside it.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BenfDistDesc_Type() {
        }
    }
    
    /// <summary>
    /// Is a plain string-text element with no attributes, in the same form as BenfDistDesc_Type.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PlnFeeDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PlnFeeDesc_Type() {
        }
    }
    
    /// <summary>
    /// Is another string-only element without JHANull or Rstr. Only its XML type name differs from
    /// the two types above.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SpousPlnDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SpousPlnDesc_Type() {
        }
    }
    
    /// <summary>
    /// The text content is an int. It must be a whole number within Int32 range, so values such as
    /// "65.0" or "3000000000" make deserialization fail.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CustAgeAtEOY_Type {
        
        /// <summary>
        /// int defaults to 0, so an unset value reads as age zero.
        /// </summary>
        private int valueField;
        
        [System.Xml.Serialization.XmlText()]
        public int Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CustAgeAtEOY_Type() {
        }
    }
    
    /// <summary>
    /// Is a decimal text element with no attributes, parsed with the same invariant XML number
    /// rules as the decimal types above.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PlnAvgRate_Type {
        
        private decimal valueField;
        
        /// <summary>
        /// The rate is read as written in the text, for example "4.125", with no scaling applied
        /// here.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public decimal Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PlnAvgRate_Type() {
        }
    }
    
    /// <summary>
    /// Is a decimal text element without attributes, following the same pattern as PlnAvgRate_Type.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PlnCurBal_Type {
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlText()]
        public decimal Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PlnCurBal_Type() {
        }
    }
    
    /// <summary>
    /// Is another attribute-free decimal element. It maps the same way as PlnCurBal_Type.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PlnYTDInt_Type {
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlText()]
        public decimal Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PlnYTDInt_Type() {
        }
    }
    
    /// <summary>
    /// Is a composite element that starts with a TaxPlnDist child and follows it with a series of
    /// optional description elements. It ends with Custom, Ver_1 and a catch-all for other elements
    /// in the namespace.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_TaxPlnDist_CType {
        
        /// <summary>
        /// Holds the leading child element. Its content is defined by TaxPlnDist_CType.
        /// </summary>
        private TaxPlnDist_CType taxPlnDistField;
        
        private AutoStartDistDesc_Type autoStartDistDescField;
        
        private DlyFirstDistDesc_Type dlyFirstDistDescField;
        
        private DistAmtRemDesc_Type distAmtRemDescField;
        
        private DistFrqDesc_Type distFrqDescField;
        
        private DistIncIntDesc_Type distIncIntDescField;
        
        private DistCalcMthdDesc_Type distCalcMthdDescField;
        
        private DistSeqOrderDesc_Type distSeqOrderDescField;
        
        private DistTrnDesc_Type distTrnDescField;
        
        private RecalcDistAmtDesc_Type recalcDistAmtDescField;
        
        private ElecDistAmtDesc_Type elecDistAmtDescField;
        
        private ReqMinDistDesc_Type reqMinDistDescField;
        
        private SoleSpousDistDesc_Type soleSpousDistDescField;
        
        private WavMndtryDistDesc_Type wavMndtryDistDescField;
        
        private MinRDAAgeOvrrdDesc_Type minRDAAgeOvrrdDescField;
        
        private RedLastAnnDistDesc_Type redLastAnnDistDescField;
        
        private OwnDistCalcMthdDesc_Type ownDistCalcMthdDescField;
        
        private DistStatDesc_Type distStatDescField;
        
        private ACHSendPreNoteDesc_Type aCHSendPreNoteDescField;
        
        private ACHTrnDesc_Type aCHTrnDescField;
        
        /// <summary>
        /// Custom_CType holds the element written just before Ver_1 in the sequence.
        /// </summary>
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Raw XmlElement nodes for unmatched children in the namespace. It stays null when there
        /// are none.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order=0 puts TaxPlnDist first, and each Desc member after it takes the next number.
        /// Inserting a member in the middle means renumbering the members that follow it.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order=0)]
        public TaxPlnDist_CType TaxPlnDist {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Order=1 places AutoStartDistDesc as the first description element after TaxPlnDist.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order=1)]
        public AutoStartDistDesc_Type AutoStartDistDesc {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=2)]
        public DlyFirstDistDesc_Type DlyFirstDistDesc {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=3)]
        public DistAmtRemDesc_Type DistAmtRemDesc {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Order=4 fixes DistFrqDesc after DistAmtRemDesc when the element is written.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order=4)]
        public DistFrqDesc_Type DistFrqDesc {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    
        [System.Xml.Serialization.XmlElement(Order=5)]
        public DistIncIntDesc_Type DistIncIntDesc {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=6)]
        public DistCalcMthdDesc_Type DistCalcMthdDesc {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Xml.Serialization.XmlElement(Order=7)]
        public DistSeqOrderDesc_Type DistSeqOrderDesc {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    
        /// <summary>
        /// DistTrnDesc sits at Order=8, between DistSeqOrderDesc and RecalcDistAmtDesc.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order=8)]
        public DistTrnDesc_Type DistTrnDesc {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=9)]
        public RecalcDistAmtDesc_Type RecalcDistAmtDesc {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=10)]
        public ElecDistAmtDesc_Type ElecDistAmtDesc {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <summary>
        /// Order=11 places ReqMinDistDesc between ElecDistAmtDesc and SoleSpousDistDesc.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order=11)]
        public ReqMinDistDesc_Type ReqMinDistDesc {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=12)]
        public SoleSpousDistDesc_Type SoleSpousDistDesc {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=13)]
        public WavMndtryDistDesc_Type WavMndtryDistDesc {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <summary>
        /// MinRDAAgeOvrrdDesc is written as-is at Order=14, following WavMndtryDistDesc.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order=14)]
        public MinRDAAgeOvrrdDesc_Type MinRDAAgeOvrrdDesc {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=15)]
        public RedLastAnnDistDesc_Type RedLastAnnDistDesc {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=16)]
        public OwnDistCalcMthdDesc_Type OwnDistCalcMthdDesc {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <summary>
        /// DistStatDesc at Order=17 comes after OwnDistCalcMthdDesc and before the two ACH
        /// elements.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order=17)]
        public DistStatDesc_Type DistStatDesc {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=18)]
        public ACHSendPreNoteDesc_Type ACHSendPreNoteDesc {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    
        /// <summary>
        /// ACHTrnDesc is the last description element at Order=19. Custom follows it.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order=19)]
        public ACHTrnDesc_Type ACHTrnDesc {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Custom is written at Order=20, after every description element and before Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order=20)]
        public Custom_CType Custom {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Ver_1 at Order=21 is the last named child, matching its position in PlnAddrInfo_CType
        /// after the data elements.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order=21)]
        public Ver_1_CType Ver_1 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// The catch-all has the highest number, Order=22. Unmatched elements in the jxchange
        /// namespace are therefore kept here and written after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=22)]
        public System.Xml.XmlElement[] Any {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// The serializer needs this public parameterless constructor. All 23 child members start
        /// as null, so each optional element is written only once it has been assigned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public x_TaxPlnDist_CType() {
        }
    }
}
