namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// Unlike the string wrappers, the amount holds its text as decimal, so element text that does
    /// not parse as a decimal fails deserialization instead of being carried as a string.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHXferAmt_Type {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// A decimal field defaults to zero, so a value of 0 cannot by itself tell an absent amount
        /// from a zero amount; the null marker attribute is what separates them.
        /// </summary>
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
            }
        }
    }
}
