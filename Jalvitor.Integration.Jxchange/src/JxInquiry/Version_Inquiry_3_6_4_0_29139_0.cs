/*
 * Defines XmlSerializer mapping types for one XML namespace, in two shapes. Most types wrap a
 * single typed value (decimal, int, date or string) as the element's text, and many also carry
 * optional JHANull and Rstr string attributes. The composite types group these wrappers as child
 * elements in a fixed sequence set by each member's Order. That sequence mixes named fields,
 * Custom and Ver_n elements, and ends with an Any array. XmlSerializer reads the attributes on
 * each property to decide between attribute, text or child element, so a change to an attribute
 * changes the XML produced and accepted.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    /// <summary>
    /// TeaserRate_Type carries a decimal as element text plus two string attributes. The XmlType
    /// namespace is shared by every type in this file, so the schema type names all resolve in that
    /// one namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TeaserRate_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        /// <summary>
        /// The attribute takes its XML name from the property, giving JHANull on the owning element
        /// rather than a child element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set { }
        }
        
        /// <summary>
        /// No explicit name is given, so the attribute is written and read as Rstr, matching the
        /// property name exactly, including case.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set { }
        }
        
        /// <summary>
        /// XmlText makes the decimal the element's own text content, so an instance looks like an
        /// element with up to two attributes and text such as 1.25, formatted and parsed in the
        /// invariant xsd:decimal form.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set { }
        }
    }
    
    /// <summary>
    /// TeaserRateExpDt_Type has the same attribute pair as TeaserRate_Type but holds a date as its
    /// text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TeaserRateExpDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set { }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set { }
        }
        
        /// <summary>
        /// DataType date makes the serializer use the xsd:date form yyyy-MM-dd, so any time of day
        /// in the DateTime is not written, and a value read back has a zero time part.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            set { }
        }
    }
    
    /// <summary>
    /// TeaserRateEffDt_Type repeats the shape of TeaserRateExpDt_Type; keeping them as separate
    /// classes gives each element its own schema type name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TeaserRateEffDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set { }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set { }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            set { }
        }
    }
    
    /// <summary>
    /// MTDAccrDays_Type holds an int as element text alongside the same two attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MTDAccrDays_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set { }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set { }
        }
        
        /// <summary>
        /// Text must parse as a whole number in the Int32 range: 30 reads, while 30.5 or an empty
        /// text makes deserialization throw.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            set { }
        }
    }
    
    /// <summary>
    /// x_TimeDepRateIntInfo_CType wraps a TimeDepRateIntInfo_CType element, follows it with nine
    /// description elements and Custom, then places Ver_1 through Ver_4 around three single fields,
    /// and ends with Any.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_TimeDepRateIntInfo_CType {
        
        private TimeDepRateIntInfo_CType timeDepRateIntInfoField;
        
        private CombIntChkDesc_Type combIntChkDescField;
        
        private PayAllIntDesc_Type payAllIntDescField;
        
        private IntPmtDtDesc_Type intPmtDtDescField;
        
        private MultiRateDesc_Type multiRateDescField;
        
        private MultiDrDesc_Type multiDrDescField;
        
        private RateSchedDesc_Type rateSchedDescField;
        
        private IntCalcDesc_Type intCalcDescField;
        
        private IntYrBaseDesc_Type intYrBaseDescField;
        
        private EvenPayDesc_Type evenPayDescField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private AccrIntThruDt_Type accrIntThruDtField;
        
        private Ver_2_CType ver_2Field;
        
        private AnnPctYield_Type annPctYieldField;
        
        private Ver_3_CType ver_3Field;
        
        private DailyAccrAmt_Type dailyAccrAmtField;
        
        private Ver_4_CType ver_4Field;
        
        /// <summary>
        /// Holds any leftover elements as raw XmlElement nodes, not as typed objects.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order values 0 to 18 fix the element sequence. XmlSerializer rejects a type where some
        /// members have an Order and others lack one, so any member added here needs an Order, and
        /// inserting one in the middle means renumbering every member after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TimeDepRateIntInfo_CType TimeDepRateIntInfo {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CombIntChkDesc_Type CombIntChkDesc {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PayAllIntDesc_Type PayAllIntDesc {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public IntPmtDtDesc_Type IntPmtDtDesc {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public MultiRateDesc_Type MultiRateDesc {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public MultiDrDesc_Type MultiDrDesc {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public RateSchedDesc_Type RateSchedDesc {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public IntCalcDesc_Type IntCalcDesc {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public IntYrBaseDesc_Type IntYrBaseDesc {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public EvenPayDesc_Type EvenPayDesc {
            set { }
        }
        
        /// <summary>
        /// Custom comes at Order 10, after the nine description elements, and before the first Ver
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Custom_CType Custom {
            set { }
        }
        
        /// <summary>
        /// Ver_1 through Ver_4 alternate with AccrIntThruDt, AnnPctYield and DailyAccrAmt. Each of
        /// those three fields therefore has a fixed slot between two Ver elements, and that slot
        /// must stay as it is for documents to match.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Ver_1_CType Ver_1 {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public AccrIntThruDt_Type AccrIntThruDt {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Ver_2_CType Ver_2 {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public AnnPctYield_Type AnnPctYield {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Ver_3_CType Ver_3 {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public DailyAccrAmt_Type DailyAccrAmt {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public Ver_4_CType Ver_4 {
            set { }
        }
        
        /// <summary>
        /// XmlAnyElement with this Namespace collects child elements in that namespace that match
        /// no named member, and Order 18 places them after Ver_4 in the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=18)]
        public System.Xml.XmlElement[] Any {
            set { }
        }
    }
    
    /// <summary>
    /// AccrIntThruDt_Type has no JHANull or Rstr attributes; the element carries only its date
    /// text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AccrIntThruDt_Type {
        
        private System.DateTime valueField;
        
        /// <summary>
        /// Uses the same yyyy-MM-dd text form as the other date wrappers, so any time of day is
        /// lost.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            set { }
        }
    }
    
    /// <summary>
    /// AnnPctYield_Type is a bare decimal wrapper with no attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AnnPctYield_Type {
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set { }
        }
    }
    
    /// <summary>
    /// ProjCurBal_Type has the same decimal-plus-two-attributes shape as TeaserRate_Type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ProjCurBal_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set { }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set { }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set { }
        }
    }
    
    /// <summary>
    /// TimeDepBalDtInfo_CType lists balance and date wrappers in Order 0 to 15. Ver_1 through Ver_5
    /// sit between groups of named fields, and the Any array comes last.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TimeDepBalDtInfo_CType {
        
        private HldAmt_Type hldAmtField;
        
        private LastMainDt_Type lastMainDtField;
        
        private Ver_1_CType ver_1Field;
        
        private LastDepDt_Type lastDepDtField;
        
        private LastDepAmt_Type lastDepAmtField;
        
        private Ver_2_CType ver_2Field;
        
        private MinBal_Type minBalField;
        
        private Ver_3_CType ver_3Field;
        
        private NetMemoPostAmt_Type netMemoPostAmtField;
        
        private Ver_4_CType ver_4Field;
        
        private LastTrnActDt_Type lastTrnActDtField;
        
        private ProjCurBal_Type projCurBalField;
        
        private CurQtrMinBal_Type curQtrMinBalField;
        
        private CurQtrMaxBal_Type curQtrMaxBalField;
        
        private Ver_5_CType ver_5Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable true makes a null value serialize as an empty element marked xsi:nil rather
        /// than being left out, and an xsi:nil element reads back as null. Only HldAmt, LastMainDt,
        /// LastDepDt, LastDepAmt and MinBal have this.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public HldAmt_Type HldAmt {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public LastMainDt_Type LastMainDt {
            set { }
        }
        
        /// <summary>
        /// The Ver elements here do not set IsNullable, so a null Ver element is left out of the
        /// XML instead of being written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public LastDepDt_Type LastDepDt {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public LastDepAmt_Type LastDepAmt {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_2_CType Ver_2 {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public MinBal_Type MinBal {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_3_CType Ver_3 {
            set { }
        }
        
        /// <summary>
        /// NetMemoPostAmt does not set IsNullable, so from here on a null member is simply left out
        /// of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public NetMemoPostAmt_Type NetMemoPostAmt {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_4_CType Ver_4 {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public LastTrnActDt_Type LastTrnActDt {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ProjCurBal_Type ProjCurBal {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public CurQtrMinBal_Type CurQtrMinBal {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public CurQtrMaxBal_Type CurQtrMaxBal {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Ver_5_CType Ver_5 {
            set { }
        }
        
        /// <summary>
        /// Collects unmatched elements in the schema namespace after Ver_5. Because of Order 15, no
        /// named member can come after it without renumbering.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=15)]
        public System.Xml.XmlElement[] Any {
            set { }
        }
    }
    
    /// <summary>
    /// x_TimeDepBalDtInfo_CType wraps one TimeDepBalDtInfo_CType element, followed by Custom, Ver_1
    /// and Any in that order.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_TimeDepBalDtInfo_CType {
        
        private TimeDepBalDtInfo_CType timeDepBalDtInfoField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// The wrapped balance group comes first, at Order 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TimeDepBalDtInfo_CType TimeDepBalDtInfo {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Custom_CType Custom {
            set { }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            set { }
        }
        
        /// <summary>
        /// Order 3 keeps leftover elements after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            set { }
        }
    }
    
    /// <summary>
    /// HldAmt_Type holds a decimal text value with the JHANull and Rstr attributes. Each property
    /// reads and writes its own backing field directly, with no checks, so whatever the serializer
    /// parses is what callers see.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class HldAmt_Type {
        
        /// <summary>
        /// Stays null when the attribute is absent, and XmlSerializer leaves out a null string
        /// attribute when writing.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            // Returns the field as it stands, so null means the attribute was not present or was
            // never set.
            get { return this.jHANullField; }
            set { this.jHANullField = value; }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; }
        }
        
        /// <summary>
        /// Value is a non-nullable decimal, so an instance always writes text. A new instance
        /// writes 0, because the field's default is 0m.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
    
    /// <summary>
    /// LastDepDt_Type pairs the two string attributes with a date text value stored in its own
    /// field.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastDepDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; }
        }
        
        /// <summary>
        /// The field starts as DateTime.MinValue. Read back from yyyy-MM-dd text, the time part is
        /// zero.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
    
    /// <summary>
    /// LastDepAmt_Type has the same field-backed decimal layout as HldAmt_Type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastDepAmt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
    
    /// <summary>
    /// MinBal_Type stores a decimal text value and the two attributes in plain backing fields.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MinBal_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
    
    /// <summary>
    /// LastTrnActDt_Type is the date counterpart, with the same date-only text format.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastTrnActDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
    
    /// <summary>
    /// CurQtrMinBal_Type holds its value as an int, not a decimal, so only whole-number text is
    /// accepted.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CurQtrMinBal_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; }
        }
        
        /// <summary>
        /// Text such as 1200 parses, but 1200.50 fails the Int32 parse and makes deserialization
        /// throw. A new instance writes 0.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
    
    /// <summary>
    /// CurQtrMaxBal_Type mirrors CurQtrMinBal_Type, also with an int value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CurQtrMaxBal_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
    
    /// <summary>
    /// PrtIntNotDesc_Type wraps plain string text with no attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrtIntNotDesc_Type {
        
        private string valueField;
        
        /// <summary>
        /// As XmlText, the string is the element's entire text content, with XML special characters
        /// escaped on write.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set { }
        }
    }
    
    /// <summary>
    /// SrcFundsDesc_Type is another attribute-free string text wrapper.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SrcFundsDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set { }
        }
    }
    
    /// <summary>
    /// PaperLessDesc_Type has the same single string text member.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PaperLessDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set { }
        }
    }
    
    /// <summary>
    /// PenDesc_Type follows the same single string text pattern.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PenDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set { }
        }
    }
    
    /// <summary>
    /// PrtIntNotCode_Type combines string text with the JHANull and Rstr attributes, unlike the
    /// description types above it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrtIntNotCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set { }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set { }
        }
        
        /// <summary>
        /// The value is kept as raw string text, so the serializer applies no numeric or date
        /// parsing to it.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set { }
        }
    }
}
