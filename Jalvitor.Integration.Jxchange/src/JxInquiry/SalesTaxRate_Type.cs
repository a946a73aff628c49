/*
 * Declares a sealed XML value type for the SalesTaxRate element. It has the usual JHANull and Rstr
 * attributes, but its text is typed as decimal rather than string.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SalesTaxRate_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            // JHANull is declared as an attribute on the opening tag.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            // Because Value is decimal, XmlSerializer reads and writes it in XML Schema decimal
            // form with a period separator, for example 8.25, whatever the current culture. Text
            // that is not a number fails deserialization.
            set {
            }
        }
    }
}
