namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// Simple-content wrapper. Value becomes the element text, and JHANull goes out as an attribute
    /// on the same element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireOrignFinInstId_Type {

        private string jHANullField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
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
