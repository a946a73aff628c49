/*
 * Groups one guarantor record for XmlSerializer: LnGuarText and LnGuarId wrappers, a
 * PersonName_CType name, a Ver_1_CType element and a catch-all array. They are written and read in
 * the fixed sequence set by each Order value, 0 through 4.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxInquiry {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnGuarInfoRec_CType {
        
        private LnGuarText_Type lnGuarTextField;
        
        private LnGuarId_Type lnGuarIdField;
        
        private PersonName_CType lnGuarNameField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable=true makes a null LnGuarText or LnGuarId serialize as an empty element marked
        /// xsi:nil rather than be left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public LnGuarText_Type LnGuarText {
            get {
                return this.lnGuarTextField;
            }
            set {
                this.lnGuarTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public LnGuarId_Type LnGuarId {
            get {
                return this.lnGuarIdField;
            }
            set {
                this.lnGuarIdField = value;
            }
        }
        
        /// <summary>
        /// Without IsNullable, a null LnGuarName or Ver_1 is simply not written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PersonName_CType LnGuarName {
            get {
                return this.lnGuarNameField;
            }
            set {
                this.lnGuarNameField = value;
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
        /// Collects elements in this namespace that match none of the members above, so they
        /// survive a read and rewrite; the serializer requires Order on every member once any
        /// member has one.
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
