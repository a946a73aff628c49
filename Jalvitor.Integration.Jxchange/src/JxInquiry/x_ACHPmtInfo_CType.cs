/*
 * Wraps an ACHPmtInfo_CType element together with Custom, Ver_1 and an open Any array. Order
 * values 0 to 3 fix that child sequence. Any new member must also get a unique Order, because
 * every member already carries one.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_ACHPmtInfo_CType {
        
        private ACHPmtInfo_CType aCHPmtInfoField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ACHPmtInfo_CType ACHPmtInfo {
            // None of these members sets IsNullable, so a null member is omitted from the output
            // rather than written as a nil element.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Custom_CType Custom {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            // Any is declared to hold, after Ver_1, elements from the same namespace that match no
            // named member.
            set {
            }
        }
    }
}
