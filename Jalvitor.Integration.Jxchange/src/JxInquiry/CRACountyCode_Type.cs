/*
 * Represents one XML element with string text and three optional string attributes, JHANull, Rstr
 * and JHANA, for XmlSerializer. Setters store whatever they receive, so every value, including
 * null, passes through unchanged, and the extra JHANA attribute must be set separately from the
 * other two.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRACountyCode_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string jHANAField;
        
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
        /// JHANA is the attribute this wrapper adds to the common pair; a null value leaves it out
        /// of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANA {
            get {
                return this.jHANAField;
            }
            set {
                this.jHANAField = value;
            }
        }
        
        /// <summary>
        /// The element's character content, mapped through XmlText instead of a child element.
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
