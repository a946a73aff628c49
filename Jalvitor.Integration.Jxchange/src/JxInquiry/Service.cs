/*
 * Defines the XML shapes for a service fee search carried over WCF in the 2008 TPG namespace: a
 * request message with status, type, custom and extension elements, and a response message with an
 * account element, a list of fee records, a custom element and an extension slot. Each fee record
 * nests an info block of dates, int counts and decimal amounts. Almost every scalar is wrapped in
 * a small class that pairs the element text with an optional JHANull attribute. XmlSerializer
 * drives all of it through attributes: Order fixes the element sequence, XmlAttribute and XmlText
 * split a wrapper into attribute and content, and trailing XmlAnyElement arrays hold unmatched
 * elements from the same namespace. The classes hold no logic and share no state; they are mutable
 * holders that the serializer fills on receipt or that callers fill before sending.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// String wrapper: the element's character content lands in Value, and an optional JHANull
    /// attribute sits on the same element. A null JHANull is left off the output. A null Value
    /// writes an empty element whenever the owning reference is set, so the two parts can be absent
    /// independently. The XmlType namespace puts the type in the same schema namespace as the
    /// messages that use it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcFeeType_Type
    {
        
        private string jHANullField;
        
        private string valueField;
        
        /// <summary>
        /// Serialized as an attribute of the enclosing element, not as a child, and written only
        /// when non-null. On read it stays null if the attribute is missing. The string passes
        /// through unchanged, with no check on its content.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }
        
        /// <summary>
        /// XmlText makes this the element's own text, so the element name comes from the
        /// referencing property, such as SvcFeeType on the info block or the request, and never
        /// from Value.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// One fee record in a search response, written as eleven child elements in Order 0 to 10. Once
    /// any element-like member of a class carries Order, XmlSerializer requires Order on every
    /// element, array and any-element member of that class. A property added here without an Order
    /// value therefore makes serializer construction throw InvalidOperationException. A null
    /// reference member is omitted from the output, because these XmlElement attributes leave
    /// IsNullable at its default of false.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcFeeSrchRec_CType
    {
        
        private SvcFeeInfo_CType svcFeeInfoField;
        
        private SvcFeeCode_Type svcFeeCodeField;
        
        private SvcFeeDesc_Type svcFeeDescField;
        
        private Ver_1_CType ver_1Field;
        
        private Amt_Type svcFeeAmtField;
        
        private TrnCodeCode_Type svcFeeOrigTrnCodeField;
        
        private RmkInfo_CType[] svcFeeDescArrayField;
        
        private Ver_2_CType ver_2Field;
        
        private Custom_CType customField;
        
        private Ver_3_CType ver_3Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// First child of the record; its class carries a further ordered sequence of twenty
        /// members, so the whole info block is written before SvcFeeCode.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SvcFeeInfo_CType SvcFeeInfo
        {
            get
            {
                return this.svcFeeInfoField;
            }
            set
            {
                this.svcFeeInfoField = value;
            }
        }
        
        /// <summary>
        /// Uses SvcFeeCode_Type, the only wrapper in this file that has a second attribute, Rstr,
        /// alongside JHANull.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SvcFeeCode_Type SvcFeeCode
        {
            get
            {
                return this.svcFeeCodeField;
            }
            set
            {
                this.svcFeeCodeField = value;
            }
        }
        
        /// <summary>
        /// Its wrapper has no JHANull attribute, so it can only express text that is present or an
        /// element that is absent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SvcFeeDesc_Type SvcFeeDesc
        {
            get
            {
                return this.svcFeeDescField;
            }
            set
            {
                this.svcFeeDescField = value;
            }
        }
        
        /// <summary>
        /// Ver_1, Ver_2 and Ver_3 occupy fixed slots at Orders 3, 7 and 9 between groups of data
        /// members. Renumbering or moving any of them changes the element sequence on the wire for
        /// every member that follows.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_1_CType Ver_1
        {
            get
            {
                return this.ver_1Field;
            }
            set
            {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Amt_Type SvcFeeAmt
        {
            get
            {
                return this.svcFeeAmtField;
            }
            set
            {
                this.svcFeeAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public TrnCodeCode_Type SvcFeeOrigTrnCode
        {
            get
            {
                return this.svcFeeOrigTrnCodeField;
            }
            set
            {
                this.svcFeeOrigTrnCodeField = value;
            }
        }
        
        /// <summary>
        /// XmlArray produces a SvcFeeDescArray wrapper element whose children are each named
        /// RmkInfo. A null array omits the wrapper entirely, while an empty array writes an empty
        /// wrapper, so the two cases stay distinguishable in the output.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] SvcFeeDescArray
        {
            get
            {
                return this.svcFeeDescArrayField;
            }
            set
            {
                this.svcFeeDescArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_2_CType Ver_2
        {
            get
            {
                return this.ver_2Field;
            }
            set
            {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// The same Custom_CType that the request and response carry at message level, nested here
        /// once per record at Order 8.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Custom_CType Custom
        {
            get
            {
                return this.customField;
            }
            set
            {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_3_CType Ver_3
        {
            get
            {
                return this.ver_3Field;
            }
            set
            {
                this.ver_3Field = value;
            }
        }
        
        /// <summary>
        /// On read, this collects child elements from the 2008 TPG namespace that match no named
        /// member, so they are kept rather than dropped. On write, they are emitted after every
        /// named member because this has the highest Order. Elements in other namespaces are not
        /// captured here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }
    }

    /// <summary>
    /// Groups the details of one fee as twenty ordered child elements: a change date, SvcFeeFreq
    /// and SvcFeeFreqUnits, the day of month, an expiry date, the type, the waiver count and the
    /// status. Paired Cnt and Amt values for Cyc, MTD, QTD, YTD and LTD follow, then Ver_1 and the
    /// Any slot. Each Cnt wrapper holds an int and each Amt wrapper a decimal, so amounts
    /// round-trip without binary floating-point rounding.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcFeeInfo_CType
    {
        
        private SvcFeeChgDt_Type svcFeeChgDtField;
        
        private SvcFeeFreq_Type svcFeeFreqField;
        
        private SvcFeeFreqUnits_Type svcFeeFreqUnitsField;
        
        private SvcFeeDayOfMonth_Type svcFeeDayOfMonthField;
        
        private ExpDt_Type svcFeeExpDtField;
        
        private SvcFeeType_Type svcFeeTypeField;
        
        private SvcFeeWavCnt_Type svcFeeWavCntField;
        
        private SvcFeeStat_Type svcFeeStatField;
        
        private SvcFeeCycCnt_Type svcFeeCycCntField;
        
        private SvcFeeCycAmt_Type svcFeeCycAmtField;
        
        private SvcFeeMTDCnt_Type svcFeeMTDCntField;
        
        private SvcFeeMTDAmt_Type svcFeeMTDAmtField;
        
        private SvcFeeQTDCnt_Type svcFeeQTDCntField;
        
        private SvcFeeQTDAmt_Type svcFeeQTDAmtField;
        
        private SvcFeeYTDCnt_Type svcFeeYTDCntField;
        
        private SvcFeeYTDAmt_Type svcFeeYTDAmtField;
        
        private SvcFeeLTDCnt_Type svcFeeLTDCntField;
        
        private SvcFeeLTDAmt_Type svcFeeLTDAmtField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Date-only element; SvcFeeChgDt_Type formats it as xs:date, so any time of day on the
        /// value is not sent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SvcFeeChgDt_Type SvcFeeChgDt
        {
            get
            {
                return this.svcFeeChgDtField;
            }
            set
            {
                this.svcFeeChgDtField = value;
            }
        }
        
        /// <summary>
        /// SvcFeeFreq carries an int and the next element, SvcFeeFreqUnits, carries a free string.
        /// Nothing in these classes ties the two together or checks the string's content.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SvcFeeFreq_Type SvcFeeFreq
        {
            get
            {
                return this.svcFeeFreqField;
            }
            set
            {
                this.svcFeeFreqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SvcFeeFreqUnits_Type SvcFeeFreqUnits
        {
            get
            {
                return this.svcFeeFreqUnitsField;
            }
            set
            {
                this.svcFeeFreqUnitsField = value;
            }
        }
        
        /// <summary>
        /// Held as an int with no range check, so any value, including 0 or a negative number,
        /// passes through serialization unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SvcFeeDayOfMonth_Type SvcFeeDayOfMonth
        {
            get
            {
                return this.svcFeeDayOfMonthField;
            }
            set
            {
                this.svcFeeDayOfMonthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ExpDt_Type SvcFeeExpDt
        {
            get
            {
                return this.svcFeeExpDtField;
            }
            set
            {
                this.svcFeeExpDtField = value;
            }
        }
        
        /// <summary>
        /// The same wrapper type the request uses for its own SvcFeeType member, so a value read
        /// from a record can be assigned to a new request directly.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public SvcFeeType_Type SvcFeeType
        {
            get
            {
                return this.svcFeeTypeField;
            }
            set
            {
                this.svcFeeTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public SvcFeeWavCnt_Type SvcFeeWavCnt
        {
            get
            {
                return this.svcFeeWavCntField;
            }
            set
            {
                this.svcFeeWavCntField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public SvcFeeStat_Type SvcFeeStat
        {
            get
            {
                return this.svcFeeStatField;
            }
            set
            {
                this.svcFeeStatField = value;
            }
        }
        
        /// <summary>
        /// Cnt and Amt members alternate from Order 8 to 17, count first. Each uses its own wrapper
        /// class, although all Cnt wrappers share one shape (string attribute plus int text) and
        /// all Amt wrappers another (string attribute plus decimal text).
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public SvcFeeCycCnt_Type SvcFeeCycCnt
        {
            get
            {
                return this.svcFeeCycCntField;
            }
            set
            {
                this.svcFeeCycCntField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public SvcFeeCycAmt_Type SvcFeeCycAmt
        {
            get
            {
                return this.svcFeeCycAmtField;
            }
            set
            {
                this.svcFeeCycAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public SvcFeeMTDCnt_Type SvcFeeMTDCnt
        {
            get
            {
                return this.svcFeeMTDCntField;
            }
            set
            {
                this.svcFeeMTDCntField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public SvcFeeMTDAmt_Type SvcFeeMTDAmt
        {
            get
            {
                return this.svcFeeMTDAmtField;
            }
            set
            {
                this.svcFeeMTDAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public SvcFeeQTDCnt_Type SvcFeeQTDCnt
        {
            get
            {
                return this.svcFeeQTDCntField;
            }
            set
            {
                this.svcFeeQTDCntField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public SvcFeeQTDAmt_Type SvcFeeQTDAmt
        {
            get
            {
                return this.svcFeeQTDAmtField;
            }
            set
            {
                this.svcFeeQTDAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public SvcFeeYTDCnt_Type SvcFeeYTDCnt
        {
            get
            {
                return this.svcFeeYTDCntField;
            }
            set
            {
                this.svcFeeYTDCntField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public SvcFeeYTDAmt_Type SvcFeeYTDAmt
        {
            get
            {
                return this.svcFeeYTDAmtField;
            }
            set
            {
                this.svcFeeYTDAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public SvcFeeLTDCnt_Type SvcFeeLTDCnt
        {
            get
            {
                return this.svcFeeLTDCntField;
            }
            set
            {
                this.svcFeeLTDCntField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public SvcFeeLTDAmt_Type SvcFeeLTDAmt
        {
            get
            {
                return this.svcFeeLTDAmtField;
            }
            set
            {
                this.svcFeeLTDAmtField = value;
            }
        }
        
        /// <summary>
        /// Sits at Order 18, after the last Amt value and before the Any slot.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public Ver_1_CType Ver_1
        {
            get
            {
                return this.ver_1Field;
            }
            set
            {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// As in the record class, this collects unmatched elements of the TPG namespace on read
        /// and writes them after every named member.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=19)]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }
    }

    /// <summary>
    /// DataType="date" makes XmlSerializer write Value as an xs:date in yyyy-MM-dd form, dropping
    /// the time of day. Because Value is a non-nullable DateTime, an instance that was never given
    /// a Value still writes the date of DateTime.MinValue. An element that arrives with JHANull but
    /// empty text cannot be parsed into Value, and Deserialize throws InvalidOperationException.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcFeeChgDt_Type
    {
        
        private string jHANullField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Int wrapper: the text must parse as xs:int. On read, an empty or non-numeric element makes
    /// Deserialize throw InvalidOperationException. On write, an instance never given a Value emits
    /// 0, which looks the same as a real zero.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcFeeFreq_Type
    {
        
        private string jHANullField;
        
        private int valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Shaped like SvcFeeType_Type. A null Value writes an empty element rather than omitting it,
    /// because the presence of the element is decided by the owning property being set, not by
    /// Value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcFeeFreqUnits_Type
    {
        
        private string jHANullField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Same int parsing and default-zero rules as SvcFeeFreq_Type; values outside Int32 range in
    /// the incoming text fail to deserialize.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcFeeDayOfMonth_Type
    {
        
        private string jHANullField;
        
        private int valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Int wrapper with the same parsing rules as SvcFeeFreq_Type. A waiver count of 0 written by
    /// an unset instance cannot be told apart from an explicit 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcFeeWavCnt_Type
    {
        
        private string jHANullField;
        
        private int valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Int wrapper for the Cyc count. It pairs with SvcFeeCycAmt_Type, which immediately follows it
    /// in the info block's sequence.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcFeeCycCnt_Type
    {
        
        private string jHANullField;
        
        private int valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Decimal wrapper. The text is written with invariant formatting and keeps the value's scale,
    /// so 12.50m goes out as 12.50 and 12.5m as 12.5. On read, text with a thousands separator such
    /// as 1,000, or text outside the decimal range, makes Deserialize throw
    /// InvalidOperationException.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcFeeCycAmt_Type
    {
        
        private string jHANullField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Same shape and int rules as SvcFeeCycCnt_Type, written at Order 10 of the info block.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcFeeMTDCnt_Type
    {
        
        private string jHANullField;
        
        private int valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Same decimal formatting and parsing rules as SvcFeeCycAmt_Type, written at Order 11 of the
    /// info block.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcFeeMTDAmt_Type
    {
        
        private string jHANullField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Same shape and int rules as SvcFeeCycCnt_Type, written at Order 12 of the info block.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcFeeQTDCnt_Type
    {
        
        private string jHANullField;
        
        private int valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Same decimal rules as SvcFeeCycAmt_Type, written at Order 13 of the info block.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcFeeQTDAmt_Type
    {
        
        private string jHANullField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Same shape and int rules as SvcFeeCycCnt_Type, written at Order 14 of the info block.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcFeeYTDCnt_Type
    {
        
        private string jHANullField;
        
        private int valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Same decimal rules as SvcFeeCycAmt_Type, written at Order 15 of the info block.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcFeeYTDAmt_Type
    {
        
        private string jHANullField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Same shape and int rules as SvcFeeCycCnt_Type, written at Order 16 of the info block.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcFeeLTDCnt_Type
    {
        
        private string jHANullField;
        
        private int valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Same decimal rules as SvcFeeCycAmt_Type; this is the last Amt value in the info block, at
    /// Order 17.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcFeeLTDAmt_Type
    {
        
        private string jHANullField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Two attributes, JHANull and Rstr, plus string text. Both attributes are independent optional
    /// strings, written only when non-null, and this code never examines their content.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcFeeCode_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }
        
        /// <summary>
        /// Written as a second attribute on the same element as JHANull. The order of attributes in
        /// the output carries no meaning in XML, so readers must match it by name.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Holds text only, with no attribute. A null Value still writes the element, empty, whenever
    /// the record's SvcFeeDesc reference is set.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcFeeDesc_Type
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// WCF message contract: IsWrapped places the body members inside a single SvcFeeSrch element
    /// in the TPG namespace. Body members are written in ascending Order, so only the relative
    /// ranks 2, 3, 4 and 6 decide the sequence, not the gaps between them. The data is carried in
    /// public fields, which WCF reads and writes directly.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SvcFeeSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class SvcFeeSrchRequest
    {
        
        /// <summary>
        /// When XmlSerializer formats the message, IsNullable=true means a null field is still
        /// written as an element marked xsi:nil="true" instead of being left out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SvcFeeStat_Type SvcFeeStat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SvcFeeType_Type SvcFeeType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Written last, at Order 6. On read it collects body elements from the TPG namespace that
        /// match no named member. Extension content placed here must be in that namespace to be
        /// picked up again on the way back in.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Wrapped in a SvcFeeSrchResponse element. The body runs in the order InAcctId, the record
    /// list, Custom, then Any.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SvcFeeSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class SvcFeeSrchResponse
    {
        
        /// <summary>
        /// Nillable like the request's members, so a null account still produces an element marked
        /// xsi:nil.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType InAcctId;
        
        /// <summary>
        /// XmlArray with IsNullable=true: a null array writes the SvcFeeSrchRecArray wrapper with
        /// xsi:nil, an empty array writes an empty wrapper, and each record is written as a
        /// SvcFeeSrchRec child. Readers should test the field for null, because a nil or absent
        /// wrapper leaves it null rather than empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SvcFeeSrchRec", IsNullable=false)]
        public SvcFeeSrchRec_CType[] SvcFeeSrchRecArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Last body member, at Order 5. Like the other Any slots, it keeps unmatched TPG-namespace
        /// elements from the response body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
