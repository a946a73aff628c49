namespace Jalvitor.Integration.Jxchange.JxCheckImage
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RtNum_Type {
        private string jHANullField;

        private string rstrField;

        private int valueField;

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

        /// <summary>
        /// XmlText puts this number in the element body rather than in an attribute. It is written
        /// with invariant formatting, for example 91 becomes "91".
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            set {
        }
        }
    }
}
