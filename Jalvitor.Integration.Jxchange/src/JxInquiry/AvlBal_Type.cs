/*
 * Maps a balance element: its text is parsed into the decimal Value, while the calculated and Rstr
 * attributes stay strings.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using Jalvitor.Integration.Jxchange;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AvlBal_Type {
        
        private string calculatedField;
        
        private string rstrField;
        
        private decimal valueField;
        
        /// <summary>
        /// The attribute name comes from the property name, so only a lowercase calculated
        /// attribute in the XML matches it. XML names are case-sensitive.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string calculated {
            get {
                return this.calculatedField;
            }
            set {
                this.calculatedField = value;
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
        /// Read and written as xs:decimal with a dot separator, regardless of culture, so text
        /// 1250.75 gives 1250.75m. Text that is not a valid decimal, including empty text, makes
        /// deserialization throw. An unset Value writes 0.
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
