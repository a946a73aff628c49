/*
 * Binds one XML element whose text is a string and which may carry JHANull and Rstr attributes;
 * EftDescInfo_CType holds it at Order 0.
 */
namespace Jalvitor.Integration.Jxchange.JxTran {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EftDesc_Type {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// A null JHANull or Rstr is not written, so only attributes that were set reach the XML.
        /// </summary>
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

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
}
