/*
 * Maps one account's wire settings to and from XML. Eleven typed members become child elements in
 * the sequence their Order values fix, and Any keeps extra elements from the same namespace.
 * WireCompInfoRec_CType holds a list of these records under WireAcctIdArray, so this record sits
 * two levels below WireCompInqRec_CType. The shown amount wrapper types carry a JHANull attribute
 * beside their value.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    using Jalvitor.Integration.Jxchange;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireAcctIdRec_CType {
        
        /// <summary>
        /// A null field produces no element, since no member here sets IsNullable.
        /// </summary>
        private AccountId_CType accountIdField;
        
        private WireActAlwType_Type wireActAlwTypeField;
        
        private WireOutgoingLmtAmt_Type wireOutgoingLmtAmtField;
        
        private WireOutgoingDlyLmtAmt_Type wireOutgoingDlyLmtAmtField;
        
        private WireDlyAmt_Type wireDlyAmtField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private WireEmplRec_CType[] wireEmplArrayField;
        
        private Ver_2_CType ver_2Field;
        
        private WireBalType_Type wireBalTypeField;
        
        private Ver_3_CType ver_3Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order 0. Every mapped member, including the array and Any, carries an Order, which
        /// XmlSerializer requires once one member has it. A new property needs one as well.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AccountId_CType AccountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public WireActAlwType_Type WireActAlwType {
            get {
                return this.wireActAlwTypeField;
            }
            set {
                this.wireActAlwTypeField = value;
            }
        }
        
        /// <summary>
        /// The same two limit wrapper types appear in WireCompInfoRec_CType, so an account and its
        /// company record share one XML shape for these limits.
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public WireDlyAmt_Type WireDlyAmt {
            get {
                return this.wireDlyAmtField;
            }
            set {
                this.wireDlyAmtField = value;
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
        /// The list is written inside one WireEmplArray element, with a WireEmplRec child per
        /// entry. A null array writes no wrapper at all, while an empty array writes the wrapper
        /// with no children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WireEmplRec")]
        public WireEmplRec_CType[] WireEmplArray {
            get {
                return this.wireEmplArrayField;
            }
            set {
                this.wireEmplArrayField = value;
            }
        }
        
        /// <summary>
        /// Ver_2 at 8 and Ver_3 at 10 sit on either side of WireBalType at 9, so WireBalType is
        /// written after the employee list.
        /// </summary>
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
        /// Any is read from elements in the service's namespace that no named member claims, and it
        /// is written last.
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
