/*
 * Holds an integer carried as the element text in the jXchange TPG namespace, with optional
 * JHANull and Rstr string attributes beside it.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BirthDtTolr_Type
    {
        private string jHANullField;

        private string rstrField;

        private int valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set => this.jHANullField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set => this.rstrField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            // Only setters exist on all three properties, so values can be assigned but are not
            // read back through any member shown here.
            set => this.valueField = value;
        }
    }

}
