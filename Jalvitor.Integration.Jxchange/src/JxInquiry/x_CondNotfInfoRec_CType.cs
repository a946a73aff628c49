/*
 * Groups an array of CondNotfInfo_CType entries with Custom, Ver_1 and a catch-all into one XML
 * element, which AcctSrchRec_CType exposes as its x_CondNotfInfoRec property. Properties store and
 * return their backing fields with no checks, and a null member is left out of the output.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_CondNotfInfoRec_CType {
        
        private CondNotfInfo_CType[] condNotfArrayField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Written as a CondNotfArray wrapper with one CondNotfInfo element per entry. IsNullable
        /// is not set here, so a null array omits the wrapper entirely.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CondNotfInfo")]
        public CondNotfInfo_CType[] CondNotfArray {
            get {
                return this.condNotfArrayField;
            }
            set {
                this.condNotfArrayField = value;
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
        /// Last in the sequence at Order 3, this collects unmatched elements from the service
        /// namespace.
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
