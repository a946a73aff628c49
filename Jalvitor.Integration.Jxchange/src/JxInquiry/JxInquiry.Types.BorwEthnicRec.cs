/*
 * Carries one ethnicity entry as an XML record: a PrioritySeq, three ethnicity values, a Ver_1
 * block and any trailing unknown elements, all in a fixed Order from 0 to 5. LnAppBorwInfo_CType
 * holds an array of these records and also has the same three value types as single fields of its
 * own.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwEthnicRec_CType {
        
        private PrioritySeq_Type prioritySeqField;
        
        private EthnicType_Type borwEthnicTypeField;
        
        private EthnicVal_Type borwEthnicValField;
        
        private EthnicColType_Type borwEthnicColTypeField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// PrioritySeq is written first, at Order 0. No member here sets IsNullable, so any member
        /// left null is simply omitted from the record.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PrioritySeq_Type PrioritySeq {
            get {
                return this.prioritySeqField;
            }
            set {
                this.prioritySeqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public EthnicType_Type BorwEthnicType {
            get {
                return this.borwEthnicTypeField;
            }
            set {
                this.borwEthnicTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public EthnicVal_Type BorwEthnicVal {
            get {
                return this.borwEthnicValField;
            }
            set {
                this.borwEthnicValField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public EthnicColType_Type BorwEthnicColType {
            get {
                return this.borwEthnicColTypeField;
            }
            set {
                this.borwEthnicColTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Elements in the record's namespace that match no property are placed in Any on read and
        /// written again after Ver_1 on write.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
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
