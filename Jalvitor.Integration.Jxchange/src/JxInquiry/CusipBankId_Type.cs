/*
 * Wraps one string as an XML element: Value becomes the text, and JHANull and Rstr become
 * attributes. The properties keep values exactly as assigned, with no check of length or
 * characters.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CusipBankId_Type {
        
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// XmlSerializer writes neither attribute while it is null, so only assigned attributes
        /// appear on the element.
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
