/*
 * Groups a list of EscrwPmtBalInfo_CType entries with single-value wrapper elements holding
 * decimals, dates and a string, then five PMI decimal wrappers, four Ver_ elements between the
 * groups, and a catch-all for unrecognised children. XmlSerializer reads and writes it only
 * through the public properties; there is no logic, shared state or required call order. The Order
 * values alone fix the sequence in which child elements are written and expected when read, and
 * the nested EscrwPmtBalInfo_CType entries follow the same pattern one level down.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Every serialized member carries an Order, and XmlSerializer rejects a type where only some
    /// members do, so any new property needs one too, placed before Any so the catch-all stays
    /// last.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwPmtBalInfoRec_CType {
        
        /// <summary>
        /// Null leaves the whole array wrapper out of the XML; an empty array writes the wrapper
        /// with no items.
        /// </summary>
        private EscrwPmtBalInfo_CType[] escrwPmtBalArrayField;
        
        private EscrwYTDIntPaid_Type escrwYTDIntPaidField;
        
        private EscrwPmtEffDt_Type escrwPmtEffDtField;
        
        private EscrwShtPmtEffDt_Type escrwShtPmtEffDtField;
        
        private Ver_1_CType ver_1Field;
        
        private EscrwCouponReOrder_Type escrwCouponReOrderField;
        
        private Ver_2_CType ver_2Field;
        
        private EscrwPaidYTD_Type escrwPaidYTDField;
        
        private EscrwPaidPYTD_Type escrwPaidPYTDField;
        
        private Ver_3_CType ver_3Field;
        
        private PMIPmtAmt_Type pMIPmtAmtField;
        
        private PMIPmtYTD_Type pMIPmtYTDField;
        
        private PMIPmtPrevYTD_Type pMIPmtPrevYTDField;
        
        private PMIPmtPart_Type pMIPmtPartField;
        
        private PMIPrepaidAmt_Type pMIPrepaidAmtField;
        
        private Ver_4_CType ver_4Field;
        
        /// <summary>
        /// Backs Any; stays null when no unmatched elements were read.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Serialized as an EscrwPmtBalArray wrapper holding one EscrwPmtBalInfo child per entry,
        /// and the child name comes from XmlArrayItem rather than from the entry type's name.
        /// </summary>
        [System.Xml.Serialization.XmlArray(Order=0)]
        [System.Xml.Serialization.XmlArrayItem("EscrwPmtBalInfo")]
        public EscrwPmtBalInfo_CType[] EscrwPmtBalArray {
            get {
                return this.escrwPmtBalArrayField;
            }
            set {
                this.escrwPmtBalArrayField = value;
            }
        }
        
        /// <summary>
        /// With IsNullable, a null value is written as an empty element marked xsi:nil instead of
        /// being omitted, and such a nil element reads back as null; the same holds for Orders 2, 3
        /// and 5.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public EscrwYTDIntPaid_Type EscrwYTDIntPaid {
            get {
                return this.escrwYTDIntPaidField;
            }
            set {
                this.escrwYTDIntPaidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public EscrwPmtEffDt_Type EscrwPmtEffDt {
            get {
                return this.escrwPmtEffDtField;
            }
            set {
                this.escrwPmtEffDtField = value;
            }
        }
        
        /// <summary>
        /// Like EscrwPmtEffDt, its Value uses the date data type, so only the calendar day travels
        /// and any time of day is lost.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public EscrwShtPmtEffDt_Type EscrwShtPmtEffDt {
            get {
                return this.escrwShtPmtEffDtField;
            }
            set {
                this.escrwShtPmtEffDtField = value;
            }
        }
        
        /// <summary>
        /// No IsNullable here, so a null value omits the element rather than writing a nil marker;
        /// this also holds for every later member.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public EscrwCouponReOrder_Type EscrwCouponReOrder {
            get {
                return this.escrwCouponReOrderField;
            }
            set {
                this.escrwCouponReOrderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// EscrwPaidYTD and EscrwPaidPYTD each carry a decimal Value, so when present their text
        /// must parse as a decimal.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public EscrwPaidYTD_Type EscrwPaidYTD {
            get {
                return this.escrwPaidYTDField;
            }
            set {
                this.escrwPaidYTDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public EscrwPaidPYTD_Type EscrwPaidPYTD {
            get {
                return this.escrwPaidPYTDField;
            }
            set {
                this.escrwPaidPYTDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        /// <summary>
        /// The five PMI wrappers at Orders 10 to 14 all carry decimal values and are omitted when
        /// null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public PMIPmtAmt_Type PMIPmtAmt {
            get {
                return this.pMIPmtAmtField;
            }
            set {
                this.pMIPmtAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public PMIPmtYTD_Type PMIPmtYTD {
            get {
                return this.pMIPmtYTDField;
            }
            set {
                this.pMIPmtYTDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public PMIPmtPrevYTD_Type PMIPmtPrevYTD {
            get {
                return this.pMIPmtPrevYTDField;
            }
            set {
                this.pMIPmtPrevYTDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public PMIPmtPart_Type PMIPmtPart {
            get {
                return this.pMIPmtPartField;
            }
            set {
                this.pMIPmtPartField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public PMIPrepaidAmt_Type PMIPrepaidAmt {
            get {
                return this.pMIPrepaidAmtField;
            }
            set {
                this.pMIPrepaidAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
            }
        }
        
        /// <summary>
        /// Captures child elements in the given namespace that match no property above and writes
        /// them back last at Order 16, so unknown elements in that namespace survive a read
        /// followed by a write; elements in other namespaces are not collected here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=16)]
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
