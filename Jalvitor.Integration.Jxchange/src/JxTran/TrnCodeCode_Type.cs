/*
 * Binds one XML element whose text is a string and which may carry JHANull and Rstr attributes;
 * XferRec_CType uses it for both TrnCodeCode and DrTrnCodeCode.
 */
namespace Jalvitor.Integration.Jxchange.JxTran {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnCodeCode_Type {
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
        /// The element name comes from the property that holds this object, not from this class.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
}
