/*
 * Maps one XML element whose text is Value and whose optional attributes are JHANull and Rstr. It
 * is a plain holder used by XmlSerializer.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AutoUndrwrtRsltDesc_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// Both string properties are written as attributes. A null string drops its attribute from
        /// the output instead of writing an empty one.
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
        
        /// <summary>
        /// Value is the element's text content, not a nested element, so reading an element with no
        /// text leaves no characters in it.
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
