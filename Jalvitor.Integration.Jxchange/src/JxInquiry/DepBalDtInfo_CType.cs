/*
 * Declares XmlSerializer data classes for a deposit balance and date record. DepBalDtInfo_CType
 * holds amount, date and exemption elements, x_DepBalDtInfo_CType wraps one of those as its first
 * child and adds more balances, and RegCCAmt_Type and FltAmt_Type are two of the value types the
 * record refers to. XmlSerializer does all reading and writing: it maps each public property to an
 * element, attribute or text node according to its attribute. The classes hold no logic and share
 * no state. Every type sits in the same XML namespace, and each element list is written in its
 * Order sequence with a catch-all Any array last.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// Carries a decimal amount as element text plus two optional string attributes. A null
    /// attribute property is left out of the output, while Value, being a decimal, is written
    /// whenever an instance exists.
    /// </summary>
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RegCCAmt_Type
    {
        private string jHANullField;
        /// <summary>
        /// Stays null unless the incoming element carries this attribute; the text is passed
        /// through as read, with no check or conversion.
        /// </summary>
        [XmlAttribute]
        public string JHANull
        {
            get { return jHANullField; }
            set { jHANullField = value; }
        }

        private string rstrField;
        [XmlAttribute]
        public string Rstr
        {
            get { return rstrField; }
            set { rstrField = value; }
        }

        private decimal valueField;
        /// <summary>
        /// XmlText binds the element's character content to this decimal, so that content must
        /// parse as an XML decimal when read. A value set here is written back in XML decimal form,
        /// not in the current culture's number format.
        /// </summary>
        [XmlText]
        public decimal Value
        {
            get { return valueField; }
            set { valueField = value; }
        }
    }
    /// <summary>
    /// Same shape as RegCCAmt_Type but a separate class, so each element keeps its own XML type
    /// name and changing one leaves the other alone.
    /// </summary>
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FltAmt_Type
    {
        private string jHANullField;
        [XmlAttribute]
        public string JHANull
        {
            get { return jHANullField; }
            set { jHANullField = value; }
        }

        private string rstrField;
        [XmlAttribute]
        public string Rstr
        {
            get { return rstrField; }
            set { rstrField = value; }
        }

        private decimal valueField;
        [XmlText]
        public decimal Value
        {
            get { return valueField; }
            set { valueField = value; }
        }
    }

    /// <summary>
    /// Holds one deposit balance and date record. XmlSerializer requires an Order on every element
    /// member once any member has one, so a new property needs its own Order value and must not
    /// disturb the relative position of the existing ones.
    /// </summary>
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DepBalDtInfo_CType
    {
        private HldAmt_Type hldAmtField;
        /// <summary>
        /// IsNullable makes a null HldAmt serialize as an empty element marked xsi:nil rather than
        /// being left out, and an xsi:nil element reads back as null. The same holds for each
        /// property flagged this way.
        /// </summary>
        [XmlElement(IsNullable = true, Order = 0)]
        public HldAmt_Type HldAmt
        {
            get { return hldAmtField; }
            set { hldAmtField = value; }
        }

        private FltAmt_Type fltAmtField;
        [XmlElement(IsNullable = true, Order = 1)]
        public FltAmt_Type FltAmt
        {
            get { return fltAmtField; }
            set { fltAmtField = value; }
        }

        private RegCCAmt_Type regCCAmtField;
        [XmlElement(IsNullable = true, Order = 2)]
        public RegCCAmt_Type RegCCAmt
        {
            get { return regCCAmtField; }
            set { regCCAmtField = value; }
        }

        private ODProtAmt_Type oDProtAmtField;
        [XmlElement(IsNullable = true, Order = 3)]
        public ODProtAmt_Type ODProtAmt
        {
            get { return oDProtAmtField; }
            set { oDProtAmtField = value; }
        }

        private AvlSweepAmt_Type avlSweepAmtField;
        [XmlElement(IsNullable = true, Order = 4)]
        public AvlSweepAmt_Type AvlSweepAmt
        {
            get { return avlSweepAmtField; }
            set { avlSweepAmtField = value; }
        }

        private NetMemoPostAmt_Type netMemoPostAmtField;
        [XmlElement(IsNullable = true, Order = 5)]
        public NetMemoPostAmt_Type NetMemoPostAmt
        {
            get { return netMemoPostAmtField; }
            set { netMemoPostAmtField = value; }
        }

        private LastMainDt_Type lastMainDtField;
        [XmlElement(IsNullable = true, Order = 6)]
        public LastMainDt_Type LastMainDt
        {
            get { return lastMainDtField; }
            set { lastMainDtField = value; }
        }

        private LastDepDt_Type lastDepDtField;
        [XmlElement(IsNullable = true, Order = 7)]
        public LastDepDt_Type LastDepDt
        {
            get { return lastDepDtField; }
            set { lastDepDtField = value; }
        }

        private LastDepAmt_Type lastDepAmtField;
        [XmlElement(IsNullable = true, Order = 8)]
        public LastDepAmt_Type LastDepAmt
        {
            get { return lastDepAmtField; }
            set { lastDepAmtField = value; }
        }

        private CashInExmp_Type cashInExmpField;
        [XmlElement(IsNullable = true, Order = 9)]
        public CashInExmp_Type CashInExmp
        {
            get { return cashInExmpField; }
            set { cashInExmpField = value; }
        }

        private CashOutExmp_Type cashOutExmpField;
        [XmlElement(IsNullable = true, Order = 10)]
        public CashOutExmp_Type CashOutExmp
        {
            get { return cashOutExmpField; }
            set { cashOutExmpField = value; }
        }

        private ChgdOffDt_Type chgdOffDtField;
        [XmlElement(IsNullable = true, Order = 11)]
        public ChgdOffDt_Type ChgdOffDt
        {
            get { return chgdOffDtField; }
            set { chgdOffDtField = value; }
        }

        private ChgdOffAmt_Type chgdOffAmtField;
        [XmlElement(IsNullable = true, Order = 12)]
        public ChgdOffAmt_Type ChgdOffAmt
        {
            get { return chgdOffAmtField; }
            set { chgdOffAmtField = value; }
        }

        private Ver_1_CType ver_1Field;
        /// <summary>
        /// Ver_1 has no IsNullable, so a null value drops the element entirely instead of writing
        /// xsi:nil. The Ver_ elements sit between groups of fields, and their Order slots fix where
        /// those groups appear.
        /// </summary>
        [XmlElement(Order = 13)]
        public Ver_1_CType Ver_1
        {
            get { return ver_1Field; }
            set { ver_1Field = value; }
        }

        private MinBal_Type minBalField;
        [XmlElement(IsNullable = true, Order = 14)]
        public MinBal_Type MinBal
        {
            get { return minBalField; }
            set { minBalField = value; }
        }

        private Ver_2_CType ver_2Field;
        [XmlElement(Order = 15)]
        public Ver_2_CType Ver_2
        {
            get { return ver_2Field; }
            set { ver_2Field = value; }
        }

        private LastTrnActDt_Type lastTrnActDtField;
        /// <summary>
        /// From here through Ver_3, no property sets IsNullable, so a null value is omitted rather
        /// than written as nil.
        /// </summary>
        [XmlElement(Order = 16)]
        public LastTrnActDt_Type LastTrnActDt
        {
            get { return lastTrnActDtField; }
            set { lastTrnActDtField = value; }
        }

        private CurQtrMinBal_Type curQtrMinBalField;
        [XmlElement(Order = 17)]
        public CurQtrMinBal_Type CurQtrMinBal
        {
            get { return curQtrMinBalField; }
            set { curQtrMinBalField = value; }
        }

        private CurQtrMaxBal_Type curQtrMaxBalField;
        [XmlElement(Order = 18)]
        public CurQtrMaxBal_Type CurQtrMaxBal
        {
            get { return curQtrMaxBalField; }
            set { curQtrMaxBalField = value; }
        }

        private Ver_3_CType ver_3Field;
        [XmlElement(Order = 19)]
        public Ver_3_CType Ver_3
        {
            get { return ver_3Field; }
            set { ver_3Field = value; }
        }

        private XmlElement[] anyField;
        /// <summary>
        /// On read, this collects any child elements in the same namespace that match none of the
        /// named properties, and on write it emits them after Ver_3. Unmatched elements from other
        /// namespaces are not captured here.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 20)]
        public XmlElement[] Any
        {
            get { return anyField; }
            set { anyField = value; }
        }
    }

    /// <summary>
    /// Wraps a full DepBalDtInfo_CType as its first child and follows it with further balance
    /// elements. None of its properties set IsNullable, so each null one is simply omitted.
    /// </summary>
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_DepBalDtInfo_CType
    {
        private DepBalDtInfo_CType depBalDtInfoField;
        [XmlElement(Order = 0)]
        public DepBalDtInfo_CType DepBalDtInfo
        {
            get { return depBalDtInfoField; }
            set { depBalDtInfoField = value; }
        }

        private YestBal_Type yestBalField;
        [XmlElement(Order = 1)]
        public YestBal_Type YestBal
        {
            get { return yestBalField; }
            set { yestBalField = value; }
        }

        private AvgColBal_Type avgColBalField;
        [XmlElement(Order = 2)]
        public AvgColBal_Type AvgColBal
        {
            get { return avgColBalField; }
            set { avgColBalField = value; }
        }

        private AvgLdgrBal_Type avgLdgrBalField;
        [XmlElement(Order = 3)]
        public AvgLdgrBal_Type AvgLdgrBal
        {
            get { return avgLdgrBalField; }
            set { avgLdgrBalField = value; }
        }

        private ClsAmt_Type clsAmtField;
        [XmlElement(Order = 4)]
        public ClsAmt_Type ClsAmt
        {
            get { return clsAmtField; }
            set { clsAmtField = value; }
        }

        private Custom_CType customField;
        [XmlElement(Order = 5)]
        public Custom_CType Custom
        {
            get { return customField; }
            set { customField = value; }
        }

        private Ver_1_CType ver_1Field;
        [XmlElement(Order = 6)]
        public Ver_1_CType Ver_1
        {
            get { return ver_1Field; }
            set { ver_1Field = value; }
        }

        private MemoCrPostAmt_Type nextDayMemoCrPostAmtField;
        /// <summary>
        /// The element name comes from the property, NextDayMemoCrPostAmt, while the content reuses
        /// the MemoCrPostAmt_Type shape, so the XML name and the class name differ here.
        /// </summary>
        [XmlElement(Order = 7)]
        public MemoCrPostAmt_Type NextDayMemoCrPostAmt
        {
            get { return nextDayMemoCrPostAmtField; }
            set { nextDayMemoCrPostAmtField = value; }
        }

        private Ver_2_CType ver_2Field;
        [XmlElement(Order = 8)]
        public Ver_2_CType Ver_2
        {
            get { return ver_2Field; }
            set { ver_2Field = value; }
        }

        private XmlElement[] anyField;
        /// <summary>
        /// Same catch-all as in DepBalDtInfo_CType, placed after Ver_2 by Order 9.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 9)]
        public XmlElement[] Any
        {
            get { return anyField; }
            set { anyField = value; }
        }
    }
}
