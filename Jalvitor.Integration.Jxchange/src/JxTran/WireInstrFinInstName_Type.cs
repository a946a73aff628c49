namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// The only name type here that also carries a SrchType attribute. Apart from that it mirrors
    /// WireOrignFinInstName_Type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireInstrFinInstName_Type {

        private string jHANullField;

        private string rstrField;

        private string srchTypeField;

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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SrchType {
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
