/*
 * Declares contracts for System.Xml.Serialization.XmlSerializer that map XML elements in one
 * namespace onto sealed classes. LnDlrInfo_CType is a flat record of thirty-five ordered child
 * elements, each typed by another contract class, followed by a catch-all for extra elements.
 * x_LnDlrInfo_CType nests that record as its first child and adds six more ordered members of its
 * own. The remaining classes each describe one element whose text content is a single decimal or
 * date, some with two optional string attributes beside it. The Order numbers on the element
 * members of the two record classes fix the sequence in which the serializer writes elements, and
 * every class has a public parameterless constructor because the serializer creates instances
 * while reading.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// Record whose public members each become one child element, written in ascending Order from 0
    /// to 35; the Order value, not where the property is declared, decides the XML sequence. Once
    /// Order is set on one member, XmlSerializer requires it on every element member of the class
    /// and throws InvalidOperationException when it builds the serializer if one is missing. A new
    /// property must therefore carry its own Order value at the position where its element belongs.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnDlrInfo_CType
    {
        /// <summary>
        /// XmlSerializer maps only public fields and properties, so these private fields never
        /// appear in the XML. Each one shares its name with a public property below, and only that
        /// property's attributes shape the output.
        /// </summary>
        private UpfrntPct_Type upfrntPctField;

        private RemResrvPct_Type remResrvPctField;

        private RemResrvEarn_Type remResrvEarnField;

        private RemResrvAmt_Type remResrvAmtField;

        private RebateToBankDlr_Type rebateToBankDlrField;

        private PmtsToFrftOnChgoff_Type pmtsToFrftOnChgoffField;

        private PmtsToFrft_Type pmtsToFrftField;

        private PctRebateToChgoff_Type pctRebateToChgoffField;

        private IntRebate_Type intRebateField;

        private FrftRebateOnPayoff_Type frftRebateOnPayoffField;

        private FrftRebateIfChgoff_Type frftRebateIfChgoffField;

        private FrftRebateAfterChgoff_Type frftRebateAfterChgoffField;

        private FrftDiscAtPayoff_Type frftDiscAtPayoffField;

        private DlrUpfrntEarned_Type dlrUpfrntEarnedField;

        private DlrResrvAmt_Type dlrResrvAmtField;

        private DlrRebate_Type dlrRebateField;

        private DlrRate_Type dlrRateField;

        private DlrName_Type dlrNameField;

        private DlrLocId_Type dlrLocIdField;

        private DlrId_Type dlrIdField;

        private DlrEarnings_Type dlrEarningsField;

        private DlrDisc_Type dlrDiscField;

        private DlrCode_Type dlrCodeField;

        private DlrAccr_Type dlrAccrField;

        private DaysToFrftOnChgoff_Type daysToFrftOnChgoffField;

        private DaysToFrft_Type daysToFrftField;

        private BankIncmFrft_Type bankIncmFrftField;

        private BankDisc_Type bankDiscField;

        private Ver_1_CType ver_1Field;

        private RecourseDay_Type recourseDayField;

        private RecourseCode_Type recourseCodeField;

        private RecoursePct_Type recoursePctField;

        private RecourseTerm_Type recourseTermField;

        private RecourseTermUnit_Type recourseTermUnitField;

        private Ver_2_CType ver_2Field;

        /// <summary>
        /// Raw nodes for elements that match no named member; typing them as XmlElement keeps them
        /// as XML without needing a contract class for each one.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// IsNullable=true makes a null value serialize as an empty element marked xsi:nil="true"
        /// instead of leaving the element out, and reading that marker yields null; Order=0 puts
        /// this element first in the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public UpfrntPct_Type UpfrntPct
        {
            // NoInlining stops the JIT from inlining this accessor into its callers, so each set
            // stays a real method call; every accessor and constructor in this file carries the
            // same attribute.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public RemResrvPct_Type RemResrvPct
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public RemResrvEarn_Type RemResrvEarn
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public RemResrvAmt_Type RemResrvAmt
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public RebateToBankDlr_Type RebateToBankDlr
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public PmtsToFrftOnChgoff_Type PmtsToFrftOnChgoff
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public PmtsToFrft_Type PmtsToFrft
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public PctRebateToChgoff_Type PctRebateToChgoff
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public IntRebate_Type IntRebate
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public FrftRebateOnPayoff_Type FrftRebateOnPayoff
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public FrftRebateIfChgoff_Type FrftRebateIfChgoff
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public FrftRebateAfterChgoff_Type FrftRebateAfterChgoff
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public FrftDiscAtPayoff_Type FrftDiscAtPayoff
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public DlrUpfrntEarned_Type DlrUpfrntEarned
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public DlrResrvAmt_Type DlrResrvAmt
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public DlrRebate_Type DlrRebate
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public DlrRate_Type DlrRate
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public DlrName_Type DlrName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public DlrLocId_Type DlrLocId
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public DlrId_Type DlrId
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public DlrEarnings_Type DlrEarnings
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public DlrDisc_Type DlrDisc
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public DlrCode_Type DlrCode
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public DlrAccr_Type DlrAccr
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public DaysToFrftOnChgoff_Type DaysToFrftOnChgoff
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public DaysToFrft_Type DaysToFrft
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public BankIncmFrft_Type BankIncmFrft
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Orders 0 through 27 run without gaps, and every member in that range is nullable, so an
        /// instance with all of them null still writes twenty-eight nil-marked elements before
        /// Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public BankDisc_Type BankDisc
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Ver_1 is the first member without IsNullable, so when it is null the serializer writes
        /// nothing for it rather than a nil element. At Order 28 it separates members 0–27 from the
        /// group 29–33 that follows.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public Ver_1_CType Ver_1
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Orders 29 to 33 form a second nullable group between Ver_1 and Ver_2. A member added
        /// here needs an Order between 28 and 34 to be written inside this group, and because 29–33
        /// are all taken, that means renumbering the members after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public RecourseDay_Type RecourseDay
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public RecourseCode_Type RecourseCode
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public RecoursePct_Type RecoursePct
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public RecourseTerm_Type RecourseTerm
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public RecourseTermUnit_Type RecourseTermUnit
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Like Ver_1, Ver_2 has no IsNullable, so a null value is omitted. At Order 34 it is the
        /// last named element and closes the group that began after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public Ver_2_CType Ver_2
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// On reading, elements in the given namespace that match no named member are collected
        /// here. On writing, Order 35 places them after Ver_2. Elements from other namespaces are
        /// not captured by this member.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=35)]
        public System.Xml.XmlElement[] Any
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <summary>
        /// XmlSerializer creates instances through this public parameterless constructor while
        /// reading; because the class is sealed, no derived type can stand in for it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LnDlrInfo_CType()
        {
        }
    }
    
    /// <summary>
    /// Wrapper record whose first child is a whole LnDlrInfo_CType element, followed by five more
    /// named members and an extension slot, using Order 0 to 6. It carries its own Ver_1 and Ver_2
    /// members, separate from the ones inside the nested record.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_LnDlrInfo_CType
    {
        /// <summary>
        /// As in the nested record, these private fields stay out of the XML; only the public
        /// properties below are mapped.
        /// </summary>
        private LnDlrInfo_CType lnDlrInfoField;

        private DlrDesc_Type dlrDescField;

        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        private RecourseDesc_Type recourseDescField;

        private Ver_2_CType ver_2Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// None of the wrapper's element members sets IsNullable, so a null member is left out of
        /// the output instead of being written as a nil element as in the nested record. Order=0
        /// means the nested record is written before the wrapper's own members.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LnDlrInfo_CType LnDlrInfo
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DlrDesc_Type DlrDesc
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Custom_CType Custom
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// This Ver_1 sits at Order 3 in the wrapper and is distinct from the Ver_1 at Order 28
        /// inside the nested record, so when both are set the output holds two Ver_1 elements at
        /// different depths.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_1_CType Ver_1
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public RecourseDesc_Type RecourseDesc
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Order 5 puts Ver_2 after RecourseDesc and before the catch-all, just as the nested
        /// record places its Ver_2 after its Recourse members.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_2_CType Ver_2
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Catch-all for unmatched elements in the same namespace, written last at Order 6 so any
        /// extra content follows Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <summary>
        /// The serializer needs this public parameterless constructor to create the wrapper before
        /// it fills in the nested record and the other members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public x_LnDlrInfo_CType()
        {
        }
    }

    /// <summary>
    /// Single-value element with no attributes: the element holds only the decimal as its text, so
    /// it has no JHANull or Rstr members, unlike NetLnBal_Type below.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NetCurBal_Type
    {
        private decimal valueField;

        /// <summary>
        /// XmlText maps Value to the element's text, converted with the invariant culture whatever
        /// the machine's culture is. Because decimal keeps its scale, 1234.5m is written as 1234.5
        /// and 1234.50m as 1234.50.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public NetCurBal_Type()
        {
        }
    }

    /// <summary>
    /// Decimal element that may also carry JHANull and Rstr attributes beside its text; the same
    /// three-member shape repeats in most of the value classes that follow.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NetLnBal_Type
    {
        /// <summary>
        /// These backing fields are private and so not mapped; the XML shape comes only from the
        /// three attributed public properties.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        /// <summary>
        /// Written as an attribute on the element's start tag rather than as a child element; a
        /// null string leaves the attribute out altogether.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Second optional attribute, handled the same way; nothing in this class ties either
        /// attribute to Value or to each other.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Attributes go on the start tag and Value goes in as text, so with Rstr set the element
        /// reads like &lt;Name Rstr="..."&gt;12.50&lt;/Name&gt;. The element name comes from the
        /// member that holds the instance.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public NetLnBal_Type()
        {
        }
    }

    /// <summary>
    /// Same attribute-plus-decimal shape as NetLnBal_Type, but a separate type, so one cannot be
    /// assigned where the other is expected.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NetLnAccrIntBal_Type
    {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public NetLnAccrIntBal_Type()
        {
        }
    }

    /// <summary>
    /// FeePaidLTD_Type and FeePaidMTD_Type share the attribute-plus-decimal shape, but each
    /// declares its own members, so a change to one layout does not carry over to the other.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FeePaidLTD_Type
    {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FeePaidLTD_Type()
        {
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FeePaidMTD_Type
    {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FeePaidMTD_Type()
        {
        }
    }

    /// <summary>
    /// AdvaYTDAmt_Type has both attributes, while AdvaMTDAmt_Type below has only a decimal, so the
    /// two elements can carry different things even though their Value members match.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AdvaYTDAmt_Type
    {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AdvaYTDAmt_Type()
        {
        }
    }

    /// <summary>
    /// Decimal-only element like NetCurBal_Type: a JHANull or Rstr attribute arriving on it has no
    /// member to receive it, so the serializer treats it as unknown.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AdvaMTDAmt_Type
    {
        private decimal valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AdvaMTDAmt_Type()
        {
        }
    }

    /// <summary>
    /// Of the four LateChgPaid classes, LTD and MTD carry the two attributes, while PrevYTD and YTD
    /// hold only a decimal.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LateChgPaidLTD_Type
    {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LateChgPaidLTD_Type()
        {
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LateChgPaidPrevYTD_Type
    {
        private decimal valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LateChgPaidPrevYTD_Type()
        {
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LateChgPaidYTD_Type
    {
        private decimal valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LateChgPaidYTD_Type()
        {
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LateChgPaidMTD_Type
    {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LateChgPaidMTD_Type()
        {
        }
    }

    /// <summary>
    /// Date-valued element with the same two optional attributes as the decimal classes; it is the
    /// only class in this file whose text is a date.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ForeClosureDt_Type
    {
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Holds a full DateTime, but the DataType setting on Value means only its date part
        /// reaches the XML.
        /// </summary>
        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// DataType="date" maps Value to xs:date, written as year-month-day with no time of day. A
        /// value carrying 14:30 is written without that time and reads back as midnight of the same
        /// day.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ForeClosureDt_Type()
        {
        }
    }

    /// <summary>
    /// The IntChgd and FeeChgd classes each come in PYTD and YTD forms. All four share the
    /// attribute-plus-decimal shape, and their Value is converted the same way as in
    /// NetCurBal_Type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntChgdPYTD_Type
    {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IntChgdPYTD_Type()
        {
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntChgdYTD_Type
    {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IntChgdYTD_Type()
        {
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FeeChgdPYTD_Type
    {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FeeChgdPYTD_Type()
        {
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FeeChgdYTD_Type
    {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <summary>
        /// This last constructor follows the same rule as the others: it must stay public and
        /// parameterless so XmlSerializer can create the instance before it reads the attributes
        /// and text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FeeChgdYTD_Type()
        {
        }
    }
}
