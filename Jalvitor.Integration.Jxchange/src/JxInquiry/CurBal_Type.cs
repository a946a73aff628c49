namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <summary>
    /// The amount wrappers below hold decimal text, which keeps exact cents. For example, 1234.56
    /// reads back as 1234.56 with no binary rounding.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CurBal_Type {
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A decimal cannot be null, so a wrapper that exists with no value set serializes as 0.
        /// The JHANull attribute is the only way to mark an amount as absent.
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
        /// Text that is not a valid xs:decimal makes deserialization throw rather than yield 0.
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
