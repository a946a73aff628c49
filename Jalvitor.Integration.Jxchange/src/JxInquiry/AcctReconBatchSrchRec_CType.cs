/*
 * Holds one entry of AcctReconBatchSrchResponse's AcctReconBatchSrchArray: an id, a description
 * and a date, each a wrapper element that carries its own attributes, followed by Custom, Ver_1
 * and any extra elements. Every property only stores and returns its backing field, and a null
 * property leaves its element out. The Order values fix the sequence in which the serializer
 * writes and expects the child elements.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public partial class AcctReconBatchSrchRec_CType {
        
        private AcctReconBatchId_Type acctReconBatchIdField;
        
        private AcctReconBatchDesc_Type acctReconBatchDescField;
        
        private AcctReconBatchDt_Type acctReconBatchDtField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Once any member sets Order, the serializer requires an Order on every element member of
        /// the class, so a new member needs one as well; the values here run from 0 to 5.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AcctReconBatchId_Type AcctReconBatchId {
            get {
                return this.acctReconBatchIdField;
            }
            set {
                this.acctReconBatchIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AcctReconBatchDesc_Type AcctReconBatchDesc {
            get {
                return this.acctReconBatchDescField;
            }
            set {
                this.acctReconBatchDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AcctReconBatchDt_Type AcctReconBatchDt {
            get {
                return this.acctReconBatchDtField;
            }
            set {
                this.acctReconBatchDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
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
        /// Collects elements in the listed namespace that match no declared member, so unknown
        /// content read from a message is kept and written back rather than dropped. It comes last,
        /// after Ver_1.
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
