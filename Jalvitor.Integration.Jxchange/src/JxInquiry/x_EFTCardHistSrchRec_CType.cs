/*
 * Wraps one EFTCardHistSrchRec_CType record together with Custom and Ver_1 elements and an Any
 * catch-all, which are written in that order. Any member left null is omitted from the output.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_EFTCardHistSrchRec_CType {
        
        private EFTCardHistSrchRec_CType eFTCardHistSrchRecField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// At position 0 the record is written first; a null record leaves the wrapper holding only
        /// whichever of the other members are set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EFTCardHistSrchRec_CType EFTCardHistSrchRec {
            get {
                return this.eFTCardHistSrchRecField;
            }
            set {
                this.eFTCardHistSrchRecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Collects elements in the same namespace that none of the three named members match and
        /// keeps them through a read followed by a write; the inner record keeps its own separate
        /// Any.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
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
