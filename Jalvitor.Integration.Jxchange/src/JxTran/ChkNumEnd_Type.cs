namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// Element type in the jXchange TPG 2008 namespace. Attributes JHANull and Rstr sit on the
    /// element, and Value becomes its text content, so it maps to &lt;ChkNumEnd JHANull=".."
    /// Rstr=".."&gt;text&lt;/ChkNumEnd&gt;.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChkNumEnd_Type {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
        }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
        }
        }
    }
}
