/*
 * Describes one XferRec record as an ordered XML sequence. It starts with the amount, the
 * description lists, the receipt, fee, RedPrinc and office codes, then further groups separated by
 * Ver_1 to Ver_7 elements, and ends with a catch-all for unmapped elements. XmlSerializer writes
 * members strictly by Order, 0 to 22, so a new member must take an Order that matches its place in
 * that sequence. XferSrchRec_CType holds one of these records, which nests Fee_Type,
 * RedPrinc_Type, XferSrcType_Type and XferSrcDestRstrInfo_CType.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XferRec_CType {
        
        /// <summary>
        /// Members marked IsNullable, such as this one, are written as an element with
        /// xsi:nil="true" when null instead of being dropped. Members without it, like the Ver_n
        /// ones, are simply omitted when null.
        /// </summary>
        private Amt_Type amtField;
        
        /// <summary>
        /// Written as an EftDescArray wrapper element holding EftDescInfo items. A null array omits
        /// the wrapper, while an empty array writes an empty wrapper.
        /// </summary>
        private EftDescInfo_CType[] eftDescArrayField;
        
        private PrtRcpt_Type prtRcptField;
        
        /// <summary>
        /// Fee_Type always writes its decimal text, so a Fee object with an unset amount appears as
        /// 0 rather than empty. A null Fee reference is written as nil.
        /// </summary>
        private Fee_Type feeField;
        
        /// <summary>
        /// Kept as string text rather than a decimal, so odd values in this element don't break
        /// deserialization the way bad Fee text does.
        /// </summary>
        private RedPrinc_Type redPrincField;
        
        private OffCode_Type offCodeField;
        
        /// <summary>
        /// Sits between OffCode and TrnCodeCode. Leaving it null omits it without moving any other
        /// element, since the order comes from the Order values and not from which members are
        /// present.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Shares its type with DrTrnCodeCode. The two are told apart only by element name, which
        /// comes from the property name, so renaming either property changes the XML and breaks
        /// matching on read.
        /// </summary>
        private TrnCodeCode_Type trnCodeCodeField;
        
        private Ver_2_CType ver_2Field;
        
        private AvlBalCalcCode_Type avlBalCalcCodeField;
        
        /// <summary>
        /// XferSrcType_Type carries a string value with JHANull and Rstr attributes. A null
        /// reference here is written as nil because of IsNullable.
        /// </summary>
        private XferSrcType_Type xferSrcTypeField;
        
        private TrnCodeCode_Type drTrnCodeCodeField;
        
        private Ver_3_CType ver_3Field;
        
        /// <summary>
        /// Items are written as XferSrcDestRstrInfo elements inside an XferSrcDestRstrArray
        /// wrapper. IsNullable=false on the items means no xsi:nil placeholder is produced for a
        /// null entry.
        /// </summary>
        private XferSrcDestRstrInfo_CType[] xferSrcDestRstrArrayField;
        
        private Ver_4_CType ver_4Field;
        
        /// <summary>
        /// Uses the same item name, EftDescInfo, as EftDescArray. Only the wrapper name
        /// CrEftDescArray keeps the two lists apart in the XML.
        /// </summary>
        private EftDescInfo_CType[] crEftDescArrayField;
        
        private Ver_5_CType ver_5Field;
        
        /// <summary>
        /// From here on, no member sets IsNullable, so a null value is omitted rather than written
        /// as nil.
        /// </summary>
        private EFTTrnId_Type eFTTrnIdField;
        
        private TrnAcptTimeDt_Type trnAcptTimeDtField;
        
        private Ver_6_CType ver_6Field;
        
        /// <summary>
        /// Items are ApprvOffInfoRec elements inside an ApprvOffInfoArray wrapper, and a null item
        /// gets no xsi:nil element.
        /// </summary>
        private ApprvOffInfoRec_CType[] apprvOffInfoArrayField;
        
        private Ver_7_CType ver_7Field;
        
        /// <summary>
        /// Last in the sequence (Order 22). On read it gathers remaining child elements in the
        /// class's own namespace that no property above maps. On write it puts them back at the end
        /// of the record, even if they appeared earlier in the input.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public Amt_Type Amt {
            get {
                return this.amtField;
            }
            set {
                this.amtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EftDescInfo")]
        public EftDescInfo_CType[] EftDescArray {
            get {
                return this.eftDescArrayField;
            }
            set {
                this.eftDescArrayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public PrtRcpt_Type PrtRcpt {
            get {
                return this.prtRcptField;
            }
            set {
                this.prtRcptField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public Fee_Type Fee {
            get {
                return this.feeField;
            }
            set {
                this.feeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public RedPrinc_Type RedPrinc {
            get {
                return this.redPrincField;
            }
            set {
                this.redPrincField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public OffCode_Type OffCode {
            get {
                return this.offCodeField;
            }
            set {
                this.offCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public TrnCodeCode_Type TrnCodeCode {
            get {
                return this.trnCodeCodeField;
            }
            set {
                this.trnCodeCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public AvlBalCalcCode_Type AvlBalCalcCode {
            get {
                return this.avlBalCalcCodeField;
            }
            set {
                this.avlBalCalcCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public XferSrcType_Type XferSrcType {
            get {
                return this.xferSrcTypeField;
            }
            set {
                this.xferSrcTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public TrnCodeCode_Type DrTrnCodeCode {
            get {
                return this.drTrnCodeCodeField;
            }
            set {
                this.drTrnCodeCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
        [System.Xml.Serialization.XmlArrayItemAttribute("XferSrcDestRstrInfo", IsNullable=false)]
        public XferSrcDestRstrInfo_CType[] XferSrcDestRstrArray {
            get {
                return this.xferSrcDestRstrArrayField;
            }
            set {
                this.xferSrcDestRstrArrayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=15)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EftDescInfo")]
        public EftDescInfo_CType[] CrEftDescArray {
            get {
                return this.crEftDescArrayField;
            }
            set {
                this.crEftDescArrayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Ver_5_CType Ver_5 {
            get {
                return this.ver_5Field;
            }
            set {
                this.ver_5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public EFTTrnId_Type EFTTrnId {
            get {
                return this.eFTTrnIdField;
            }
            set {
                this.eFTTrnIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public TrnAcptTimeDt_Type TrnAcptTimeDt {
            get {
                return this.trnAcptTimeDtField;
            }
            set {
                this.trnAcptTimeDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public Ver_6_CType Ver_6 {
            get {
                return this.ver_6Field;
            }
            set {
                this.ver_6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=20)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ApprvOffInfoRec", IsNullable=false)]
        public ApprvOffInfoRec_CType[] ApprvOffInfoArray {
            get {
                return this.apprvOffInfoArrayField;
            }
            set {
                this.apprvOffInfoArrayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public Ver_7_CType Ver_7 {
            get {
                return this.ver_7Field;
            }
            set {
                this.ver_7Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=22)]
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
