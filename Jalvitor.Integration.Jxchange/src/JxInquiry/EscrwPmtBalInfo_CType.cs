/*
 * Describes one entry of the EscrwPmtBalArray list in EscrwPmtBalInfoRec_CType: a string
 * description, decimal amount, rate, balance and interest wrappers, an int index wrapper, two Ver_
 * elements, two string wrappers, and a catch-all for unknown children. It holds only data;
 * XmlSerializer fills and reads it through the properties, and Orders 0 to 13 fix the sequence of
 * child elements on both write and read.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Each serialized member has an Order, which XmlSerializer requires once any member uses one,
    /// so a new property must get an Order before Any's.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwPmtBalInfo_CType {
        
        /// <summary>
        /// Backs EscrwPmtBalDesc; null makes the element go out as nil.
        /// </summary>
        private EscrwPmtBalDesc_Type escrwPmtBalDescField;
        
        private EscrwPmtAmt_Type escrwPmtAmtField;
        
        private EscrwRateIdx_Type escrwRateIdxField;
        
        private EscrwRate_Type escrwRateField;
        
        private EscrwCurBal_Type escrwCurBalField;
        
        private EscrwPrevYRBal_Type escrwPrevYRBalField;
        
        private EscrwNewPmtAmt_Type escrwNewPmtAmtField;
        
        private EscrwNewShtPmtAmt_Type escrwNewShtPmtAmtField;
        
        private EscrwAccrInt_Type escrwAccrIntField;
        
        private Ver_1_CType ver_1Field;
        
        private EscrwPayoffExclBalType_Type escrwPayoffExclBalTypeField;
        
        private EscrwPayoffExclIntType_Type escrwPayoffExclIntTypeField;
        
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// Backs Any; stays null when nothing unmatched was read.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Orders 0 to 8 are all nillable, so a null reference writes an empty element marked
        /// xsi:nil, and a nil element reads back as null rather than failing to parse.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public EscrwPmtBalDesc_Type EscrwPmtBalDesc {
            get {
                return this.escrwPmtBalDescField;
            }
            set {
                this.escrwPmtBalDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public EscrwPmtAmt_Type EscrwPmtAmt {
            get {
                return this.escrwPmtAmtField;
            }
            set {
                this.escrwPmtAmtField = value;
            }
        }
        
        /// <summary>
        /// Its Value is an int while EscrwRate's is a decimal, so an index sent with a fraction
        /// fails deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public EscrwRateIdx_Type EscrwRateIdx {
            get {
                return this.escrwRateIdxField;
            }
            set {
                this.escrwRateIdxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public EscrwRate_Type EscrwRate {
            get {
                return this.escrwRateField;
            }
            set {
                this.escrwRateField = value;
            }
        }
        
        /// <summary>
        /// EscrwCurBal's type is not defined among these wrappers, so nothing beyond its nillable
        /// placement at Order 4 is given here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public EscrwCurBal_Type EscrwCurBal {
            get {
                return this.escrwCurBalField;
            }
            set {
                this.escrwCurBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public EscrwPrevYRBal_Type EscrwPrevYRBal {
            get {
                return this.escrwPrevYRBalField;
            }
            set {
                this.escrwPrevYRBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public EscrwNewPmtAmt_Type EscrwNewPmtAmt {
            get {
                return this.escrwNewPmtAmtField;
            }
            set {
                this.escrwNewPmtAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public EscrwNewShtPmtAmt_Type EscrwNewShtPmtAmt {
            get {
                return this.escrwNewShtPmtAmtField;
            }
            set {
                this.escrwNewShtPmtAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public EscrwAccrInt_Type EscrwAccrInt {
            get {
                return this.escrwAccrIntField;
            }
            set {
                this.escrwAccrIntField = value;
            }
        }
        
        /// <summary>
        /// From Order 9 on no element is nillable, so a null value simply omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// This and EscrwPayoffExclIntType carry string values, so their text is accepted without
        /// parsing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public EscrwPayoffExclBalType_Type EscrwPayoffExclBalType {
            get {
                return this.escrwPayoffExclBalTypeField;
            }
            set {
                this.escrwPayoffExclBalTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public EscrwPayoffExclIntType_Type EscrwPayoffExclIntType {
            get {
                return this.escrwPayoffExclIntTypeField;
            }
            set {
                this.escrwPayoffExclIntTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// Collects children in the given namespace that match no property, and writes them back
        /// last at Order 13; elements in other namespaces are not gathered here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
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
