/*
 * Binds one XML element whose text is a string and which may carry JHANull and Rstr attributes;
 * XferRec_CType.RedPrinc uses it.
 */
namespace Jalvitor.Integration.Jxchange.JxTran {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RedPrinc_Type {
        private string jHANullField;

        private string rstrField;

        private string valueField;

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
        /// Value is read and written as raw text; nothing here checks its format or limits it to a
        /// set of values.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
}
