/*
 * Declares an XML element whose children come in a fixed order: CondNotf first, then Ver_1, then
 * any further elements from the same schema namespace.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CondNotfInfo_CType {
        
        private CondNotf_Type condNotfField;
        
        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// IsNullable=true declares that a null CondNotf is written as an empty element marked
        /// xsi:nil, rather than being left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public CondNotf_Type CondNotf {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        /// <summary>
        /// XmlAnyElement limited to this namespace takes any child element of that namespace that
        /// no named member claims, and Order 2 puts those elements after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
    }
}
