/*
 * Maps an XML element whose int text and two optional string attributes, JHANull and Rstr,
 * XmlSerializer reads and writes through plain properties.
 */
using System.Xml.Serialization;


namespace Jalvitor.Integration.Jxchange.JxInquiry {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ConsDaysOD_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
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
        
        /// <summary>
        /// Because Value is an int, an instance that was built but never assigned still writes 0 as
        /// its text, alongside whatever JHANull and Rstr hold.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
