/*
 * Lays out one record of 23 members that XmlSerializer reads and writes strictly by Order, from 0
 * for Amt to 22 for Any. Single values, wrapped arrays and the Ver_1 to Ver_7 elements are
 * interleaved in that sequence, and Any comes last to collect leftover elements of the namespace.
 * Every member sets Order, and XmlSerializer rejects a type where only some members do, so any
 * added member needs an Order and shifts the expected element sequence. Input elements are
 * expected in this sequence.
 */
namespace Jalvitor.Integration.Jxchange.JxTran {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XferRec_CType {
        private Amt_Type amtField;

        private EftDescInfo_CType[] eftDescArrayField;

        private PrtRcpt_Type prtRcptField;

        private Fee_Type feeField;

        private RedPrinc_Type redPrincField;

        private OffCode_Type offCodeField;

        private Ver_1_CType ver_1Field;

        private TrnCodeCode_Type trnCodeCodeField;

        private Ver_2_CType ver_2Field;

        private AvlBalCalcCode_Type avlBalCalcCodeField;

        private XferSrcType_Type xferSrcTypeField;

        /// <summary>
        /// Same type as trnCodeCodeField; only the property name tells the two elements apart in
        /// the XML.
        /// </summary>
        private TrnCodeCode_Type drTrnCodeCodeField;

        private Ver_3_CType ver_3Field;

        private XferSrcDestRstrInfo_CType[] xferSrcDestRstrArrayField;

        private Ver_4_CType ver_4Field;

        private EftDescInfo_CType[] crEftDescArrayField;

        private Ver_5_CType ver_5Field;

        private EFTTrnId_Type eFTTrnIdField;

        private TrnAcptTimeDt_Type trnAcptTimeDtField;

        private Ver_6_CType ver_6Field;

        private ApprvOffInfoRec_CType[] apprvOffInfoArrayField;

        private Ver_7_CType ver_7Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// The IsNullable=true members at Orders 0 to 5, 7 and 9 to 11 write a null as an element
        /// with xsi:nil; members without it are left out when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public Amt_Type Amt {
            get { return this.amtField; }
            set { this.amtField = value; }
        }

        /// <summary>
        /// XmlArray writes a wrapper element named EftDescArray with one EftDescInfo child per
        /// entry; a null array writes no wrapper at all.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EftDescInfo")]
        public EftDescInfo_CType[] EftDescArray {
            get { return this.eftDescArrayField; }
            set { this.eftDescArrayField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public PrtRcpt_Type PrtRcpt {
            get { return this.prtRcptField; }
            set { this.prtRcptField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public Fee_Type Fee {
            get { return this.feeField; }
            set { this.feeField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public RedPrinc_Type RedPrinc {
            get { return this.redPrincField; }
            set { this.redPrincField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public OffCode_Type OffCode {
            get { return this.offCodeField; }
            set { this.offCodeField = value; }
        }

        /// <summary>
        /// Ver_1 sits between OffCode and TrnCodeCode in the sequence; changing its Order moves
        /// where the element is written and expected.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_1_CType Ver_1 {
            get { return this.ver_1Field; }
            set { this.ver_1Field = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public TrnCodeCode_Type TrnCodeCode {
            get { return this.trnCodeCodeField; }
            set { this.trnCodeCodeField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_2_CType Ver_2 {
            get { return this.ver_2Field; }
            set { this.ver_2Field = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public AvlBalCalcCode_Type AvlBalCalcCode {
            get { return this.avlBalCalcCodeField; }
            set { this.avlBalCalcCodeField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public XferSrcType_Type XferSrcType {
            get { return this.xferSrcTypeField; }
            set { this.xferSrcTypeField = value; }
        }

        /// <summary>
        /// Reuses TrnCodeCode_Type, so DrTrnCodeCode carries the same JHANull and Rstr attributes
        /// and string text as TrnCodeCode.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public TrnCodeCode_Type DrTrnCodeCode {
            get { return this.drTrnCodeCodeField; }
            set { this.drTrnCodeCodeField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Ver_3_CType Ver_3 {
            get { return this.ver_3Field; }
            set { this.ver_3Field = value; }
        }

        /// <summary>
        /// With IsNullable=false on the items, a null entry in the array writes no
        /// XferSrcDestRstrInfo element, so the written count can be lower than the array length.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
        [System.Xml.Serialization.XmlArrayItemAttribute("XferSrcDestRstrInfo", IsNullable=false)]
        public XferSrcDestRstrInfo_CType[] XferSrcDestRstrArray {
            get { return this.xferSrcDestRstrArrayField; }
            set { this.xferSrcDestRstrArrayField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Ver_4_CType Ver_4 {
            get { return this.ver_4Field; }
            set { this.ver_4Field = value; }
        }

        /// <summary>
        /// Items use the same name EftDescInfo as EftDescArray; the two lists differ only by their
        /// wrapper element, CrEftDescArray here.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=15)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EftDescInfo")]
        public EftDescInfo_CType[] CrEftDescArray {
            get { return this.crEftDescArrayField; }
            set { this.crEftDescArrayField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Ver_5_CType Ver_5 {
            get { return this.ver_5Field; }
            set { this.ver_5Field = value; }
        }

        /// <summary>
        /// EFTTrnId and TrnAcptTimeDt do not set IsNullable, so a null here omits the element
        /// rather than writing xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public EFTTrnId_Type EFTTrnId {
            get { return this.eFTTrnIdField; }
            set { this.eFTTrnIdField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public TrnAcptTimeDt_Type TrnAcptTimeDt {
            get { return this.trnAcptTimeDtField; }
            set { this.trnAcptTimeDtField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public Ver_6_CType Ver_6 {
            get { return this.ver_6Field; }
            set { this.ver_6Field = value; }
        }

        /// <summary>
        /// As with XferSrcDestRstrArray, null entries write no ApprvOffInfoRec element, and a null
        /// array writes no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=20)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ApprvOffInfoRec", IsNullable=false)]
        public ApprvOffInfoRec_CType[] ApprvOffInfoArray {
            get { return this.apprvOffInfoArrayField; }
            set { this.apprvOffInfoArrayField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public Ver_7_CType Ver_7 {
            get { return this.ver_7Field; }
            set { this.ver_7Field = value; }
        }

        /// <summary>
        /// Any must keep the highest Order; on read it gathers elements of this namespace that
        /// match no named member, and on write it emits them after Ver_7.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=22)]
        public System.Xml.XmlElement[] Any {
            get { return this.anyField; }
            set { this.anyField = value; }
        }
    }
}
