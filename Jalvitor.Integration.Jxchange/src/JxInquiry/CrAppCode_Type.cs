/*
 * Maps one XML element in the jXchange 2008 namespace for XmlSerializer, with JHANull and Rstr as
 * attributes and Value as the element's text. All three are plain strings held in backing fields,
 * with no checks.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrAppCode_Type {
        
        /// <summary>
        /// A null string here means XmlSerializer leaves that attribute out of the written element.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
        /// Value is stored exactly as given, with no trimming, length or format check, so any text
        /// passes through unchanged.
        /// </summary>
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
