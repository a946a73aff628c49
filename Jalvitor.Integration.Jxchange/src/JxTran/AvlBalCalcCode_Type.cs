/*
 * Binds one XML element whose text is a string and which may carry JHANull and Rstr attributes;
 * XferRec_CType.AvlBalCalcCode uses it.
 */
namespace Jalvitor.Integration.Jxchange.JxTran {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AvlBalCalcCode_Type {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// XmlSerializer leaves out an attribute whose string is null, so an instance with only
        /// Value set is written as a bare text element.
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
