/*
 * Describes one plan-account record as a set of nullable sub-objects mapped to XML child elements
 * in a fixed sequence: Orders 0 to 11 for the named members and 12 for the Any catch-all.
 * Properties store and return their backing fields without checks. Because none sets IsNullable, a
 * null property is left out of the output. The record has no XML attributes; everything is sent as
 * child elements.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{

    /// <summary>
    /// Each element member carries an Order, since XmlSerializer rejects a type where only some
    /// element members are ordered.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PlnAcctSrchRec_CType {
        
        /// <summary>
        /// The field is spelled plnAcctIdField, while its type is PlnAcctid_Type with a lower-case
        /// d. The element name comes from the PlnAcctId property, not from the type.
        /// </summary>
        private PlnAcctid_Type plnAcctIdField;
        
        private PlnAcctType_Type plnAcctTypeField;
        
        private ProdCode_Type prodCodeField;
        
        private ProdDesc_Type prodDescField;
        
        private CurBal_Type curBalField;
        
        private AccrInt_Type accrIntField;
        
        private YTDInt_Type yTDIntField;
        
        private OpenDt_Type openDtField;
        
        private MatDt_Type matDtField;
        
        private IntRate_Type intRateField;
        
        private Custom_CType customPlnAcctSrchField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order 0 puts the plan account identifier first in the record, and its text content comes
        /// from PlnAcctid_Type.Value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PlnAcctid_Type PlnAcctId {
            get {
                return this.plnAcctIdField;
            }
            set {
                this.plnAcctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PlnAcctType_Type PlnAcctType {
            get {
                return this.plnAcctTypeField;
            }
            set {
                this.plnAcctTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ProdCode_Type ProdCode {
            get {
                return this.prodCodeField;
            }
            set {
                this.prodCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ProdDesc_Type ProdDesc {
            get {
                return this.prodDescField;
            }
            set {
                this.prodDescField = value;
            }
        }
        
        /// <summary>
        /// CurBal through IntRate (Orders 4 to 9) each use their own wrapper type, so each is
        /// written as its own child element with content supplied by that type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public CurBal_Type CurBal {
            get {
                return this.curBalField;
            }
            set {
                this.curBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public AccrInt_Type AccrInt {
            get {
                return this.accrIntField;
            }
            set {
                this.accrIntField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public YTDInt_Type YTDInt {
            get {
                return this.yTDIntField;
            }
            set {
                this.yTDIntField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public OpenDt_Type OpenDt {
            get {
                return this.openDtField;
            }
            set {
                this.openDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public MatDt_Type MatDt {
            get {
                return this.matDtField;
            }
            set {
                this.matDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public IntRate_Type IntRate {
            get {
                return this.intRateField;
            }
            set {
                this.intRateField = value;
            }
        }
        
        /// <summary>
        /// The element is named CustomPlnAcctSrch, without a Rec suffix, unlike CustomPlnSrchRec
        /// and CustomAcctSrchRec. Renaming the property would change the element name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Custom_CType CustomPlnAcctSrch {
            get {
                return this.customPlnAcctSrchField;
            }
            set {
                this.customPlnAcctSrchField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 is the last named element at Order 11, directly before the catch-all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// When reading, this collects elements in the service namespace that match no named
        /// member. When serializing, they are written back after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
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
