namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// String-valued element with JHANull and Rstr attributes; each of these attributes is written
    /// only when it is non-null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ApprvType_Type {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// Kept as a raw string, so any value the provider sends is passed through without
        /// checking.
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
        /// Null Value writes an empty element rather than omitting it.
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
