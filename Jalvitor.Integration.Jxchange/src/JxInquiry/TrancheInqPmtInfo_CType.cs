/*
 * Wraps one TranchePmtInfo_CType payment record for XmlSerializer, together with Custom, Ver_1 and
 * a catch-all, each as a child element in Order sequence. The properties are plain field
 * accessors, so a missing payment element simply leaves TranchePmtInfo null.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrancheInqPmtInfo_CType {
        
        private TranchePmtInfo_CType tranchePmtInfoField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// The nested record carries its own Custom, Ver_1 and Any members, which are distinct from
        /// this wrapper's members of the same names.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TranchePmtInfo_CType TranchePmtInfo {
            get {
                return this.tranchePmtInfoField;
            }
            set {
                this.tranchePmtInfoField = value;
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
        /// Only elements in the declared XML namespace are captured here.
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
