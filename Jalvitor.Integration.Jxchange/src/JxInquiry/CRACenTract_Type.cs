/*
 * Maps one XML element with decimal text and three optional string attributes, JHANull, Rstr and
 * JHANA, onto plain properties for XmlSerializer. Beyond the usual pair of attributes, this
 * wrapper adds JHANA, so callers filling it in have one more attribute to set or leave null.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRACenTract_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string jHANAField;
        
        /// <summary>
        /// Being a decimal, the value starts at 0 and can never be null, so the text alone cannot
        /// signal absence.
        /// </summary>
        private decimal valueField;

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
        /// Third attribute on this element; left null, XmlSerializer does not write it.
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
        /// XmlText makes the decimal the element's character content instead of a child element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
