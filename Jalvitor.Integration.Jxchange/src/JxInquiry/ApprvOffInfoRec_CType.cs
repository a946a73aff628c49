/*
 * Holds one record for XmlSerializer: three typed child elements, a Ver_1 element and a catch-all
 * list, written in the sequence their Order values give (0 to 4). DepInfoRec_CType carries an
 * array of these records, and each record appears there as an ApprvOffInfoRec item inside the
 * ApprvOffInfoArray wrapper.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using Jalvitor.Integration.Jxchange;
    
    /// <summary>
    /// Every serialized member carries an Order. Once one member in a type has an Order,
    /// XmlSerializer requires all of them to have one, so a new member added without it makes
    /// serializer construction fail.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ApprvOffInfoRec_CType {
        
        private ApprvType_Type apprvTypeField;
        
        private OffCode_Type apprvOffCodeField;
        
        private OffDesc_Type apprvOffDescField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ApprvType_Type ApprvType {
            get {
                return this.apprvTypeField;
            }
            set {
                this.apprvTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public OffCode_Type ApprvOffCode {
            get {
                return this.apprvOffCodeField;
            }
            set {
                this.apprvOffCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public OffDesc_Type ApprvOffDesc {
            get {
                return this.apprvOffDescField;
            }
            set {
                this.apprvOffDescField = value;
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
        /// On reading, this picks up any element in the attribute's namespace that no other member
        /// maps. On writing, those elements are written back after Ver_1. Elements from other
        /// namespaces are not gathered here.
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
