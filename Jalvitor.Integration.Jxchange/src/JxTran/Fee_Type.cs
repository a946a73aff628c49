/*
 * Binds one XML element for XmlSerializer whose text content is a decimal and whose optional
 * JHANull and Rstr attributes map to strings; XferRec_CType.Fee uses it.
 */
namespace Jalvitor.Integration.Jxchange.JxTran {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Fee_Type {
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
        /// Like Amt_Type, the decimal cannot be null, so a Fee never assigned is written as 0, not
        /// left empty.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
}
