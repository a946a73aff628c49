/*
 * Wraps one TrancheRateInfo_CType rate record and a PrtRateChgNotDesc element for XmlSerializer,
 * followed by Custom, Ver_1 and a catch-all. Each property only stores and returns its field, and
 * the Order values set the sequence of written child elements.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrancheInqRateInfo_CType {
        
        private TrancheRateInfo_CType trancheRateInfoField;
        
        private PrtRateChgNotDesc_Type prtRateChgNotDescField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TrancheRateInfo_CType TrancheRateInfo {
            get {
                return this.trancheRateInfoField;
            }
            set {
                this.trancheRateInfoField = value;
            }
        }
        
        /// <summary>
        /// The nested rate record already holds PrtRateChgNotCode, while this element sits beside
        /// that record at the wrapper level, after it, rather than inside it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PrtRateChgNotDesc_Type PrtRateChgNotDesc {
            get {
                return this.prtRateChgNotDescField;
            }
            set {
                this.prtRateChgNotDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Collects unmatched elements in the declared XML namespace and writes them after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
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
