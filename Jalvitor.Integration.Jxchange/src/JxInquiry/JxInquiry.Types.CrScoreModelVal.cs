/*
 * Stores one element's text and two optional attribute strings. BorwCrScoreRec_CType reads and
 * writes it as its BorwCrScoreModelVal element.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrScoreModelVal_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// Both attributes are strings without defaults, so each stays null, and is therefore
        /// absent from the output, until it is set.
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
        /// Value is serialized as the element's text content and is taken as any string without
        /// parsing.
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
