/*
 * Maps one loan fee record to and from XML. Each of its twelve typed members becomes a child
 * element, written in the fixed sequence set by the Order values. An Any array keeps extra
 * elements from the same namespace. LnFeeSrchResponse carries a list of these records under
 * LnFeeSrchRecArray. The properties only read and write their backing fields, so no value is
 * checked here.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    using Jalvitor.Integration.Jxchange;
    
    
    /// <summary>
    /// Child elements take their names from the property names, not from the member types, in the
    /// namespace set here.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeSrchRec_CType {
        
        /// <summary>
        /// Each field backs the property of the same name. A null field produces no element,
        /// because no member here sets IsNullable.
        /// </summary>
        private AccountId_CType lnAcctIdField;
        
        private LnFeeId_Type lnFeeIdField;
        
        private LnUnitId_Type lnUnitIdField;
        
        private LnUnitDesc_Type lnUnitDescField;
        
        private LnFeeCode_Type lnFeeCodeField;
        
        private LnFeeDesc_Type lnFeeDescField;
        
        private LnFeeAmt_Type lnFeeAmtField;
        
        private LnFeeAssmntDt_Type lnFeeAssmntDtField;
        
        private NxtPayDt_Type lnFeeNxtPayDtField;
        
        private LnFeeFreq_Type lnFeeFreqField;
        
        private LnFeeFreqUnits_Type lnFeeFreqUnitsField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order 0. Once any member carries an Order, XmlSerializer requires every mapped member to
        /// carry one, including Any. A new property must get an Order too, or building the
        /// serializer fails.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AccountId_CType LnAcctId {
            get {
                return this.lnAcctIdField;
            }
            set {
                this.lnAcctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LnFeeId_Type LnFeeId {
            get {
                return this.lnFeeIdField;
            }
            set {
                this.lnFeeIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public LnUnitId_Type LnUnitId {
            get {
                return this.lnUnitIdField;
            }
            set {
                this.lnUnitIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public LnUnitDesc_Type LnUnitDesc {
            get {
                return this.lnUnitDescField;
            }
            set {
                this.lnUnitDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public LnFeeCode_Type LnFeeCode {
            get {
                return this.lnFeeCodeField;
            }
            set {
                this.lnFeeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public LnFeeDesc_Type LnFeeDesc {
            get {
                return this.lnFeeDescField;
            }
            set {
                this.lnFeeDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public LnFeeAmt_Type LnFeeAmt {
            get {
                return this.lnFeeAmtField;
            }
            set {
                this.lnFeeAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public LnFeeAssmntDt_Type LnFeeAssmntDt {
            get {
                return this.lnFeeAssmntDtField;
            }
            set {
                this.lnFeeAssmntDtField = value;
            }
        }
        
        /// <summary>
        /// The element is named LnFeeNxtPayDt after the property, even though its type is
        /// NxtPayDt_Type. Renaming the property renames the XML element, and the element then no
        /// longer matches what is sent or received.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public NxtPayDt_Type LnFeeNxtPayDt {
            get {
                return this.lnFeeNxtPayDtField;
            }
            set {
                this.lnFeeNxtPayDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public LnFeeFreq_Type LnFeeFreq {
            get {
                return this.lnFeeFreqField;
            }
            set {
                this.lnFeeFreqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public LnFeeFreqUnits_Type LnFeeFreqUnits {
            get {
                return this.lnFeeFreqUnitsField;
            }
            set {
                this.lnFeeFreqUnitsField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 takes position 11, after LnFeeFreqUnits and before the Any catch-all.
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
        /// When reading, Any collects elements in the service's namespace that match none of the
        /// named members. When serializing, it writes them back after Ver_1. Elements from other
        /// namespaces are not kept here, and a null array writes nothing extra.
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
