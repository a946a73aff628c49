/*
 * Holds line-of-credit details for a tranche inquiry as an XmlSerializer type. Six LOC-prefixed
 * elements come first, then Custom, Ver_1 and a catch-all. Each property simply stores and returns
 * its field, so the class performs no checks and keeps no derived values; each amount or balance
 * is exactly what was read or assigned. Order values fix the sequence of written elements, and
 * every element member carries one, as XmlSerializer demands once any member does.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrancheInqLOCInfo_CType {
        
        private LOCCustId_Type lOCCustIdField;
        
        private LOCAcctId_Type lOCAcctIdField;
        
        private LOCExpDt_Type lOCExpDtField;
        
        private LOCAmt_Type lOCAmtField;
        
        private LOCAvlBal_Type lOCAvlBalField;
        
        private LOCCurBal_Type lOCCurBalField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Null here, as for every reference-typed property in this class, means the element is
        /// omitted on write or was absent on read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LOCCustId_Type LOCCustId {
            get {
                return this.lOCCustIdField;
            }
            set {
                this.lOCCustIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LOCAcctId_Type LOCAcctId {
            get {
                return this.lOCAcctIdField;
            }
            set {
                this.lOCAcctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public LOCExpDt_Type LOCExpDt {
            get {
                return this.lOCExpDtField;
            }
            set {
                this.lOCExpDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public LOCAmt_Type LOCAmt {
            get {
                return this.lOCAmtField;
            }
            set {
                this.lOCAmtField = value;
            }
        }
        
        /// <summary>
        /// LOCAvlBal and LOCCurBal are independent elements. Nothing in this class computes either
        /// one from LOCAmt or checks the three against one another.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public LOCAvlBal_Type LOCAvlBal {
            get {
                return this.lOCAvlBalField;
            }
            set {
                this.lOCAvlBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public LOCCurBal_Type LOCCurBal {
            get {
                return this.lOCCurBalField;
            }
            set {
                this.lOCCurBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Order 8 writes unknown elements from the declared XML namespace after Ver_1. This keeps
        /// content the class does not model when a parsed record is written back out.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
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
