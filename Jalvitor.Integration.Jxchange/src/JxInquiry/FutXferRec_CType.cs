/*
 * Maps a record element with 34 members in a fixed sequence: wrapped scalar values such as the
 * date, frequency and amount types, an EftDescArray list, elements Ver_1 through Ver_6, and a
 * trailing Any catch-all. XmlSerializer reads and writes the members by their Order numbers. Each
 * property is a plain get/set over its own field, so no member depends on another. Members up to
 * and including FutXferLateChgCode, and also FutXferOccr, write xsi:nil when null; the rest are
 * left out when null.
 */
using System.ServiceModel;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxInquiry {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FutXferRec_CType {
        
        /// <summary>
        /// Every field starts null. How a null is written depends on its property's attribute:
        /// either as an xsi:nil element or not at all.
        /// </summary>
        private Amt_Type amtField;
        
        private RedPrinc_Type redPrincField;
        
        private TrnCodeCode_Type trnCodeCodeField;
        
        private PrtRcpt_Type prtRcptField;
        
        private SemiDay1_Type semiDay1Field;
        
        private SemiDay2_Type semiDay2Field;
        
        /// <summary>
        /// Each date field holds a wrapper object. The element stays null until a wrapper is
        /// assigned, even though the wrapped DateTime has a default of its own.
        /// </summary>
        private FutXferFirstDt_Type futXferFirstDtField;
        
        private FutXferNextDt_Type futXferNextDtField;
        
        private FutXferExpDt_Type futXferExpDtField;
        
        private FutXferSuspStartDt_Type futXferSuspStartDtField;
        
        private FutXferSuspEndDt_Type futXferSuspEndDtField;
        
        private FutXferDayOfMonth_Type futXferDayOfMonthField;
        
        private FutXferFreq_Type futXferFreqField;
        
        private FutXferFreqUnits_Type futXferFreqUnitsField;
        
        private FutXferAmtLTD_Type futXferAmtLTDField;
        
        /// <summary>
        /// The two loan code fields hold wrapper objects rather than strings, so each element keeps
        /// its own JHANull and Rstr attributes next to its text.
        /// </summary>
        private FutXferUseLnAmtCode_Type futXferUseLnAmtCodeField;
        
        private FutXferUseLnDtCode_Type futXferUseLnDtCodeField;
        
        private FutXferNSFCode_Type futXferNSFCodeField;
        
        private FutXferLateChgCode_Type futXferLateChgCodeField;
        
        /// <summary>
        /// A null array writes no EftDescArray element, while an empty array writes the wrapper
        /// with no EftDescInfo children. The two therefore read back as null and as an empty array.
        /// </summary>
        private EftDescInfo_CType[] eftDescArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private FutXferOccr_Type futXferOccrField;
        
        private Ver_2_CType ver_2Field;
        
        private FutXferMatPmtCode_Type futXferMatPmtCodeField;
        
        private Ver_3_CType ver_3Field;
        
        private RcptDlvryMthd_Type rcptDlvryMthdField;
        
        private PrtPartRcpt_Type prtPartRcptField;
        
        private Ver_4_CType ver_4Field;
        
        private DayOfWeek_Type futXferDayOfWeekField;
        
        private DayOfWeekOccur_Type futXferDayOfWeekOccurField;
        
        private Ver_5_CType ver_5Field;
        
        private XferSrcType_Type xferSrcTypeField;
        
        private Ver_6_CType ver_6Field;
        
        /// <summary>
        /// Holds child elements from the class's schema namespace that match no named member, in
        /// document order, so they are written back on the next serialization.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable=true writes a null Amt as an empty Amt element marked xsi:nil="true" instead
        /// of leaving it out. Such an element reads back as null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public Amt_Type Amt {
            get {
                return this.amtField;
            }
            set {
                this.amtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public RedPrinc_Type RedPrinc {
            get {
                return this.redPrincField;
            }
            set {
                this.redPrincField = value;
            }
        }
        
        /// <summary>
        /// TrnCodeCode, PrtRcpt, SemiDay1 and SemiDay2 are separate elements with no checks tying
        /// them together; each can be set or left null on its own.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public TrnCodeCode_Type TrnCodeCode {
            get {
                return this.trnCodeCodeField;
            }
            set {
                this.trnCodeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public PrtRcpt_Type PrtRcpt {
            get {
                return this.prtRcptField;
            }
            set {
                this.prtRcptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public SemiDay1_Type SemiDay1 {
            get {
                return this.semiDay1Field;
            }
            set {
                this.semiDay1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public SemiDay2_Type SemiDay2 {
            get {
                return this.semiDay2Field;
            }
            set {
                this.semiDay2Field = value;
            }
        }
        
        /// <summary>
        /// Orders 6 through 10 are the five date members. They are independent elements, so nothing
        /// here checks that one date falls before another.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public FutXferFirstDt_Type FutXferFirstDt {
            get {
                return this.futXferFirstDtField;
            }
            set {
                this.futXferFirstDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public FutXferNextDt_Type FutXferNextDt {
            get {
                return this.futXferNextDtField;
            }
            set {
                this.futXferNextDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public FutXferExpDt_Type FutXferExpDt {
            get {
                return this.futXferExpDtField;
            }
            set {
                this.futXferExpDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public FutXferSuspStartDt_Type FutXferSuspStartDt {
            get {
                return this.futXferSuspStartDtField;
            }
            set {
                this.futXferSuspStartDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public FutXferSuspEndDt_Type FutXferSuspEndDt {
            get {
                return this.futXferSuspEndDtField;
            }
            set {
                this.futXferSuspEndDtField = value;
            }
        }
        
        /// <summary>
        /// No check ties FutXferDayOfMonth to FutXferFreq or FutXferFreqUnits. The three are
        /// written in whatever combination the caller sets.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public FutXferDayOfMonth_Type FutXferDayOfMonth {
            get {
                return this.futXferDayOfMonthField;
            }
            set {
                this.futXferDayOfMonthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public FutXferFreq_Type FutXferFreq {
            get {
                return this.futXferFreqField;
            }
            set {
                this.futXferFreqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public FutXferFreqUnits_Type FutXferFreqUnits {
            get {
                return this.futXferFreqUnitsField;
            }
            set {
                this.futXferFreqUnitsField = value;
            }
        }
        
        /// <summary>
        /// FutXferAmtLTD wraps a decimal whose text must parse as xs:decimal when read. An amount
        /// that cannot be parsed fails deserialization of the whole record.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public FutXferAmtLTD_Type FutXferAmtLTD {
            get {
                return this.futXferAmtLTDField;
            }
            set {
                this.futXferAmtLTDField = value;
            }
        }
        
        /// <summary>
        /// FutXferUseLnAmtCode through FutXferLateChgCode wrap raw strings. Whatever text arrives
        /// is stored, with no check against a list of codes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public FutXferUseLnAmtCode_Type FutXferUseLnAmtCode {
            get {
                return this.futXferUseLnAmtCodeField;
            }
            set {
                this.futXferUseLnAmtCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public FutXferUseLnDtCode_Type FutXferUseLnDtCode {
            get {
                return this.futXferUseLnDtCodeField;
            }
            set {
                this.futXferUseLnDtCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public FutXferNSFCode_Type FutXferNSFCode {
            get {
                return this.futXferNSFCodeField;
            }
            set {
                this.futXferNSFCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public FutXferLateChgCode_Type FutXferLateChgCode {
            get {
                return this.futXferLateChgCodeField;
            }
            set {
                this.futXferLateChgCodeField = value;
            }
        }
        
        /// <summary>
        /// XmlArray names the wrapper element after this property, and XmlArrayItem names each
        /// child EftDescInfo. Without XmlArrayItem, the children would be named EftDescInfo_CType.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=19)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EftDescInfo")]
        public EftDescInfo_CType[] EftDescArray {
            get {
                return this.eftDescArrayField;
            }
            set {
                this.eftDescArrayField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 has no IsNullable, so a null Ver_1 is omitted. The Ver_n elements sit at Orders
        /// 20, 22, 24, 27, 30 and 32, with the other later members in the slots between them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// FutXferOccr is the only member after Order 19 marked IsNullable, so it alone among the
        /// later members writes xsi:nil when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public FutXferOccr_Type FutXferOccr {
            get {
                return this.futXferOccrField;
            }
            set {
                this.futXferOccrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// From here to Ver_6, a null property is not written and an absent element leaves its
        /// property null. Readers of this record must allow for any of these members being absent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public FutXferMatPmtCode_Type FutXferMatPmtCode {
            get {
                return this.futXferMatPmtCodeField;
            }
            set {
                this.futXferMatPmtCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        /// <summary>
        /// RcptDlvryMthd and PrtPartRcpt, at Orders 25 and 26, lie between Ver_3 and Ver_4 and are
        /// left out of the XML when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public RcptDlvryMthd_Type RcptDlvryMthd {
            get {
                return this.rcptDlvryMthdField;
            }
            set {
                this.rcptDlvryMthdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public PrtPartRcpt_Type PrtPartRcpt {
            get {
                return this.prtPartRcptField;
            }
            set {
                this.prtPartRcptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
            }
        }
        
        /// <summary>
        /// The element name comes from the property, so this DayOfWeek_Type value is read and
        /// written as FutXferDayOfWeek. Renaming the property changes the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public DayOfWeek_Type FutXferDayOfWeek {
            get {
                return this.futXferDayOfWeekField;
            }
            set {
                this.futXferDayOfWeekField = value;
            }
        }
        
        /// <summary>
        /// Likewise, this value is written as FutXferDayOfWeekOccur, not under its type name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public DayOfWeekOccur_Type FutXferDayOfWeekOccur {
            get {
                return this.futXferDayOfWeekOccurField;
            }
            set {
                this.futXferDayOfWeekOccurField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public Ver_5_CType Ver_5 {
            get {
                return this.ver_5Field;
            }
            set {
                this.ver_5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public XferSrcType_Type XferSrcType {
            get {
                return this.xferSrcTypeField;
            }
            set {
                this.xferSrcTypeField = value;
            }
        }
        
        /// <summary>
        /// Ver_6 at Order 32 is the last named member before Any. An element named Ver_6 in the
        /// input fills this property, not the Any array.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public Ver_6_CType Ver_6 {
            get {
                return this.ver_6Field;
            }
            set {
                this.ver_6Field = value;
            }
        }
        
        /// <summary>
        /// Once any member sets Order, XmlSerializer requires Order on every element member, so a
        /// new property needs its own number. Any holds 33, after all named members, and receives
        /// only elements that none of them match.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=33)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
}

#pragma warning restore 1591
