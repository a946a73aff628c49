/*
 * Maps an XML element whose text is kept as a plain string and which carries two optional string
 * attributes, JHANull and Rstr, for XmlSerializer to read and write.
 */
using System.Xml.Serialization;


namespace Jalvitor.Integration.Jxchange.JxInquiry {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AutoNSFFee_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// XmlSerializer takes each attribute name from its property name, so renaming JHANull or
        /// Rstr changes the XML. A null string leaves that attribute out on write.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
