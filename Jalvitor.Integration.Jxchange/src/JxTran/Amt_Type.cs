/*
 * Binds one XML element for XmlSerializer whose text content is a decimal and whose optional
 * JHANull and Rstr attributes map to strings; XferRec_CType.Amt uses it.
 */
namespace Jalvitor.Integration.Jxchange.JxTran {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Amt_Type {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; }
        }

        /// <summary>
        /// A decimal cannot be null, so an unset Value is 0 and is still written as the element
        /// text; a Value of 12.50m is written as 12.50.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
}
