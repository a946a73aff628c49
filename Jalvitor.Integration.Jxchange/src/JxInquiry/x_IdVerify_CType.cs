/*
 * Declares a wrapper element whose children run in Order 0 to 3: a wrapped list of IdVerify
 * entries, then Custom, Ver_1 and any leftover elements of the same schema namespace. None of the
 * members is declared nullable, so a null one is omitted.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_IdVerify_CType {
        
        private IdVerify_CType[] idVerifyArrayField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Each IdVerify_CType in the array is written as an &lt;IdVerify&gt; child inside one
        /// &lt;IdVerifyArray&gt; element. An empty array yields the wrapper with no children, and a
        /// null array omits it.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IdVerify")]
        public IdVerify_CType[] IdVerifyArray {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Custom_CType Custom {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
    }
}
