namespace Jalvitor.Integration.Jxchange.JxInquiry
{

    /// <summary>
    /// Acceptance timestamp wrapper; being a value type, Value defaults to DateTime.MinValue when
    /// unset.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnAcptTimeDt_Type {
        private string jHANullField;

        private string rstrField;

        private System.DateTime valueField;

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
        /// An absent or nil element reads as DateTime.MinValue, so check JHANull or element
        /// presence before trusting it.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
}
