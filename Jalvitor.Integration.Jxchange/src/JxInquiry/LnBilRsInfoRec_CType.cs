/*
 * Holds one loan bill record as an ordered XML element: BilDueDt and BilCrtDt values, a
 * PrtBilNotDesc text, a nested LnBilInfoRec, then Custom, Ver_1 and Any, in the sequence set by
 * Order 0 to 6. Every property is a reference, so a null one is omitted on write and a missing
 * element reads back as null.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;
    using System.CodeDom;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnBilRsInfoRec_CType {
        
        private BilDueDt_Type bilDueDtField;
        
        private BilCrtDt_Type bilCrtDtField;
        
        private PrtBilNotDesc_Type prtBilNotDescField;
        
        /// <summary>
        /// LnBilInfoRec nests a whole child record at position 3, so its elements are written
        /// inside this element, not beside it.
        /// </summary>
        private LnBilInfoRec_CType lnBilInfoRecField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public BilDueDt_Type BilDueDt {
            get {
                return this.bilDueDtField;
            }
            set {
                this.bilDueDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BilCrtDt_Type BilCrtDt {
            get {
                return this.bilCrtDtField;
            }
            set {
                this.bilCrtDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PrtBilNotDesc_Type PrtBilNotDesc {
            get {
                return this.prtBilNotDescField;
            }
            set {
                this.prtBilNotDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public LnBilInfoRec_CType LnBilInfoRec {
            get {
                return this.lnBilInfoRecField;
            }
            set {
                this.lnBilInfoRecField = value;
            }
        }
        
        /// <summary>
        /// Unlike the Custom members on other records, this one has no IsNullable, so a null Custom
        /// is simply omitted rather than written as an xsi:nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Any keeps service-namespace elements that match none of the named properties and,
        /// ordered last, writes them back after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=6, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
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
