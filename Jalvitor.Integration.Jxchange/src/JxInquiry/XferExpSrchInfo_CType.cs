/*
 * Maps one entry that XferExpSrchResponse returns in its XferExpSrchArray, where each entry
 * becomes an XferExpSrchInfo element. Properties only store and return their fields. XmlSerializer
 * writes the children in ascending Order from 0 to 9 and keeps unmatched TPG elements in Any.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XferExpSrchInfo_CType {
        
        /// <summary>
        /// AcctIdFrom and AcctIdTo are written first, at Orders 0 and 1.
        /// </summary>
        private AcctIdFrom_CType acctIdFromField;
        
        private AcctIdTo_CType acctIdToField;
        
        private XferKey_Type xferKeyField;
        
        private XferType_Type xferTypeField;
        
        private Amt_Type xferAmtField;
        
        private XferNxtDt_Type xferNxtDtField;
        
        private ExpDt_Type xferExpDtField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AcctIdFrom_CType AcctIdFrom {
            get {
                return this.acctIdFromField;
            }
            set {
                this.acctIdFromField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AcctIdTo_CType AcctIdTo {
            get {
                return this.acctIdToField;
            }
            set {
                this.acctIdToField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public XferKey_Type XferKey {
            get {
                return this.xferKeyField;
            }
            set {
                this.xferKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public XferType_Type XferType {
            get {
                return this.xferTypeField;
            }
            set {
                this.xferTypeField = value;
            }
        }
        
        /// <summary>
        /// The element name comes from the property, so this Amt_Type value is written as XferAmt.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Amt_Type XferAmt {
            get {
                return this.xferAmtField;
            }
            set {
                this.xferAmtField = value;
            }
        }
        
        /// <summary>
        /// XferNxtDt_Type, defined in this document, carries a date-only value plus optional
        /// JHANull and Rstr attributes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public XferNxtDt_Type XferNxtDt {
            get {
                return this.xferNxtDtField;
            }
            set {
                this.xferNxtDtField = value;
            }
        }
        
        /// <summary>
        /// ExpDt_Type is shared with the StopChkExpDt property of AcctReconItemInqRec_CType; here
        /// the element is named XferExpDt.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ExpDt_Type XferExpDt {
            get {
                return this.xferExpDtField;
            }
            set {
                this.xferExpDtField = value;
            }
        }
        
        /// <summary>
        /// Custom and Ver_1 close the named sequence at Orders 7 and 8.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Receives TPG elements that no named property matches and writes them after Ver_1, at
        /// Order 9; a null array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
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
