/*
 * Maps one wire company's details to and from XML. The customer id, name, type, the two outgoing
 * limits and a list of per-account WireAcctIdRec_CType records become child elements in the order
 * their Order values fix. WireCompInqRec_CType wraps this record beside a WireCompId. Like the
 * account records it holds, it keeps unmatched elements from the same namespace in Any.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    using Jalvitor.Integration.Jxchange;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireCompInfoRec_CType {
        
        /// <summary>
        /// Fields start null. A null member writes no element, because none here sets IsNullable,
        /// and reading leaves a member null when its element is absent.
        /// </summary>
        private CustId_Type custIdField;
        
        private WireCompName_Type wireCompNameField;
        
        private WireOutgoingLmtAmt_Type wireOutgoingLmtAmtField;
        
        private WireOutgoingDlyLmtAmt_Type wireOutgoingDlyLmtAmtField;
        
        private WireAcctIdRec_CType[] wireAcctIdArrayField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private WireCompType_Type wireCompTypeField;
        
        private Ver_2_CType ver_2Field;
        
        private WireBalType_Type wireBalTypeField;
        
        private Ver_3_CType ver_3Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CustId_Type CustId {
            get {
                return this.custIdField;
            }
            set {
                this.custIdField = value;
            }
        }
        
        /// <summary>
        /// WireCompName_Type adds JHANull and SrchType attributes beside the name text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public WireCompName_Type WireCompName {
            get {
                return this.wireCompNameField;
            }
            set {
                this.wireCompNameField = value;
            }
        }
        
        /// <summary>
        /// Orders 2 and 3 hold the company's limits, using the same wrapper types as the limits on
        /// each WireAcctIdRec_CType in WireAcctIdArray.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public WireOutgoingLmtAmt_Type WireOutgoingLmtAmt {
            get {
                return this.wireOutgoingLmtAmtField;
            }
            set {
                this.wireOutgoingLmtAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public WireOutgoingDlyLmtAmt_Type WireOutgoingDlyLmtAmt {
            get {
                return this.wireOutgoingDlyLmtAmtField;
            }
            set {
                this.wireOutgoingDlyLmtAmtField = value;
            }
        }
        
        /// <summary>
        /// Accounts are written inside one WireAcctIdArray element, with a WireAcctIdRec child for
        /// each. A null array omits the wrapper, and an empty one writes it with no children. Each
        /// child nests its own WireEmplArray.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WireAcctIdRec")]
        public WireAcctIdRec_CType[] WireAcctIdArray {
            get {
                return this.wireAcctIdArrayField;
            }
            set {
                this.wireAcctIdArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// WireCompType at 7 comes after Ver_1 at 6, so the company type is written after the
        /// account list and Custom, not next to the name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public WireCompType_Type WireCompType {
            get {
                return this.wireCompTypeField;
            }
            set {
                this.wireCompTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public WireBalType_Type WireBalType {
            get {
                return this.wireBalTypeField;
            }
            set {
                this.wireBalTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        /// <summary>
        /// Order 11 keeps Any last. Since every other member also has an Order, adding a member
        /// means choosing a number that keeps this sequence intact.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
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
