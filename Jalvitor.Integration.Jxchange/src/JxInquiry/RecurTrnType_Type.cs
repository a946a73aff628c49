/*
 * Carries a string as element text plus two optional string attributes, JHANull and Rstr, which
 * XmlSerializer writes on the same element as that text.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RecurTrnType_Type {
        
        /// <summary>
        /// XmlSerializer omits each attribute whose field is null, so setting neither one yields a
        /// plain text element with no attributes.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Value is independent of both attributes; nothing in this class keeps the text and the
        /// attributes consistent with each other.
        /// </summary>
        private string valueField;
        
        /// <remarks/>
        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [XmlText()]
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
