/*
 * Wraps a string description as element text, with an optional JHANull attribute, for XML
 * serialization in the jXchange TPG namespace.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EntityListDesc_Type
    {
        private string jHANullField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get => this.jHANullField;
            set => this.jHANullField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // Null or empty text is stored as given, with no trimming or checks.
            get => this.valueField;
            set => this.valueField = value;
        }
    }
}
