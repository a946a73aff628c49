/*
 * Declares classes that map elements of one XML namespace for System.Xml.Serialization, with
 * attributes that fix element order, attribute names and text content. x_LnPmtInfo_CType and
 * PastDueInfo_CType are containers: they put named child elements in a fixed Order and then an
 * XmlAnyElement wildcard, which takes further elements of the same namespace after the named ones.
 * AmtLastIntPd_Type, DlqConDt_Type and the PastDue count types are leaves: each pairs two string
 * attributes, JHANull and Rstr, with one typed text value. Each serialized member is a public
 * property with a set accessor, next to a private field of the same type.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;


    /// <summary>
    /// The XmlType namespace qualifies this type's elements, and every class in this namespace
    /// block uses the same URI, so the named children and the wildcard all resolve against one
    /// namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_LnPmtInfo_CType {
        
        /// <summary>
        /// The private fields follow the same sequence as the Order values of their properties, so
        /// LnPmtInfo comes first and the wildcard array comes last.
        /// </summary>
        private LnPmtInfo_CType lnPmtInfoField;
        
        private PostSeq5Desc_Type postSeq5DescField;
        
        private PostSeq4Desc_Type postSeq4DescField;
        
        private PostSeq3Desc_Type postSeq3DescField;
        
        private PostSeq2Desc_Type postSeq2DescField;
        
        private PostSeq1Desc_Type postSeq1DescField;
        
        private PmtSuspPostDesc_Type pmtSuspPostDescField;
        
        private Custom_CType customField;
        
        /// <summary>
        /// Ver_1 through Ver_4 are spread through the sequence at Order 8, 19, 23 and 25, and each
        /// one comes before a further run of named elements.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private PostPmtPastDueDesc_Type postPmtPastDueDescField;
        
        private PostPmtPrePaidDesc_Type postPmtPrePaidDescField;
        
        private GradPmtDesc_Type gradPmtDescField;
        
        private PrePaidAmtDesc_Type prePaidAmtDescField;
        
        private PostPrincCurtDesc_Type postPrincCurtDescField;
        
        private PrtcpFirstPmtDesc_Type prtcpFirstPmtDescField;
        
        private PrtcpPmtSplitDesc_Type prtcpPmtSplitDescField;
        
        private CrLifeCompDesc_Type crLifeCompDescField;
        
        private AHInsurCompDesc_Type aHInsurCompDescField;
        
        private UEInsurCompDesc_Type uEInsurCompDescField;
        
        private Ver_2_CType ver_2Field;
        
        private IntPmtPostDesc_Type intPmtPostDescField;
        
        private PmtReAmrtzFreqDesc_Type pmtReAmrtzFreqDescField;
        
        private ChgYrFeeDesc_Type chgYrFeeDescField;
        
        private Ver_3_CType ver_3Field;
        
        private AmtLastIntPd_Type amtLastIntPdField;
        
        private Ver_4_CType ver_4Field;
        
        /// <summary>
        /// Backing array for the wildcard member, which XmlSerializer uses for matching elements
        /// that no named property takes.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Once one member carries an Order value, XmlSerializer requires Order on every
        /// element-like member of the class. Adding a property without Order makes building the
        /// serializer for this type throw, and renumbering changes the expected element sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LnPmtInfo_CType LnPmtInfo {
            set {
            }
        }
        
        /// <summary>
        /// PostSeq5Desc through PostSeq1Desc take Order 1 to 5 in falling number order, so in the
        /// XML PostSeq5Desc comes right after LnPmtInfo and PostSeq1Desc comes just before
        /// PmtSuspPostDesc.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PostSeq5Desc_Type PostSeq5Desc {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PostSeq4Desc_Type PostSeq4Desc {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public PostSeq3Desc_Type PostSeq3Desc {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public PostSeq2Desc_Type PostSeq2Desc {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public PostSeq1Desc_Type PostSeq1Desc {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public PmtSuspPostDesc_Type PmtSuspPostDesc {
            set {
            }
        }
        
        /// <summary>
        /// Custom sits at Order 7, between the posting-sequence block and Ver_1, and none of these
        /// element members sets IsNullable.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Custom_CType Custom {
            set {
            }
        }
        
        /// <summary>
        /// Ver_1 at Order 8 ends the first run of named elements, and the next ten elements take
        /// Order 9 to 18.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public PostPmtPastDueDesc_Type PostPmtPastDueDesc {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public PostPmtPrePaidDesc_Type PostPmtPrePaidDesc {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public GradPmtDesc_Type GradPmtDesc {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public PrePaidAmtDesc_Type PrePaidAmtDesc {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public PostPrincCurtDesc_Type PostPrincCurtDesc {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public PrtcpFirstPmtDesc_Type PrtcpFirstPmtDesc {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public PrtcpPmtSplitDesc_Type PrtcpPmtSplitDesc {
            set {
            }
        }
        
        /// <summary>
        /// CrLifeCompDesc, AHInsurCompDesc and UEInsurCompDesc hold Order 16 to 18 in that
        /// sequence, just before Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public CrLifeCompDesc_Type CrLifeCompDesc {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public AHInsurCompDesc_Type AHInsurCompDesc {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public UEInsurCompDesc_Type UEInsurCompDesc {
            set {
            }
        }
        
        /// <summary>
        /// Ver_2 at Order 19 comes before IntPmtPostDesc, PmtReAmrtzFreqDesc and ChgYrFeeDesc at 20
        /// to 22.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public Ver_2_CType Ver_2 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public IntPmtPostDesc_Type IntPmtPostDesc {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public PmtReAmrtzFreqDesc_Type PmtReAmrtzFreqDesc {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public ChgYrFeeDesc_Type ChgYrFeeDesc {
            set {
            }
        }
        
        /// <summary>
        /// Ver_3 at Order 23 comes before the single element AmtLastIntPd at 24, which is the only
        /// member here whose type is also declared in this namespace block.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public Ver_3_CType Ver_3 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public AmtLastIntPd_Type AmtLastIntPd {
            set {
            }
        }
        
        /// <summary>
        /// Ver_4 at Order 25 is the last named element. A new named element must take an Order
        /// above 25 and below the wildcard, or the wildcard must move up.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public Ver_4_CType Ver_4 {
            set {
            }
        }
        
        /// <summary>
        /// The wildcard takes only elements in the given namespace, and Order 26 places it after
        /// every named element. Elements from other namespaces, or elements that come out of
        /// sequence, are not collected here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=26)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
    }
    
    /// <summary>
    /// Leaf type with decimal text content and two optional string attributes. The container uses
    /// it at Order 24.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AmtLastIntPd_Type {
        
        /// <summary>
        /// The three private fields match the two attribute properties and the text property below.
        /// The same layout repeats in every leaf class in this namespace block.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        /// <summary>
        /// XmlAttribute with no name argument uses the property name, so the XML attribute is
        /// spelled JHANull with that exact casing.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        /// <summary>
        /// Rstr is mapped the same way as JHANull, as an unqualified attribute named after the
        /// property.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <summary>
        /// XmlText maps the decimal to the element's inner text using XmlConvert's invariant
        /// format. So "1234.56" reads back as 1234.56, while a comma decimal separator or an empty
        /// text node makes deserialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// Leaf type whose text content is a date, with the same two string attributes as the other
    /// leaf classes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlqConDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <summary>
        /// DataType "date" writes only the calendar part in yyyy-MM-dd form. A DateTime with a time
        /// of day loses the time on output, and text with a time part does not match the date
        /// format on input.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// Leaf type with int text content. Text outside the Int32 range, or text that is not a whole
    /// number such as "3.0", fails to parse.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDueCntLTD_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// Container with three nullable leaf elements, Ver_1 and a wildcard, in Order 0 to 4.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDueInfo_CType {
        
        private TermCnt_Type pastDueTermField;
        
        private TermUnits_Type pastDueTermUnitsField;
        
        private PastDueCntLTD_Type pastDueCntLTDField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// IsNullable=true means a null reference is written as an empty element marked
        /// xsi:nil="true" and not left out, and a nil element on input reads as null.
        /// x_LnPmtInfo_CType does not use this setting.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public TermCnt_Type PastDueTerm {
            set {
            }
        }
        
        /// <summary>
        /// PastDueTermUnits sits at Order 1 between PastDueTerm and PastDueCntLTD, and it is
        /// nullable like them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public TermUnits_Type PastDueTermUnits {
            set {
            }
        }
        
        /// <summary>
        /// This element uses PastDueCntLTD_Type, declared above, so its int text follows that
        /// type's parsing rules.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public PastDueCntLTD_Type PastDueCntLTD {
            set {
            }
        }
        
        /// <summary>
        /// Ver_1 here is not nullable, unlike the three leaf elements before it, so a null value
        /// leaves the element out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        /// <summary>
        /// The wildcard at Order 4 follows Ver_1 and, like the container's wildcard, accepts only
        /// elements of the same namespace.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
    }
    
    /// <summary>
    /// Int-valued leaf with the JHANull and Rstr attributes. The fourteen PastDue classes from here
    /// to the end of the namespace block have the same three members.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue10LastYr_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// Same int layout as PastDue10LastYr_Type. Only the class name differs, and that name becomes
    /// the XML type name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue10LTD_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// The int text uses XmlConvert, so leading whitespace is tolerated but a thousands separator
    /// such as "1,200" is rejected.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue10YTD_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// Int-valued leaf. Because it is sealed, no derived type can stand in for it when serializing.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue120LastYr_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// Same layout. The JHANull and Rstr attributes are strings, so any text is accepted for them
    /// without parsing.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue120LTD_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// Int-valued leaf whose text maps to Value. An element with no text cannot become an int, so
    /// deserialization fails.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue120YTD_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// Same structure, with Value as the element text and the two string attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue150LastYr_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// Int-valued leaf. The attribute names come from the property names, so renaming JHANull or
    /// Rstr changes the XML contract.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue150LTD_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// Same layout as the other PastDue count types, with Value typed as int.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue150YTD_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// Int-valued leaf. A negative value such as -5 is written as "-5", because int carries no
    /// range rule beyond Int32.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue180LastYr_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// Same three members. Value is the element's only text content, so mixed child elements have
    /// no member to go to.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue180LTD_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// Int-valued leaf with the shared layout. The class name alone sets it apart from the other
    /// PastDue types.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue180YTD_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// Same layout. Value is a value-type int, so an unset Value writes as "0".
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue30LastYr_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// Int-valued leaf. Its XmlType namespace matches the other types in this namespace block, so
    /// its elements resolve in the same namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue30LTD_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// Last int-valued leaf, with the same three members as the PastDue types before it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue30YTD_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            set {
            }
        }
    }
}
